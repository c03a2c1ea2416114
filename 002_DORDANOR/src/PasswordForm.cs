/*
 * A Windows Forms dialog for setting a new password for one of two accounts, chosen by a user or
 * admin radio button. The password is saved as a salted PBKDF2 hash in the Password table through
 * a table adapter. On load, the dialog localizes its text and disables the admin choice for
 * user-level sessions. On OK, it checks that both boxes match, reloads the table, overwrites the
 * chosen row's hash and writes it back. Static helpers hash and verify passwords, accepting both
 * hashed and older plain values, and a separate helper copies a configured database into the
 * startup folder.
 */
namespace DORDANOR
{
    using DORDANOR.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Security.Cryptography;
    using System.Windows.Forms;

    public class PasswordForm : Form
    {
        private IContainer components;
        private Button okButton;
        public TextBox passTextBox;
        public TextBox repeatTextBox;
        public RadioButton userRadioButton;
        public RadioButton adminRadioButton;
        private DORDANORDataSet dordaNorDataSet;
        private DORDANORDataSetTableAdapters.PasswordTableAdapter passwordTableAdapter;
        private Label label1;
        private Label label2;

        public PasswordForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A non-empty name copies Config\&lt;configFolder&gt;\&lt;name&gt;.mdb over DORDANOR.mdb
        /// in the startup folder, along with its .sbp companion. For example, folder "A" and name
        /// "site" copy Config\A\site.mdb. An empty name restores Config\_DORDANOR.mdb, if it
        /// exists, and leaves settings unchanged.
        /// </summary>
        private static void ChangeFilename(string filename)
        {
            if (filename.Length != 0)
            {
                // The name is saved first because the paths below read it back from settings.
                Settings.Default.fileName = filename;
                Settings.Default.Save();
                string sourceFileName = string.Format(@"{0}\Config\{1}\{2}.mdb", Application.StartupPath, Settings.Default.configFolder, Settings.Default.fileName);
                string str2 = string.Format(@"{0}\Config\{1}\{2}.sbp", Application.StartupPath, Settings.Default.configFolder, Settings.Default.fileName);
                string path = Application.StartupPath + @"\DORDANOR.mdb";
                string str3 = Application.StartupPath + @"\DORDANOR.sbp";
                if (File.Exists(sourceFileName))
                {
                    File.Copy(sourceFileName, path, true);
                    if (!File.Exists(str2))
                    {
                        // An empty companion is created when missing so the copy that follows
                        // always has a source; Close releases the handle before copying.
                        File.Create(str2).Close();
                    }
                    File.Copy(str2, str3, true);
                }
            }
            else
            {
                string str4 = string.Format(@"{0}\Config\_DORDANOR.mdb", Application.StartupPath);
                string str5 = Application.StartupPath + @"\DORDANOR.mdb";
                if (File.Exists(str4))
                {
                    File.Copy(str4, str5, true);
                }
            }
        }

        // A password is stored as "PBKDF2:<salt>:<hash>" (base64). Any other stored value is a
        // plain lower-case password from an older data file, and is compared as before.
        private const string HashMark = "PBKDF2:";

        /// <summary>
        /// Each call draws a fresh 16-byte salt, so hashing the same password twice gives different
        /// strings: 24 base64 characters of salt, then 44 of key.
        /// </summary>
        internal static string HashPassword(string pass)
        {
            byte[] salt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            return HashMark + Convert.ToBase64String(salt) + ":" + HashPassword(pass, salt);
        }

        private static string HashPassword(string pass, byte[] salt)
        {
            // The iteration count, algorithm and 32-byte length must stay as they are, or
            // previously stored hashes will no longer match.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(pass, salt, 10000, HashAlgorithmName.SHA256))
                return Convert.ToBase64String(kdf.GetBytes(32));
        }

