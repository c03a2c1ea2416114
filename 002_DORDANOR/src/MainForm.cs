using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DORDANOR.Properties;

namespace DORDANOR
{
    /// <summary>
    /// The main window: an MDI container whose menu opens every screen. Other forms reach it
    /// through Program.mf.
    /// </summary>
    public partial class MainForm : Form
    {
        public NetForm m_netForm;
        public string startup;      // the autostart command line, null when there is none

        private string[] args;
        private bool exiting;
        // The open screens, keyed by the sender name each passes to DataSet_Update.
        private Dictionary<string, Form> children = new Dictionary<string, Form>();

        public MainForm(string[] args)
        {
            Program.mf = this;
            this.args = args;
            InitializeComponent();
            startup = ReadStartup();
        }

        private bool HasArg(string arg)
        {
            return Array.Exists(args, a => string.Compare(a, arg, true) == 0);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version;
            string icon = Application.StartupPath + "\\Resources\\logo.ico";
            if (File.Exists(icon))
                this.Icon = notifyIcon.Icon = new System.Drawing.Icon(icon);
            notifyIcon.Text = Program.GetLang("pw_TM_xAManagementProgram");
            notifyIcon.Visible = Settings.Default.gen_AlwaysTray;
            fileMenuItem.Text = Program.GetLang("pw_System");
            configMenuItem.Text = Program.GetLang("pw_Config");
            startupMenuItem.Text = Program.GetLang("pw_StartupConfig");
            advancedMenuItem.Text = Program.GetLang("pw_AdvancedSetting");
            passwordMenuItem.Text = Program.GetLang("pw_ChangePassword");
            quickSetMenuItem.Text = Program.GetLang("pw_QuickSetup");
            wizardMenuItem.Text = Program.GetLang("pw_ConfigWizard");
            pluMenuItem.Text = Program.GetLang("pw_PLU");
            reportMenuItem.Text = Program.GetLang("pw_Report");
            openTMSMenuItem.Text = Program.GetLang("pw_TMSFile");
            ethernetMenuItem.Text = Program.GetLang("pw_Ethernet");
            exitMenuItem.Text = exitTrayMenuItem.Text = Program.GetLang("pw_Exit");
            openTrayMenuItem.Text = Program.GetLang("pw_TM_xAManagementProgram");
            classMenuItem.Text = Program.GetLang("pw_Class");
            boxPcsMenuItem.Text = Program.GetLang("pw_PiecesInPackage");
            foreach (ToolStripMenuItem m in new[] { custom1MenuItem, custom2MenuItem, custom3MenuItem, custom4MenuItem })
            {
                UIDataSet.CustomRow row = CustomRow((string)m.Tag);
                m.Text = row == null || !row.Visible ? "" : row.Display;   // no caption: no entry
            }

            RDS.DataSet_Init();
            UpdateRight();
            mf_Dock_Guider_Judge();
            // Run a custom file / an Excel-CSV file / a custom file+ in Ethernet: their readers are
            // not in this program, so what is run is the send of the PLUs to the listed scales.
            if (HasArg("-A2A") || HasArg("-A3A") || HasArg("-A5A"))
            {
                PopMdiChild_Ethernet_Hold(false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false);
                m_netForm.Send();
            }
            else if (Settings.Default.gen_Ask)
                ShowNetForm();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            if (HasArg("-SystemTray"))
                HideToTray();
        }

        #region Screens

        /// <summary>
        /// Opens the named screen as an MDI child, or activates it when it is already open. Names
        /// with no screen in this program do nothing.
        /// </summary>
        public void PopMdiChild(string name)
        {
            Form f;
            if (!children.TryGetValue(name, out f) || f.IsDisposed)
            {
                f = CreateChild(name);
                if (f == null)
                    return;
                f.MdiParent = this;
                children[name] = f;
                f.Show();
                MendMono(f);
            }
            f.Activate();
        }

        private Form CreateChild(string name)
        {
            switch (name)
            {
                case "QuickSetForm": return new QuickSetForm();
                case "WizardForm": return new WizardForm();
                case "PLUForm": return new PluForm();
                case "ReportForm": return new ReportForm();
                case "ClassForm": return new ClassForm();
                case "Custom1Form":
                case "Custom2Form":
                case "Custom3Form":
                case "Custom4Form": return new CustomForm(CustomRow(name.Substring(0, 7)));
                default: return null;
            }
        }

