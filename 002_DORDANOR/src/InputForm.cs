using System;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// Asks for one line of text, such as the name of a new data file.
    /// </summary>
    public partial class InputForm : Form
    {
        public InputForm()
        {
            InitializeComponent();
        }

        private void InputForm_Load(object sender, EventArgs e)
        {
            Font = Properties.Settings.Default.CustomFont;
            Text = Program.GetLang("pw_DataFile");
            okButton.Text = Program.GetLang("pw_OK");
            cancelButton.Text = Program.GetLang("pw_Cancel");
        }
    }
}
