// Stand-in for the CCWin (CCSkin) skin library, which no registry serves. Only the members that
// wechatSaver's designer files and code set or call are here, each on a real Windows Forms
// control so that texts, checks, items and selections read back as they do on the real one.
// Members that only style the control (colours, images, radii, animations) are plain properties.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin
{
    public class CCSkinMain : Form
    {
        public Font CaptionFont { get; set; }
    }
}

namespace CCWin.SkinClass
{
    public enum RoundStyle { None, All, Left, Right, Top, Bottom }

    public enum ControlState { Normal, Hover, Pressed, Focused }
}

namespace CCWin.SkinControl
{
    public enum DecorationType { None, BottomMirror, Custom }

    public enum AnimationType { Custom, Rotate, HorizSlide, VertSlide, Scale, Transparent }

    public enum DrawStyle { None, Img, Draw }

    /// <summary>Tab-switch animations are not drawn, so a decoration changes nothing.</summary>
    public class SkinAnimator : Component
    {
        public void SetDecoration(Control control, DecorationType decoration)
        {
        }
    }

    public class SkinTabControl : TabControl
    {
        public enum ePageImagePosition { Left, Right, Top, Bottom }

        public AnimationType AnimatorType { get; set; }
        public Rectangle CloseRect { get; set; }
        public Image HeadBack { get; set; }
        public Size ImgSize { get; set; }
        public Point ImgTxtOffset { get; set; }
        public int ImgTxtSpace { get; set; }
        public Image PageArrowDown { get; set; }
        public Image PageArrowHover { get; set; }
        public Image PageCloseHover { get; set; }
        public Image PageCloseNormal { get; set; }
        public Image PageDown { get; set; }
        public Image PageHover { get; set; }
        public Image PageNorml { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public ContentAlignment PageTextAlign { get; set; }
    }

    public class SkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
    }

    [TypeConverter(typeof(SkinListBoxItemConverter))]
    public class SkinListBoxItem
    {
        public SkinListBoxItem()
        {
        }

        public SkinListBoxItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>Lets a resource file hold an item as its text.</summary>
    public class SkinListBoxItemConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return value is string s ? new SkinListBoxItem(s) : base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>A list box of SkinListBoxItem, drawn by itself as its DrawMode asks.</summary>
    public class SkinListBox : ListBox
    {
        public SkinListBox()
        {
            Items = new SkinListBoxItemCollection(base.Items);
        }

        public Image Back { get; set; }
        public Color MouseColor { get; set; }
        public Color RowBackColor2 { get; set; }
        public Color SelectedColor { get; set; }

        public new SkinListBoxItemCollection Items { get; }

        /// <summary>
        /// Paints only the row background (selected, odd-row or plain colour) and the text, so Back
        /// and MouseColor are stored but never drawn here, whereas CCWin's own list box highlights
        /// the row under the mouse in MouseColor.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }
            bool selected = (e.State & DrawItemState.Selected) != 0;
            using (Brush back = new SolidBrush(selected ? SelectedColor : e.Index % 2 == 1 ? RowBackColor2 : BackColor))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, base.Items[e.Index].ToString(), Font, e.Bounds, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }

        public class SkinListBoxItemCollection : IEnumerable
        {
            private readonly ObjectCollection items;

            internal SkinListBoxItemCollection(ObjectCollection items)
            {
                this.items = items;
            }

            public int Count => items.Count;

            public SkinListBoxItem this[int index] => (SkinListBoxItem)items[index];

            public void Add(SkinListBoxItem item)
            {
                items.Add(item);
            }

            public void AddRange(SkinListBoxItem[] range)
            {
                items.AddRange(range);
            }

            public void Clear()
            {
                items.Clear();
            }

            public IEnumerator GetEnumerator()
            {
                return items.GetEnumerator();
            }
        }
    }

    public class SkinButton : Button
    {
        private Image normlBack;

        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public DrawStyle DrawType { get; set; }

        public Image NormlBack
        {
            get { return normlBack; }
            set { normlBack = value; BackgroundImage = value; BackgroundImageLayout = ImageLayout.Stretch; }
        }
    }

    public class SkinGroupBox : GroupBox
    {
        public Color BorderColor { get; set; }
        public Color RectBackColor { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public Color TitleBorderColor { get; set; }
        public Color TitleRectBackColor { get; set; }
        public RoundStyle TitleRoundStyle { get; set; }
    }

    public class SkinProgressBar : ProgressBar
    {
        public SkinProgressBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Image Back { get; set; }
        public Image BarBack { get; set; }
        public int BarRadius { get; set; }
        public RoundStyle BarRadiusStyle { get; set; }
        public RoundStyle RadiusStyle { get; set; }

        /// <summary>The colour the bar is drawn in.</summary>
        public Color TrackFore
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }
    }

    public class SkinPanel : Panel
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinRadioButton : RadioButton
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
    }

    /// <summary>A date picker that raises SelectedValueChange when its date changes.</summary>
    public class SkinDateTimePicker : DateTimePicker
    {
        public event EventHandler SelectedValueChange;

        public SkinDateTimePicker()
        {
            Format = DateTimePickerFormat.Short;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public int DropDownHeight { get; set; }
        public ComboBoxStyle DropDownStyle { get; set; }
        public int DropDownWidth { get; set; }
        public Font font { get; set; }
        public object Items { get; set; }
        public string text { get; set; }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            SelectedValueChange?.Invoke(this, eventargs);
        }
    }

    public class GifBox : PictureBox
    {
        public Color BorderColor { get; set; }
    }

    public class SkinDataGridView : DataGridView
    {
        public Font ColumnFont { get; set; }
        public Color ColumnSelectForeColor { get; set; }
        public Font HeadFont { get; set; }
        public Color HeadSelectForeColor { get; set; }
        public Image TitleBack { get; set; }
        public Color TitleBackColorBegin { get; set; }
        public Color TitleBackColorEnd { get; set; }
    }

    public class SkinWaterTextBox : TextBox
    {
        public Color WaterColor { get; set; }
        public string WaterText { get; set; }
    }
}