        // Mono mends for a screen: an MDI child that loses activation gets no Leave (the editors
        // save and broadcast on Leave); its Binding constructor drops formattingEnabled (so a
        // DBNull value, as in a new row, throws); its NumericUpDown ignores the first keystroke
        // after its text was set without a change (a stale ChangingText); its BindingNavigator's
        // Add New leaves the position on the old row; its DataGridView adds a second row when a
        // new row is committed and shows a combo column's values instead of their names.
        private static void MendMono(Control root)
        {
            if (Type.GetType("Mono.Runtime") == null)
                return;
            if (root is Form)
                ((Form)root).Deactivate += (s, e) => typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(s, new object[] { e });
            foreach (Control c in root.Controls)
            {
                foreach (Binding b in c.DataBindings)
                    b.FormattingEnabled = true;
                if (c is UpDownBase)
                    c.Enter += (s, e) => typeof(UpDownBase).GetProperty("ChangingText", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(s, false);
                BindingNavigator n = c as BindingNavigator;
                if (n != null && n.AddNewItem != null)
                    n.AddNewItem.Click += (s, e) => n.BindingSource.Position = n.BindingSource.Count - 1;
                DataGridView g = c as DataGridView;
                BindingSource gs = g == null ? null : g.DataSource as BindingSource;
                if (gs != null)
                    gs.ListChanged += (s, e) =>
                    {
                        if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && g.Rows.Count > gs.Count)
                            g.BeginInvoke(new Action(() => gs.ResetBindings(false)));
                    };
                if (g != null)
                    g.CellFormatting += (s, e) =>
                    {
                        DataGridViewComboBoxColumn cc = e.ColumnIndex < 0 ? null : g.Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
                        if (cc != null && cc.DataSource is System.Collections.IList)
                            foreach (object item in (System.Collections.IList)cc.DataSource)
                            {
                                System.ComponentModel.PropertyDescriptorCollection p = System.ComponentModel.TypeDescriptor.GetProperties(item);
                                if (Equals(p[cc.ValueMember].GetValue(item), e.Value))
                                {
                                    e.Value = p[cc.DisplayMember].GetValue(item);
                                    e.FormattingApplied = true;
                                    break;
                                }
                            }
                    };
                MendMono(c);
            }
        }

        // The first Custom.xml row of a custom table (its caption, layout and fields), or null.
        private static UIDataSet.CustomRow CustomRow(string table)
        {
            UIDataSet ui = new UIDataSet();
            ui.ReadXml(Application.StartupPath + "\\Custom.xml");
            System.Data.DataRow[] rows = ui.Custom.Select("[Table] = '" + table + "'");
            return rows.Length > 0 ? (UIDataSet.CustomRow)rows[0] : null;
        }

