// Stand-in for the maker's control library: the Mio controls keep the properties the designer
// files set; MioBotao's CommandKey binds it to the form's command of that key.
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class MioBotao : Button
    {
        public enum Formatos { Padrao, Texto, Quadrado }

        public enum Tipos { Normal, Ok, Cancel, Cancelar, Close, Toolbar }

        public string CommandKey { get; set; }
        public bool DefaultButton { get; set; }
        public bool Enabled2 { get; set; }
        public Formatos Formato { get; set; }
        public Tipos Tipo { get; set; }
        public Icon Icone { get; set; }
        public string IconKey { get; set; }
        public bool IsTranslated { get; set; }
        public string ShortcutText { get; set; }
        public bool ShowShortcut { get; set; }

        /// <summary>Shows the shortcut in the button's upper right corner.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowShortcut && !string.IsNullOrEmpty(ShortcutText))
                TextRenderer.DrawText(e.Graphics, ShortcutText, Font, new Rectangle(0, 2, Width - 4, Height),
                    ForeColor, TextFormatFlags.Right | TextFormatFlags.Top);
        }
    }

    public class MioLabel : Label
    {
        public bool DoNotTranslate { get; set; }
        public bool IsTranslated { get; set; }
    }

    public class MioCheckBox : CheckBox
    {
    }

    public class MioRadioButton : RadioButton
    {
        public int Value { get; set; }
    }

    public class MioTextBox : TextBox
    {
        public enum DataTypes { Text }

        public DataTypes DataType { get; set; }
        public bool HasSearchDelay { get; set; }
        public string HourFormat { get; set; }
    }

    public class MioComboBox : ComboBox
    {
        public bool DoNotTranslate { get; set; }
        public bool DoNotTranslateEnums { get; set; }
        public bool IsTranslated { get; set; }
        public string SearchCriteriaSTR { get; set; }
        public bool ShowSearchToolTip { get; set; }
    }

    public class MioPictureBox : PictureBox
    {
    }
}

namespace QuabeLor.Forms.Containers
{
    public class MioGroupBox : GroupBox
    {
        public bool DoNotTranslate { get; set; }
    }

    public class MioPanel : Panel
    {
    }
}

namespace QuabeLor.Forms.Data
{
    public class MioDataGridView : DataGridView
    {
    }
}
