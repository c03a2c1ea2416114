/*
 * Shows a login dialog that lists the database files in the active configuration folder under
 * Config, checks a user name and password against the chosen file, and on success copies that file
 * into the startup folder. ManagerForm_Load fills the combo box from the folder's .mdb files,
 * creates a default file when there are none, and may log in at once from launch arguments. The
 * add and delete buttons create or remove an .mdb/.sbp pair, and UpdateUI enables or disables the
 * buttons to match the list. CheckRight sets Program.right and restores the previously saved file
 * when a login fails, while ChangeFilename saves the choice to settings and copies it. CurrentPath
 * and ConfigPath are set only in ManagerForm_Load, so CreateMDB depends on the load having run
 * first.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DORDANOR.Properties;

#endregion

namespace DORDANOR
{
    /// <summary>
    /// A fixed-size dialog that closes with DialogResult.OK only after a successful login, either
    /// from the login button or from a -L launch argument.
    /// </summary>
    public class ManagerForm : Form
    {
        private Button addButton;
        private Button delButton;
        private IContainer components;
        private DORDANORDataSet dordaNorDataSet;

        private ComboBox fileComboBox;
        private Button selButton;
        public TextBox passTextBox;
        public TextBox nameTextBox;

        /// <summary>
        /// The arguments are kept and read in ManagerForm_Load, after the controls exist.
        /// </summary>
        public ManagerForm(string[] args)
        {
            InitializeComponent();
            this.args = args;
        }
        private Label passLabel;
        private Label nameLabel;
        private Label dataLabel;
        public CheckBox ADF_CheckBox;

        private string[] args;
        /// <summary>
        /// Active configuration folder, ending in a backslash so file names can be appended to it
        /// directly.
        /// </summary>
        private string CurrentPath;
        /// <summary>
        /// Parent Config folder, which holds the _DORDANOR.mdb template used when the active folder
        /// has no copy of it.
        /// </summary>
        private string ConfigPath;

        protected override void Dispose(bool disposing)
        {    
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManagerForm));
            this.passLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.dataLabel = new System.Windows.Forms.Label();
            this.addButton = new System.Windows.Forms.Button();
            this.selButton = new System.Windows.Forms.Button();
            this.delButton = new System.Windows.Forms.Button();
            this.passTextBox = new System.Windows.Forms.TextBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.dordaNorDataSet = new DORDANOR.DORDANORDataSet();
            this.fileComboBox = new System.Windows.Forms.ComboBox();
            this.ADF_CheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // passLabel
            // 
            resources.ApplyResources(this.passLabel, "passLabel");
            this.passLabel.Name = "passLabel";
            // 
            // nameLabel
            // 
            resources.ApplyResources(this.nameLabel, "nameLabel");
            this.nameLabel.Name = "nameLabel";
            // 
            // dataLabel
            // 
            resources.ApplyResources(this.dataLabel, "dataLabel");
            this.dataLabel.Name = "dataLabel";
            // 
            // addButton
            // 
            resources.ApplyResources(this.addButton, "addButton");
            this.addButton.Name = "addButton";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // selButton
            // 
            resources.ApplyResources(this.selButton, "selButton");
            this.selButton.Name = "selButton";
            this.selButton.UseVisualStyleBackColor = true;
            this.selButton.Click += new System.EventHandler(this.selButton_Click);
            // 
            // delButton
            // 
            resources.ApplyResources(this.delButton, "delButton");
            this.delButton.Name = "delButton";
            this.delButton.UseVisualStyleBackColor = true;
            this.delButton.Click += new System.EventHandler(this.delButton_Click);
            // 
            // passTextBox
            // 
            resources.ApplyResources(this.passTextBox, "passTextBox");
            this.passTextBox.Name = "passTextBox";
            // 
            // nameTextBox
            // 
            resources.ApplyResources(this.nameTextBox, "nameTextBox");
            this.nameTextBox.Name = "nameTextBox";
            // 
            // dordaNorDataSet
            // 
            this.dordaNorDataSet.DataSetName = "DORDANORDataSet";
            this.dordaNorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fileComboBox
            // 
            this.fileComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.fileComboBox, "fileComboBox");
            this.fileComboBox.Name = "fileComboBox";
            this.fileComboBox.SelectedIndexChanged += new System.EventHandler(this.fileComboBox_SelectedIndexChanged);
            // 
            // ADF_CheckBox
            // 
            resources.ApplyResources(this.ADF_CheckBox, "ADF_CheckBox");
            this.ADF_CheckBox.Name = "ADF_CheckBox";
            this.ADF_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ManagerForm
            // 
            this.AcceptButton = this.selButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ADF_CheckBox);
            this.Controls.Add(this.dataLabel);
            this.Controls.Add(this.fileComboBox);
            this.Controls.Add(this.passLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.passTextBox);
            this.Controls.Add(this.delButton);
            this.Controls.Add(this.selButton);
            this.Controls.Add(this.addButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManagerForm";
            this.Load += new System.EventHandler(this.ManagerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #region functions

        /// <summary>
        /// Copies the _DORDANOR.mdb template to newname.mdb, taking the active folder's copy first
        /// and the Config folder's copy otherwise, creates an empty newname.sbp beside it, then
        /// adds and selects the name. File.Copy without overwrite throws if newname.mdb already
        /// exists, and the exception goes to the caller.
        /// </summary>
        private void CreateMDB(String newname)
        {
            //3-1.8 1C8입력 버그수정 COPY오류 체크
            if(File.Exists(CurrentPath + "_DORDANOR.mdb"))
                File.Copy(CurrentPath + "_DORDANOR.mdb", CurrentPath + newname + ".mdb");
            else
                File.Copy(ConfigPath + "_DORDANOR.mdb", CurrentPath + newname + ".mdb");
            // File.Create returns an open stream, and Close releases it so the file can later be
            // copied or deleted.
            File.Create(CurrentPath + newname + ".sbp").Close();
            int index = fileComboBox.Items.Add(newname);
            // Setting SelectedIndex raises SelectedIndexChanged, which in turn runs UpdateUI.
            fileComboBox.SelectedIndex = index;
        }

        private void ManagerForm_Load(object sender, EventArgs e)
        {
            //2012-09-10 Lang-Resource 적용

            this.Text = Program.GetLang("pw_Login"); //ManagerForm
            this.addButton.Text = Program.GetLang("pw_AddNew");
            this.dataLabel.Text = Program.GetLang("pw_DataFile");
            this.delButton.Text = Program.GetLang("pw_Delete");
            this.nameLabel.Text = Program.GetLang("pw_User");
            this.passLabel.Text = Program.GetLang("pw_Password");
            this.selButton.Text = Program.GetLang("pw_Login");

            //2013-07 Advanced Setting Enabled
            this.ADF_CheckBox.Text = Program.GetLang("pw_AdvancedSetting");

            //20120614 글꼴 바로적용
            Font = Settings.Default.CustomFont;

            ConfigPath = System.Windows.Forms.Application.StartupPath + @"\Config\";
            // For example, with configFolder set to A, CurrentPath becomes StartupPath\Config\A\.
            CurrentPath = System.Windows.Forms.Application.StartupPath + @"\Config\" + Settings.Default.configFolder + @"\";
            
            //2012-12-09 설정폴더변환
            
            DirectoryInfo dirInfo = new DirectoryInfo(CurrentPath);

            //2013-07 AdvancedSetting Enable
            this.ADF_CheckBox.Visible = Settings.Default.Enable_AdvancedSetting;
            
            // BeginUpdate and EndUpdate stop the list from redrawing while items are added.
            fileComboBox.BeginUpdate();
            foreach (FileInfo fileInfo in dirInfo.GetFiles("*.mdb"))
            {
                // The list shows names without the extension, so Sales.mdb appears as Sales.
                String tmp = fileInfo.Name.Replace(".mdb", "");
                // The template file is not a selectable database, so it is left out of the list.
                if (tmp == "_DORDANOR")
                    continue;
                int index = fileComboBox.Items.Add(tmp);
                // Preselects the file saved by the last successful login. If that file is gone,
                // nothing is selected here and the first item is chosen below.
                if (Settings.Default.fileName == tmp)
                    fileComboBox.SelectedIndex = index;
            }
            if (fileComboBox.Items.Count == 0) //2012-06-02 Default 기본파일 미존재시 오류창(에러로그X)
            {
                // With no databases in the folder, the template is copied under the localized
                // default name, so the list is never empty after loading.
                CreateMDB(Program.GetLang("pw_Default"));
            }
            fileComboBox.EndUpdate();

            if (fileComboBox.Items.Count > 0 && fileComboBox.SelectedIndex < 0)
            {
                fileComboBox.SelectedIndex = 0;
            }

            // Called directly because a selection that didn't change raises no
            // SelectedIndexChanged.
            UpdateUI();

            //2012-06-02 실행 매개변수 처리
            for (int i = 0; i < args.Length; i++)
            {
                // Each argument is split on '|'. '-L|name|password' fills both boxes and tries to
                // log in, and a bare '-L' tries with whatever the boxes already hold. The option
                // name is compared without regard to case.
                string[] cmd = args[i].Split('|');

                if (cmd.Length >= 1 && String.Compare(cmd[0], "-L", true) == 0)
                {
                    if (cmd.Length >= 3)
                    {
                        nameTextBox.Text = cmd[1];
                        passTextBox.Text = cmd[2];
                    }

                    String filename = fileComboBox.Text;
                    // Passing false hides only the password-error box. A database that fails the
                    // version check still shows its error.
                    if (CheckRight(false))
                    {
                        ChangeFilename(filename);
                        // Setting DialogResult closes the form once it is shown modally.
                        DialogResult = DialogResult.OK;
                    }
                }
            }

            //ManagerForm's ICON Setting.
            Icon = new Icon(Application.StartupPath + @"\Resources\logo.ico");

        }

        /// <summary>
        /// Asks for a name through InputForm, quietly drops an empty name or the template's name,
        /// asks for confirmation, then creates the file pair. A name that already exists makes
        /// CreateMDB's copy throw, and the catch below reports it.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            String filename = String.Empty;
            using (InputForm inputForm = new InputForm())
            {
                if (inputForm.ShowDialog(this) == DialogResult.OK)
                {
                    // The comparison is exact and case-sensitive.
                    if (inputForm.inputTextBox.Text == "_DORDANOR" ||
                        inputForm.inputTextBox.Text.Length == 0)
                    {
                        return;
                    }
                    filename = inputForm.inputTextBox.Text;
                }
                else
                {
                    return;
                }
            }
            if (MessageBox.Show(this,
                String.Format(Program.GetLang("pw_Add_0__"), filename), //2012-09-08 lang변수 적용
                Program.GetLang("pw_TM_xAManagementProgram")+Resources.Version,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                try
                {
                    CreateMDB(filename);
                    UpdateUI();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(this,
                        Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine +
                        exception.Message,
                        Program.GetLang("pw_TM_xAManagementProgram")+Resources.Version,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Logging in needs at least one file. Deleting needs at least two and refuses the file
        /// saved as the last login, so this form can never empty the list. For example, with three
        /// files and the saved one selected, the delete button is disabled.
        /// </summary>
        private void UpdateUI()
        {
            int count = fileComboBox.Items.Count;
            selButton.Enabled =count > 0;
            delButton.Enabled =count > 1 && fileComboBox.Text != Settings.Default.fileName;
        }

        /// <summary>
        /// Reads the admin row (ID 0), the user row (ID 1) and the version row (ID -1) from the
        /// Password table, each read with a fresh adapter fill. It rejects a database whose version
        /// value isn't Program.VALIDCHECK_Database, then matches the name against four accounts and
        /// sets Program.right. On any rejection it calls ChangeFilename with the name saved before
        /// the attempt and returns false.
        /// </summary>
        private bool CheckRight(bool warnning)
        {
            
            // Captured before the attempt so that a failed login can restore it.
            String oldfilename = Settings.Default.fileName;

            String adminPassword;
            String userPassword;
            // The master accounts' passwords come from the program's settings; an empty one turns
            // that account off.
            String masterPassword = Settings.Default.superAdminPassword == "" ? null : Settings.Default.superAdminPassword;
            String partnerPassword = Settings.Default.partnerAdminPassword == "" ? null : Settings.Default.partnerAdminPassword;
            using (DORDANORDataSetTableAdapters.PasswordTableAdapter adapter = new DORDANORDataSetTableAdapters.PasswordTableAdapter())
            {
                // If the fill or either lookup fails, for example FindByID returns null and
                // reading .Pass throws, both passwords fall back to masterPassword.
                try
                {
                    adapter.Fill(dordaNorDataSet.Password);
                    DORDANORDataSet.PasswordRow row = dordaNorDataSet.Password.FindByID(0);
                    adminPassword = row.Pass;
                    row = dordaNorDataSet.Password.FindByID(1);
                    userPassword = row.Pass;
                }
                catch (Exception)
                {
                    adminPassword = userPassword = masterPassword;
                }
            }

            int result;
            using (DORDANORDataSetTableAdapters.PasswordTableAdapter adapter = new DORDANORDataSetTableAdapters.PasswordTableAdapter())
            {
                // Any exception here leaves result at -1, which then fails the version check.
                try
                {
                    adapter.Fill(dordaNorDataSet.Password);
                    DORDANORDataSet.PasswordRow row = dordaNorDataSet.Password.FindByID(-1);
                    result = Program.ParseInt(row.Pass);
                }
                catch (Exception)
                {
                    result = -1;
                }
            }
            if (result != Program.VALIDCHECK_Database)
            {
                MessageBox.Show(this,
                                Program.GetLang("pw_MDBerrororversionnotcompatibility"),
                                Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, 
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                ChangeFilename(oldfilename);
                return false;
            }

            // Names are compared lower-cased, and the accounts are tried in this order. The first
            // name and password match decides the right.
            if (nameTextBox.Text.ToLower() == "admin" && PasswordForm.PasswordMatches(adminPassword, passTextBox.Text))
            {
                Program.right = Program.Right.Admin;
            }
            else if (nameTextBox.Text.ToLower() == "user" && PasswordForm.PasswordMatches(userPassword, passTextBox.Text))
            {
                Program.right = Program.Right.User;
            }
            else if (nameTextBox.Text.ToLower() == "superadmin" && PasswordForm.PasswordMatches(masterPassword, passTextBox.Text))
            {
                Program.right = Program.Right.SuperAdmin;
            }
            else if (Program.LangSocket.Contains("Drarorio") && nameTextBox.Text.ToLower() == "drarorio_admin" && PasswordForm.PasswordMatches(partnerPassword, passTextBox.Text))
            {
                Program.right = Program.Right.SuperAdmin;
            }
            else
            {
                if (warnning)
                {
                    MessageBox.Show(this,
                                Program.GetLang("pw_PasswordError"),
                                Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                }

                ChangeFilename(oldfilename);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Given a non-empty name, saves it as Settings.fileName and copies
        /// Config\configFolder\name.mdb and .sbp over DORDANOR.mdb and DORDANOR.sbp in the startup
        /// folder. Given an empty name, copies only the Config template to DORDANOR.mdb and leaves
        /// the settings unchanged.
        /// </summary>
        private static void ChangeFilename(String filename)
        {
            if (filename.Length != 0)
            {
                // The setting is saved even when the source .mdb turns out to be missing below.
                Settings.Default.fileName = filename;
                Settings.Default.Save();
                String sourceMDBFileName =
                    String.Format(@"{0}\Config\{1}\{2}.mdb",
                                  Application.StartupPath,
                                  Settings.Default.configFolder,
                                  Settings.Default.fileName);
                String sourceSBPFileName =
                    String.Format(@"{0}\Config\{1}\{2}.sbp",
                                  Application.StartupPath,
                                  Settings.Default.configFolder,
                                  Settings.Default.fileName);
                String destMDBFileName = Application.StartupPath + @"\DORDANOR.mdb";
                String destSBPFileName = Application.StartupPath + @"\DORDANOR.sbp";
                // Nothing is copied without the .mdb. A missing .sbp is first created empty, so
                // the two files are always copied together.
                if (File.Exists(sourceMDBFileName))
                {
                    File.Copy(sourceMDBFileName, destMDBFileName, true);
                    if (!File.Exists(sourceSBPFileName))
                    {
                        File.Create(sourceSBPFileName).Close();
                    }
                    File.Copy(sourceSBPFileName, destSBPFileName, true);
                }
            }
            else
            {
                String sourceMDBFileName =
                    String.Format(@"{0}\Config\_DORDANOR.mdb",
                                  Application.StartupPath);
                String destMDBFileName = Application.StartupPath + @"\DORDANOR.mdb";
                if (File.Exists(sourceMDBFileName))
                {
                    File.Copy(sourceMDBFileName, destMDBFileName, true);
                }

            }
        }

        /// <summary>
        /// Also runs when Enter is pressed, because it is the form's AcceptButton.
        /// </summary>
        private void selButton_Click(object sender, EventArgs e)
        {
            if (fileComboBox.SelectedIndex == -1) return;

            String filename = fileComboBox.Text;
            
            if (CheckRight(true))
            {
                ChangeFilename(filename);
                DialogResult = DialogResult.OK;
            }
            else
            {
                // After a failed login the password box is cleared and focused for another try.
                passTextBox.Text = String.Empty;
                passTextBox.Focus();
            }
        }

        /// <summary>
        /// Deletes both files of the selected entry, then removes the entry and selects a
        /// neighbour. File.Delete does not throw for a missing file, so a missing .sbp does not
        /// stop the removal.
        /// </summary>
        private void delButton_Click(object sender, EventArgs e)
        {
            if (fileComboBox.SelectedIndex == -1) return;

            String filename = fileComboBox.Text;
            if (MessageBox.Show(this,
                                String.Format(Program.GetLang("pw_Delete_0__"), filename),
                                Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                //2012-12-09 수정완료
                String currentPath =
                    System.Windows.Forms.Application.StartupPath + @"\Config\" + Settings.Default.configFolder + @"\";
                //2012-12-09 설정폴더변환
                try
                {
                    File.Delete(currentPath + filename + ".mdb");
                    File.Delete(currentPath + filename + ".sbp");
                    int index = fileComboBox.SelectedIndex;
                    if (index >= 0 && index < fileComboBox.Items.Count)
                    {
                        fileComboBox.Items.RemoveAt(index);
                        // Deleting index 2 selects index 1, and deleting index 0 selects the new
                        // index 0. UpdateUI allows deletion only with two or more items, so at
                        // least one item remains.
                        fileComboBox.SelectedIndex = index > 0 ? index - 1 : 0;
                        UpdateUI();
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(this,
                        Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine +
                        exception.Message,
                        Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed"), Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        private void fileComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the delete button in step with the selection, since it depends on which file
            // is selected.
            UpdateUI();
        }


    }
}
