// Stand-in for the System.Windows.Forms.DataVisualization.Charting types that wechatSaver uses:
// Mono's own assembly of that name is a shell whose ChartAreas.Add and Series.Add throw.
// Only the members the program sets or calls are here; the drawing is handed on to ZedGraph.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, Line }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public void AddXY(object xValue, double yValue)
        {
            Add(new DataPoint { AxisLabel = Convert.ToString(xValue), YValues = new[] { yValue } });
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public int MarkerSize { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
    }

    public class SeriesCollection : Collection<Series>
    {
    }

    /// <summary>Draws its series as columns or lines, one x label per point.</summary>
    public class Chart : ZedGraphControl, ISupportInitialize
    {
        public Chart()
        {
            IsShowContextMenu = false;
            GraphPane.Title.IsVisible = false;
            GraphPane.XAxis.Title.IsVisible = false;
            GraphPane.YAxis.Title.IsVisible = false;
            GraphPane.Legend.IsVisible = false;
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();

        /// <summary>
        /// Rebuilds the whole pane on every paint from Series alone. ChartAreas and each series'
        /// ChartArea are ignored, so all series share one pane, whereas the real Chart draws each
        /// series in the area it names.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            GraphPane pane = GraphPane;
            pane.CurveList.Clear();
            pane.GraphObjList.Clear();
            string[] labels = new string[0];
            foreach (Series series in Series)
            {
                double[] ys = series.Points.Select(p => p.YValues[0]).ToArray();
                if (series.Points.Count > labels.Length)
                {
                    labels = series.Points.Select(p => p.AxisLabel).ToArray();
                }
                if (series.ChartType == SeriesChartType.Line)
                {
                    // Every series gets the same SteelBlue here, whereas the real Chart gives each
                    // series a different palette colour by default.
                    pane.AddCurve(series.Name, null, ys, Color.SteelBlue, SymbolType.None);
                }
                else
                {
                    pane.AddBar(series.Name, null, ys, Color.SteelBlue).Bar.Fill = new Fill(Color.SteelBlue);
                }
                for (int i = 0; series.IsValueShownAsLabel && i < ys.Length; i++)
                {
                    TextObj text = new TextObj(ys[i].ToString(), i + 1, ys[i], CoordType.AxisXYScale, AlignH.Center, AlignV.Bottom);
                    text.FontSpec.Border.IsVisible = false;
                    text.FontSpec.Fill.IsVisible = false;
                    pane.GraphObjList.Add(text);
                }
            }
            pane.XAxis.Type = AxisType.Text;
            pane.XAxis.Scale.TextLabels = labels;
            AxisChange();
            base.OnPaint(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
