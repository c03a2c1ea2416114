using System;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class StartUpForm : Form
    {
        public string target;
        public bool fix;

        public StartUpForm(string ctarget, bool cfix = false)
        {
            InitializeComponent();
            fix = cfix;
            target = ctarget;
        }

        private void StartUpForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.GetLang("pw_StartupConfig");
            Disable_RadioButton.Text = Program.GetLang("pw_Disable");
            Normal_RadioButton.Text = Program.GetLang("pw_NormalStartup");
            CustomFile_RadioButton.Text = Program.GetLang("pw_RunCustomFileInEthernet");
            CustomFilePlus_RadioButton.Text = Program.GetLang("pw_RunCustomFileInEthernet") + "+";
            ExcelFile_RadioButton.Text = Program.GetLang("pw_RunExcelCSVFileInEthernet");
            SystemTray_CheckBox.Text = Program.GetLang("pw_MinimizetoSystemTray");
            Login_CheckBox.Text = Program.GetLang("pw_SpecifyLoginAccount");
            nameLabel.Text = Program.GetLang("pw_User");
            passLabel.Text = Program.GetLang("pw_Password");
            cancelButton.Text = Program.GetLang("pw_Cancel");
            okButton.Text = Program.GetLang("pw_OK");
            CloseTray_CheckBox.Text = Program.GetLang("pw_HideToSystemTrayWhenClose");
            if (target != null)
            {
                string[] targets = target.Split(new Char[] { ' ' });
                for (int i = 0; i < targets.Length; i++)
                {
                    if (targets[i].Length >= 2 && targets[i].Substring(0, 2) == "-L") // 密码中可能包含|，所以只判断前两个字符
                    {
                        string[] parts = targets[i].Split(new Char[] { '|' });
                        if (parts.Length >= 3)
                        {
                            nameTextBox.Text = parts[1];
                            passTextBox.Text = parts[2];
                            Login_CheckBox.Checked = true;
                        }
                        Normal_RadioButton.Checked = true;
                    }
                    else if (targets[i] == "-A2A")
                    {
                        CustomFile_RadioButton.Checked = true;
                    }
                    else if (targets[i] == "-A3A")
                    {
                        ExcelFile_RadioButton.Checked = true;
                    }
                    else if (targets[i] == "-A5A")
                    {
                        CustomFilePlus_RadioButton.Checked = true;
                    }
                    else if (targets[i] == "-SystemTray")
                    {
                        SystemTray_CheckBox.Checked = true;
                    }
                }
            }
            else
            {
                Disable_RadioButton.Checked = true;
                SystemTray_CheckBox.Checked = false;
            }
            if(fix && !Disable_RadioButton.Checked)
            {
                Disable_RadioButton.Enabled = Login_CheckBox.Enabled = false;
                CustomFile_RadioButton.Enabled = CustomFile_RadioButton.Checked;
                ExcelFile_RadioButton.Enabled = ExcelFile_RadioButton.Checked;
                Normal_RadioButton.Enabled = Normal_RadioButton.Checked;
            }
            Login_CheckBox_CheckedChanged(null, null);
            Disable_RadioButton_CheckedChanged(null, null);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            string startup;
            if (Disable_RadioButton.Checked)
            {
                startup = null;
            }
            else
            {
                if (!Login_CheckBox.Checked)
                {
                    startup = "-L";
                }
                else
                {
                    startup = "-L|" + nameTextBox.Text + "|" + passTextBox.Text;
                }
                if (CustomFile_RadioButton.Checked)
                {
                    startup += " -A2A";
                }
                else if (ExcelFile_RadioButton.Checked)
                {
                    startup += " -A3A";
                }
                else if (CustomFilePlus_RadioButton.Checked)
                {
                    startup += " -A5A";
                }
                if (SystemTray_CheckBox.Checked)
                {
                    startup += " -SystemTray";
                }
            }
            Program.mf.SetStartup(startup);
            Properties.Settings.Default.gen_CloseTray = CloseTray_CheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void Disable_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            Login_CheckBox.Enabled = SystemTray_CheckBox.Enabled = !Disable_RadioButton.Checked;
            if (Disable_RadioButton.Checked)
            {
                CloseTray_CheckBox.Enabled = true;
                CloseTray_CheckBox.Checked = false;
            }
            else
            {
                CloseTray_CheckBox.Enabled = false;
                CloseTray_CheckBox.Checked = true;
            }
        }

        private void Login_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            nameTextBox.Enabled = passTextBox.Enabled = Login_CheckBox.Checked;
        }
    }
}
