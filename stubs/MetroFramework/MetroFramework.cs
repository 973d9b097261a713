// Stand-in for the MetroFramework UI library, which no registry serves: each control is a thin
// subclass of the matching Windows Forms control, with only the members this program sets, so
// that Windows Forms does the real work.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle { Default, Silver }
    public enum MetroComboBoxSize { Medium, Small }
    public enum MetroLabelSize { Medium, Tall }
    public enum MetroLabelWeight { Regular, Bold }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public bool Resizable
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }
    }
}

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        /// <summary>
        /// UseSelectable is only stored here and changes nothing; in MetroFramework it sets whether
        /// the control can take focus.
        /// </summary>
        public bool UseSelectable { get; set; }
    }

    public class MetroCheckBox : CheckBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroRadioButton : RadioButton
    {
        public bool UseSelectable { get; set; }
        public MetroColorStyle Style { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public bool UseSelectable { get; set; }
        public MetroComboBoxSize FontSize { get; set; }
    }

    public class MetroDateTime : DateTimePicker
    {
    }

    public class MetroTextBox : TextBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroTabControl : TabControl
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroLabel : Label
    {
        private MetroLabelSize fontSize;
        private MetroLabelWeight fontWeight;

        public MetroLabelSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; Font = new Font(Font.FontFamily, value == MetroLabelSize.Tall ? 14f : Font.Size, Font.Style); }
        }

        public MetroLabelWeight FontWeight
        {
            get { return fontWeight; }
            set { fontWeight = value; Font = new Font(Font, value == MetroLabelWeight.Bold ? FontStyle.Bold : FontStyle.Regular); }
        }
    }

    public class MetroPanel : Panel
    {
        public MetroColorStyle Style { get; set; }
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroProgressSpinner : ProgressBar
    {
        public bool UseSelectable { get; set; }

        /// <summary>
        /// Spinning only switches a plain progress bar to marquee style, unlike MetroFramework's
        /// spinner, which draws its own rotating arc.
        /// </summary>
        public bool Spinning
        {
            get { return Style == ProgressBarStyle.Marquee; }
            set { Style = value ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
        }
    }
}
