// Stand-in for the DSkin UI library (DSkin.Controls, DSkin.DirectUI and its Miniblink browser
// control), which no registry serves. Only the members that wechatSaver's designer files and
// code set or call are here, each on a real Windows Forms control where the code reads a value
// back. The browser is not a renderer: it keeps its Url and the scripts it is asked to run, and
// draws nothing. Members that only style (colours, borders, radii, page buttons, scroll bars)
// are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Reflection;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.DirectUI
{
    /// <summary>
    /// DSkin control types, mostly as plain settable properties on Windows Forms bases, with only a
    /// little behaviour of their own. DSkinListBox stacks its item controls top-down and widens
    /// each added one to the client width less ScrollBarWidth and its horizontal margin.
    /// DSkinGridList starts read-only without a new-row line, and gives a column with no header
    /// text its Name. GlEx.AddRow passes its values straight to Rows.Add. DSkinMiniblink only
    /// records the scripts it is given.
    /// </summary>
    public class DuiBaseControl
    {
        public bool AutoSize { get; set; }
        public bool BitmapCache { get; set; }
        public Cursor Cursor { get; set; }
        public Font Font { get; set; }
        public Point Location { get; set; }
        public Padding Margin { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class DuiLabel : DuiBaseControl
    {
        public ContentAlignment TextAlign { get; set; }
        public TextRenderingHint TextRenderMode { get; set; }
    }

    public class DuiButton : DuiLabel
    {
        public bool AdaptImage { get; set; }
        public Color BaseColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }
        public int Radius { get; set; }
    }

    public class DuiScrollBar : DuiBaseControl
    {
        public bool Fillet { get; set; }
        public Orientation Orientation { get; set; }
        public Padding ScrollBarPartitionWidth { get; set; }
        public int LargeChange { get; set; }
        public int Maximum { get; set; }
        public int SmallChange { get; set; }
    }

    /// <summary>An editable box that a DSkinListBox shows as one of its items.</summary>
    public class DuiTextBox : TextBox
    {
    }

    /// <summary>Marks a method of an object handed to the browser as callable from page script.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class JSFunctionAttribute : Attribute
    {
    }

    public static class MiniblinkPInvoke
    {
        /// <summary>Assemblies whose embedded resources res://name/path addresses load.</summary>
        public static Dictionary<string, Assembly> ResourceAssemblys { get; } = new Dictionary<string, Assembly>();
    }
}

namespace DSkin.Controls
{
    public enum SelectionModes { None, One, MultiSimple }

    public class Borders
    {
        public Color AllColor { get; set; }
        public Color BottomColor { get; set; }
        public Color LeftColor { get; set; }
        public Color RightColor { get; set; }
        public Color TopColor { get; set; }
        public int AllWidth { get; set; }
        public int BottomWidth { get; set; }
        public int LeftWidth { get; set; }
        public int RightWidth { get; set; }
        public int TopWidth { get; set; }
    }

    public class DSkinTabControl : TabControl
    {
    }

    public class DSkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
    }

    public class DSkinButton : Button
    {
        public Color BaseColor { get; set; }
        public int ButtonBorderWidth { get; set; }
        public Color HoverColor { get; set; }
        public Image HoverImage { get; set; }
        public Image NormalImage { get; set; }
        public Color PressColor { get; set; }
        public Image PressedImage { get; set; }
        public int Radius { get; set; }
        public bool ShowButtonBorder { get; set; }
        public int TextPadding { get; set; }
    }

    public class DSkinLabel : Label
    {
    }

    public class DSkinPanel : Panel
    {
        public Borders Borders { get; } = new Borders();
        public Image RightBottom { get; set; }
    }

    public class DSkinFlowLayoutPanel : FlowLayoutPanel
    {
        public bool BitmapCache { get; set; }
        public Image RightBottom { get; set; }
    }

    public class DSkinTextBox : TextBox
    {
        public bool BitmapCache { get; set; }
        public Color BorderColor { get; set; }
        public Borders Borders { get; } = new Borders();
        public Color TransparencyKey { get; set; }
        public Font WaterFont { get; set; }
        public string WaterText { get; set; }
        public Point WaterTextOffset { get; set; }
    }

    public class DSkinPictureBox : PictureBox
    {
        public Image[] Images { get; set; }
    }

    public class DSkinCheckBox : CheckBox
    {
        public Color CheckFlagColor { get; set; }
        public Color CheckFlagColorDisabled { get; set; }
        public Color CheckRectBackColorDisabled { get; set; }
        public Color CheckRectBackColorHighLight { get; set; }
        public Color CheckRectBackColorNormal { get; set; }
        public Color CheckRectBackColorPressed { get; set; }
        public Color CheckRectColor { get; set; }
        public Color CheckRectColorDisabled { get; set; }
        public int CheckRectWidth { get; set; }
        public int InnerPaddingWidth { get; set; }
        public int InnerRectInflate { get; set; }
        public int SpaceBetweenCheckMarkAndText { get; set; }
        public Color TextColorDisabled { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    /// <summary>A list whose items are controls (DuiTextBox boxes), stacked one under another.</summary>
    public class DSkinListBox : FlowLayoutPanel, ISupportInitialize
    {
        public DSkinListBox()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
        }

        public Control.ControlCollection Items => Controls;
        public Borders Borders { get; } = new Borders();
        public int ScrollBarWidth { get; set; }
        public SelectionModes SelectionMode { get; set; }
        public double Value { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            e.Control.Width = ClientSize.Width - ScrollBarWidth - e.Control.Margin.Horizontal;
            base.OnControlAdded(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class DSkinGridListColumn : DataGridViewTextBoxColumn
    {
    }

    /// <summary>A grid: columns are DSkinGridListColumn, rows come from GlEx.AddRow or a bound table.</summary>
    public class DSkinGridList : DataGridView
    {
        public DSkinGridList()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            ReadOnly = true;
            RowHeadersVisible = false;
            BackgroundColor = Color.White;
        }

        public Borders Borders { get; } = new Borders();
        public int ColumnHeight { get; set; }
        public Color DoubleItemsBackColor { get; set; }
        public bool EnabledOrder { get; set; }
        public bool EnablePage { get; set; }
        public Color GridLineColor { get; set; }
        public Font HeaderFont { get; set; }
        public int PageSize { get; set; }
        public object SelectedItem { get; set; }
        public DuiButton BackPageButton { get; } = new DuiButton();
        public DuiButton FirstPageButton { get; } = new DuiButton();
        public DuiButton GoPageButton { get; } = new DuiButton();
        public DuiButton LastPageButton { get; } = new DuiButton();
        public DuiButton NextPageButton { get; } = new DuiButton();
        public DuiScrollBar HScrollBar { get; } = new DuiScrollBar();
        public DuiScrollBar VScrollBar { get; } = new DuiScrollBar();

        /// <summary>Binds the current columns to DataSource again, by their DataPropertyName.</summary>
        public void DataBind()
        {
            object source = DataSource;
            DataSource = null;
            DataSource = source;
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Column.HeaderText))
            {
                e.Column.HeaderText = e.Column.Name;
            }
            base.OnColumnAdded(e);
        }
    }

    public static class GlEx
    {
        public static void AddRow(DataGridViewRowCollection rows, params object[] values)
        {
            rows.Add(values);
        }
    }

    /// <summary>Keeps its Url, the object its pages may call, and every script it is asked to run.</summary>
    public class DSkinMiniblink : Control
    {
        public Borders Borders { get; } = new Borders();
        public float MediaVolume { get; set; }
        public bool NavigationToNewWindowEnabled { get; set; }
        public string Url { get; set; }
        public object JsObject { get; set; }
        public List<string> InvokedScripts { get; } = new List<string>();

        /// <summary>
        /// Runs nothing: the script is only appended to InvokedScripts and null comes back, whereas
        /// the real browser control evaluates it in the loaded page.
        /// </summary>
        public object InvokeJS(string js)
        {
            InvokedScripts.Add(js);
            return null;
        }
    }
}