        /// <summary>
        /// A null stored value never matches. Base64 contains no ':', so splitting a hashed value
        /// gives exactly the mark, the salt and the hash, and the input is rehashed with the stored
        /// salt.
        /// </summary>
        internal static bool PasswordMatches(string stored, string pass)
        {
            if (stored == null)
                return false;
            if (!stored.StartsWith(HashMark))
                return pass.ToLower() == stored;
            string[] parts = stored.Split(':');
            return HashPassword(pass, Convert.FromBase64String(parts[1])) == parts[2];
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // On mismatch, both boxes are cleared and nothing is written.
            if (this.passTextBox.Text != this.repeatTextBox.Text)
            {
                MessageBox.Show(this, Program.GetLang("pw_PasswordError"), Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.passTextBox.Text = this.repeatTextBox.Text = string.Empty;
                this.passTextBox.Focus();
            }
            else
            {
                // Refills the table (ClearBeforeFill is set) so the edit is applied to current
                // data.
                this.passwordTableAdapter.Fill(this.dordaNorDataSet.Password);
                // ID 1 is the user account; any other choice targets ID 0.
                DORDANORDataSet.PasswordRow row = this.dordaNorDataSet.Password.FindByID(this.userRadioButton.Checked ? 1 : 0);
                row.BeginEdit();
                // New passwords are always stored hashed, replacing any older plain value.
                row.Pass = HashPassword(this.passTextBox.Text);
                row.EndEdit();
                try
                {
                    this.passwordTableAdapter.Update(this.dordaNorDataSet.Password);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + exception.Message, Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Returning leaves DialogResult unset, so the dialog stays open for another
                    // try.
                    return;
                }
                MessageBox.Show(this, Program.GetLang("pw_OperationSuccess"), Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.DialogResult = DialogResult.OK;
            }
        }

        private void PasswordForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.GetLang("pw_ChangePassword");
            this.adminRadioButton.Text = Program.GetLang("pw_AdminPassword");
            this.label1.Text = Program.GetLang("pw_InputPassword");
            this.label2.Text = Program.GetLang("pw_RepeatPassword");
            this.okButton.Text = Program.GetLang("pw_Modify");
            this.userRadioButton.Text = Program.GetLang("pw_UserPassword");
            base.Font = Settings.Default.CustomFont;
            // User-level sessions cannot pick the admin account; the user button is checked by
            // default.
            this.adminRadioButton.Enabled = Program.right != Program.Right.User;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the OK button is the AcceptButton, so Enter triggers the save.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(PasswordForm));
            this.label1 = new Label();
            this.label2 = new Label();
            this.passTextBox = new TextBox();
            this.repeatTextBox = new TextBox();
            this.userRadioButton = new RadioButton();
            this.adminRadioButton = new RadioButton();
            this.okButton = new Button();
            this.dordaNorDataSet = new DORDANORDataSet();
            this.passwordTableAdapter = new DORDANORDataSetTableAdapters.PasswordTableAdapter();
            this.dordaNorDataSet.BeginInit();
            base.SuspendLayout();
            manager.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            manager.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            manager.ApplyResources(this.passTextBox, "passTextBox");
            this.passTextBox.Name = "passTextBox";
            manager.ApplyResources(this.repeatTextBox, "repeatTextBox");
            this.repeatTextBox.Name = "repeatTextBox";
            manager.ApplyResources(this.userRadioButton, "userRadioButton");
            this.userRadioButton.Checked = true;
            this.userRadioButton.Name = "userRadioButton";
            this.userRadioButton.TabStop = true;
            this.userRadioButton.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.adminRadioButton, "adminRadioButton");
            this.adminRadioButton.Name = "adminRadioButton";
            this.adminRadioButton.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.dordaNorDataSet.DataSetName = "DORDANORDataSet";
            this.dordaNorDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.passwordTableAdapter.ClearBeforeFill = true;
            base.AcceptButton = this.okButton;
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.adminRadioButton);
            base.Controls.Add(this.userRadioButton);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.repeatTextBox);
            base.Controls.Add(this.passTextBox);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "PasswordForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.Load += new EventHandler(this.PasswordForm_Load);
            this.dordaNorDataSet.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
