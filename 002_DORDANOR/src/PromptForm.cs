using System;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// Asks at exit whether to save the session's changes into the data file; Yes saves.
    /// </summary>
    public partial class PromptForm : Form
    {
        public PromptForm()
        {
            InitializeComponent();
        }

        public bool DontAsk
        {
            get { return DontAsk_CheckBox.Checked; }
        }

        private void PromptForm_Load(object sender, EventArgs e)
        {
            Font = Properties.Settings.Default.CustomFont;
            Text = Program.GetLang("pw_TM_xAManagementProgram");
            Prompt_Label.Text = Program.GetLang("pw_SaveChangesToDataFile") + " " + Properties.Settings.Default.fileName;
            DontAsk_CheckBox.Text = Program.GetLang("pw_DontAskAgain");
            yesButton.Text = Program.GetLang("pw_Save");
            noButton.Text = Program.GetLang("pw_Cancel");
        }
    }
}