        /// <summary>
        /// Broadcasts that Type was saved: RDS drops its cached copy and every open screen but the
        /// sender reloads it. Worker threads post the call to the window's thread.
        /// </summary>
        public void DataSet_Update(string Type, string DU_Form)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string, string>(DataSet_Update), Type, DU_Form);
                return;
            }
            RDS.DataSet_Refresh(Type);
            foreach (KeyValuePair<string, Form> c in new List<KeyValuePair<string, Form>>(children))
            {
                if (c.Key != DU_Form && !c.Value.IsDisposed)
                    c.Value.GetType().GetMethod("DataSet_Refresh")?.Invoke(c.Value, new object[] { Type });
            }
        }

        public void ShowDialog_TMSfile_Hold(bool b1, bool b2, bool b3, bool b4, bool b5, bool b6, bool b7, bool b8, bool b9,
            bool b10, bool b11, bool b12, bool b13, bool b14, bool b15, bool b16, bool b17 = false, bool b18 = false)
        {
            bool[] hold = { b1, b2, b3, b4, b5, b6, b7, b8, b9, b10, b11, b12, b13, b14, b15, b16, b17, b18 };
            using (SaveFileDialog d = new SaveFileDialog())
            {
                d.Title = Program.GetLang("pw_TMSFile");
                d.Filter = Program.GetLang("pw_TMSFile___TMS____tms_AllFile_________");
                if (d.ShowDialog(this) != DialogResult.OK)
                    return;
                using (StreamWriter sw = new StreamWriter(d.FileName, false, Program.GetEncoding()))
                    RDS.DataSet_WriteTMS(sw, hold);
            }
        }

        /// <summary>
        /// Imports a TMS file into the database; system rows below the minUser* IDs are kept.
        /// </summary>
        private void openTMSMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog d = new OpenFileDialog())
            {
                d.Title = Program.GetLang("pw_TMSFile");
                d.Filter = Program.GetLang("pw_TMSFile___TMS____tms_AllFile_________");
                if (d.ShowDialog(this) != DialogResult.OK)
                    return;
                DORDANORDataSet newData = new DORDANORDataSet(), oldData = new DORDANORDataSet();
                Exception ex = RDS.DataSet_ReadTMS(ref newData, ref oldData, Settings.Default.configEncoding, d.FileName, "MainForm", true,
                    true, true, Program.GetLang("pw_Default"), true, true, true, true, true, true, true, true, true, true, true, true);
                MessageBox.Show(this, ex == null ? Program.GetLang("pw_OperationSuccess") : Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + ex.Message,
                    Text, MessageBoxButtons.OK, ex == null ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the device window, or brings it forward, with the given data kinds selected.
        /// </summary>
        public void PopMdiChild_Ethernet_Hold(bool b1, bool b2, bool b3, bool b4, bool b5, bool b6, bool b7, bool b8, bool b9,
            bool b10, bool b11, bool b12, bool b13, bool b14, bool b15, bool b16, bool b17 = false, bool b18 = false)
        {
            ShowNetForm();
            m_netForm.Hold(new bool[] { b1, b2, b3, b4, b5, b6, b7, b8, b9, b10, b11, b12, b13, b14, b15, b16, b17, b18 });
        }

        private void ShowNetForm()
        {
            if (m_netForm == null || m_netForm.IsDisposed)
            {
                m_netForm = new NetForm();
                DockChild(m_netForm, Settings.Default.gen_DockingEthernet, DockStyle.Right);
                m_netForm.Show();
            }
            m_netForm.Activate();
        }

        /// <summary>
        /// Docks a window into the main window beside the MDI area, or makes it an MDI child again.
        /// </summary>
        private void DockChild(Form f, bool docked, DockStyle side)
        {
            if (f == null || f.IsDisposed)
                return;
            if (docked)
            {
                f.MdiParent = null;
                f.TopLevel = false;
                f.Dock = side;
                Controls.Add(f);
                menuStrip.SendToBack();     // the menu keeps the whole top row
            }
            else if (f.MdiParent == null)
            {
                Controls.Remove(f);
                f.Dock = DockStyle.None;
                f.MdiParent = this;
            }
        }

        /// <summary>
        /// Applies the docking settings and opens the configuration wizard when it is asked for.
        /// </summary>
        public void mf_Dock_Guider_Judge()
        {
            // Mono cannot turn an MDI child into a docked window, so the device window opens anew
            // when its docking changes.
            if (m_netForm != null && !m_netForm.IsDisposed && m_netForm.mf_Docked != Settings.Default.gen_DockingEthernet)
            {
                m_netForm.Dispose();
                ShowNetForm();
            }
            Form report;
            if (children.TryGetValue("ReportForm", out report) && !report.IsDisposed && ((ReportForm)report).mf_Docked != Settings.Default.gen_DockingReport)
            {
                report.Close();
                ShowReport();
            }
            if (Settings.Default.gen_OpenGuider)
                PopMdiChild("WizardForm");
        }

        /// <summary>
        /// Shows each menu entry that the settings enable and the login's rights allow.
        /// </summary>
        public void UpdateRight()
        {
            menuStrip.Font = Settings.Default.CustomFont;
            advancedMenuItem.Visible = Settings.Default.Enable_AdvancedSetting;
            configMenuItem.Visible = Program.right != Program.Right.User;
            classMenuItem.Visible = Settings.Default.Enable_Class && Settings.Default.Visible_Class;
            custom1MenuItem.Visible = Settings.Default.Enable_Custum1 && custom1MenuItem.Text.Length > 0;
            custom2MenuItem.Visible = Settings.Default.Enable_Custum2 && custom2MenuItem.Text.Length > 0;
            custom3MenuItem.Visible = Settings.Default.Enable_Custum3 && custom3MenuItem.Text.Length > 0;
            custom4MenuItem.Visible = Settings.Default.Enable_Custum4 && custom4MenuItem.Text.Length > 0;
            wizardMenuItem.Visible = Settings.Default.Enable_Wizard && Settings.Default.Visible_Wizard;
            pluMenuItem.Visible = Settings.Default.Enable_PLU && Settings.Default.Visible_PLU;
        }

        #endregion

        #region Menu

        private void configMenuItem_Click(object sender, EventArgs e)
        {
            using (ConfigForm f = new ConfigForm())
                f.ShowDialog(this);
        }

        private void startupMenuItem_Click(object sender, EventArgs e)
        {
            using (StartUpForm f = new StartUpForm(startup))
                f.ShowDialog(this);
        }

        private void advancedMenuItem_Click(object sender, EventArgs e)
        {
            using (MenuParameterForm f = new MenuParameterForm())
                f.ShowDialog(this);
        }

        private void passwordMenuItem_Click(object sender, EventArgs e)
        {
            using (PasswordForm f = new PasswordForm())
                f.ShowDialog(this);
        }

        private void ethernetMenuItem_Click(object sender, EventArgs e)
        {
            ShowNetForm();
        }

        private void quickSetMenuItem_Click(object sender, EventArgs e)
        {
            PopMdiChild("QuickSetForm");
        }

        private void wizardMenuItem_Click(object sender, EventArgs e)
        {
            PopMdiChild("WizardForm");
        }

        private void reportMenuItem_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        // The report window, docked below the MDI area when gen_DockingReport asks for it.
        private void ShowReport()
        {
            Form f;
            if (!Settings.Default.gen_DockingReport)
                PopMdiChild("ReportForm");
            else if (!children.TryGetValue("ReportForm", out f) || f.IsDisposed)
            {
                children["ReportForm"] = f = new ReportForm();
                f.Height = ClientSize.Height / 2;
                DockChild(f, true, DockStyle.Bottom);
                ((ReportForm)f).mf_Docked = true;
                f.Show();
            }
            else
                f.Activate();
        }

        private void pluMenuItem_Click(object sender, EventArgs e)
        {
            PopMdiChild("PLUForm");
        }

        private void classMenuItem_Click(object sender, EventArgs e)
        {
            PopMdiChild("ClassForm");
        }

        private void customMenuItem_Click(object sender, EventArgs e)
        {
            PopMdiChild((string)((ToolStripItem)sender).Tag + "Form");
        }

        private void boxPcsMenuItem_Click(object sender, EventArgs e)
        {
            using (Co_BoxPcsForm f = new Co_BoxPcsForm())
            {
                MendMono(f);
                f.ShowDialog(this);
            }
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            exiting = true;
            Close();
        }

        #endregion

        #region Startup

        // The autostart entry of the desktop session (XDG autostart), which starts the program
        // with the saved arguments.
        private static string StartupFile
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "autostart", "TM-xA.desktop"); }
        }

        // The program's paths use backslashes, so it runs with MONO_IOMAP=all.
        private static string StartupExec
        {
            get { return "Exec=env MONO_IOMAP=all mono \"" + Application.ExecutablePath + "\" "; }
        }

        // Each argument is double-quoted (a login argument holds '|'), with ", `, $ and \ escaped.
        private static string QuoteArguments(string startup)
        {
            return "\"" + string.Join("\" \"", Array.ConvertAll(startup.Split(' '), a => Regex.Replace(a, "([\"`$\\\\])", "\\$1"))) + "\"";
        }

        private static string ReadStartup()
        {
            if (File.Exists(StartupFile))
                foreach (string line in File.ReadAllLines(StartupFile))
                    if (line.StartsWith(StartupExec))
                    {
                        List<string> arguments = new List<string>();
                        foreach (Match m in Regex.Matches(line.Substring(StartupExec.Length), "\"((?:\\\\.|[^\"\\\\])*)\""))
                            arguments.Add(Regex.Replace(m.Groups[1].Value, "\\\\(.)", "$1"));
                        return string.Join(" ", arguments);
                    }
            return null;
        }

        /// <summary>
        /// Saves the command line the program starts with at login, or removes it for null.
        /// </summary>
        public void SetStartup(string startup)
        {
            this.startup = startup;
            if (startup == null)
            {
                File.Delete(StartupFile);
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(StartupFile));
            File.WriteAllLines(StartupFile, new string[] { "[Desktop Entry]", "Type=Application", "Name=TM-xA", StartupExec + QuoteArguments(startup) });
        }

        #endregion

        #region Tray

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!exiting && e.CloseReason == CloseReason.UserClosing && Settings.Default.gen_CloseTray)
            {
                e.Cancel = true;
                HideToTray();
            }
        }

        private void HideToTray()
        {
            Hide();
            notifyIcon.Visible = true;
            if (Settings.Default.gen_TipOfTray)
                notifyIcon.ShowBalloonTip(3000, Text, Program.GetLang("pw_MinimizetoSystemTray"), ToolTipIcon.Info);
        }

        private void RestoreFromTray(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
            notifyIcon.Visible = Settings.Default.gen_AlwaysTray;
        }

        #endregion
    }
}
