// Stand-in for the CSkin skin library (CCWin namespaces): each control is a plain subclass of the
// matching Windows Forms type, with only the members that DordeRex's designer files and forms use.
// Properties that only paint the skin are kept as plain properties and draw nothing.
using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinClass
{
    public enum ControlState
    {
        Normal
    }
}

namespace CCWin
{
    public class Skin_Metro : Form
    {
        public bool InheritTheme { get; set; }
        public bool Shadow { get; set; }
        public Color ShadowColor { get; set; }
    }

    /// <summary>
    /// Each overload hands its arguments straight to the standard MessageBox, so a plain system
    /// dialog appears instead of the skinned box that CSkin's MessageBoxEx draws.
    /// </summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace CCWin.SkinControl
{
    public class SkinButton : Button
    {
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public Color MouseBaseColor { get; set; }
        public ControlState ControlState { get; set; }
        public Image NormlBack { get; set; }
        public Image MouseBack { get; set; }
        public Image DownBack { get; set; }
    }

    public class SkinFlowLayoutPanel : FlowLayoutPanel
    {
        public ControlState ControlState { get; set; }
        public Image NormlBack { get; set; }
        public Image MouseBack { get; set; }
        public Image DownBack { get; set; }
    }

    public class SkinPictureBox : PictureBox
    {
    }

    /// <summary>
    /// A GroupBox, so that its Text shows as the caption.
    /// </summary>
    public class SkinCaptionPanel : GroupBox
    {
        public Font CaptionFont { get; set; }
    }

    public class SkinSplitContainer : SplitContainer
    {
        public Color LineBack { get; set; }
        public Color LineBack2 { get; set; }
    }

    public class SkinComboBox : ComboBox
    {
        public string WaterText { get; set; }
    }

    public class SkinDataGridView : DataGridView
    {
        public Font ColumnFont { get; set; }
        public Font HeadFont { get; set; }
        public Color ColumnSelectForeColor { get; set; }
        public Color HeadSelectForeColor { get; set; }
        public Image TitleBack { get; set; }
        public Color TitleBackColorBegin { get; set; }
        public Color TitleBackColorEnd { get; set; }
    }

    /// <summary>
    /// A date picker whose Text reads as yyyy-MM-dd. The designer's empty text keeps today.
    /// </summary>
    public class SkinDateTimePicker : DateTimePicker
    {
        public SkinDateTimePicker()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy-MM-dd";
        }

        public override string Text
        {
            get { return Value.ToString("yyyy-MM-dd"); }
            set { base.Text = value; }
        }

        public string text
        {
            get { return Text; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    Value = Convert.ToDateTime(value);
                }
            }
        }

        public Font font
        {
            get { return Font; }
            set { Font = value; }
        }

        public int DropDownHeight { get; set; }
        public int DropDownWidth { get; set; }
        public ComboBoxStyle DropDownStyle { get; set; }
        public object[] Items { get; set; }
    }

    public class WaterTextBox : TextBox
    {
        public string WaterText { get; set; }
        public Color WaterColor { get; set; }
    }

    /// <summary>
    /// A panel holding its text box, SkinTxt, to which the text members are passed on.
    /// </summary>
    public class SkinTextBox : Panel
    {
        public SkinTextBox()
        {
            SkinTxt = new WaterTextBox();
            Controls.Add(SkinTxt);
        }

        public WaterTextBox SkinTxt { get; private set; }

        public override string Text
        {
            get { return SkinTxt.Text; }
            set { SkinTxt.Text = value; }
        }

        public string[] Lines
        {
            get { return SkinTxt.Lines; }
            set { SkinTxt.Lines = value; }
        }

        public bool ReadOnly
        {
            get { return SkinTxt.ReadOnly; }
            set { SkinTxt.ReadOnly = value; }
        }

        public bool Multiline
        {
            get { return SkinTxt.Multiline; }
            set { SkinTxt.Multiline = value; }
        }

        public int MaxLength
        {
            get { return SkinTxt.MaxLength; }
            set { SkinTxt.MaxLength = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return SkinTxt.ScrollBars; }
            set { SkinTxt.ScrollBars = value; }
        }

        public bool WordWrap
        {
            get { return SkinTxt.WordWrap; }
            set { SkinTxt.WordWrap = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return SkinTxt.TextAlign; }
            set { SkinTxt.TextAlign = value; }
        }

        public char IsPasswordChat
        {
            get { return SkinTxt.PasswordChar; }
            set { SkinTxt.PasswordChar = value; }
        }

        public bool IsSystemPasswordChar
        {
            get { return SkinTxt.UseSystemPasswordChar; }
            set { SkinTxt.UseSystemPasswordChar = value; }
        }

        public string WaterText
        {
            get { return SkinTxt.WaterText; }
            set { SkinTxt.WaterText = value; }
        }

        public Color WaterColor
        {
            get { return SkinTxt.WaterColor; }
            set { SkinTxt.WaterColor = value; }
        }

        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        public ControlState MouseState { get; set; }
        public Image NormlBack { get; set; }
        public Image MouseBack { get; set; }
        public Image DownBack { get; set; }
    }
}
