using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DORDANOR.Properties;
using Xunit;

namespace DORDANOR.Tests
{
    // The start path: login, data files, passwords, settings, the session save and the daily backup.
    public class StartTests
    {
        private static string Sql(string file, string sql)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("sqlite3", "\"" + file + "\" \"" + sql + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string o = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return o;
        }

        internal static DialogResult Login(string user, string pass, Action<Form> answer = null)
        {
            using (ManagerForm f = new ManagerForm(new string[0]))
            {
                f.Show();
                f.Controls.Find("nameTextBox", true)[0].Text = user;
                f.Controls.Find("passTextBox", true)[0].Text = pass;
                TestApp.WithDialogs(() => ((Button)f.Controls.Find("selButton", true)[0]).PerformClick(), answer ?? (d => d.Close()));
                return f.DialogResult;
            }
        }

        [Fact]
        public void LoginChecksPasswordAndDatabaseVersion()
        {
            TestApp.Reset();
            Assert.NotEqual(DialogResult.OK, Login("admin", "wrong"));
            Assert.Equal(DialogResult.OK, Login("admin", "admin"));
            Assert.Equal(Program.Right.Admin, Program.right);
            Assert.Equal("Default", Settings.Default.fileName);
            Assert.True(File.Exists(Path.Combine(TestApp.Site, "Default.mdb")));
            Assert.Equal(DialogResult.OK, Login("user", "user"));
            Assert.Equal(Program.Right.User, Program.right);
            // No master account is built in: with the settings' passwords empty it is refused.
            Assert.NotEqual(DialogResult.OK, Login("superadmin", "superadmin-password-placeholder"));

            // A data file of another version is refused.
            Sql(Path.Combine(TestApp.Dir, "DORDANOR.mdb"), "UPDATE Password SET Pass='10' WHERE ID=-1");
            Assert.NotEqual(DialogResult.OK, Login("admin", "admin"));
        }

        [Fact]
        public void DataFileIsAddedAndDeleted()
        {
            TestApp.Reset();
            using (ManagerForm f = new ManagerForm(new string[0]))
            {
                f.Show();
                ComboBox files = (ComboBox)f.Controls.Find("fileComboBox", true)[0];
                TestApp.WithDialogs(() => ((Button)f.Controls.Find("addButton", true)[0]).PerformClick(), d =>
                {
                    InputForm input = d as InputForm;
                    if (input != null)
                        input.inputTextBox.Text = "Shop2";
                    d.DialogResult = input != null ? DialogResult.OK : DialogResult.Yes;
                });
                Assert.True(File.Exists(Path.Combine(TestApp.Site, "Shop2.mdb")));
                Assert.Equal("Shop2", files.Text);
                TestApp.WithDialogs(() => ((Button)f.Controls.Find("delButton", true)[0]).PerformClick(), d => d.DialogResult = DialogResult.Yes);
                Assert.False(File.Exists(Path.Combine(TestApp.Site, "Shop2.mdb")));
                Assert.DoesNotContain("Shop2", files.Items.Cast<string>());
            }
        }

        [Fact]
        public void ChangedPasswordWorksAtNextLogin()
        {
            TestApp.Reset();
            Assert.Equal(DialogResult.OK, Login("admin", "admin"));
            using (PasswordForm p = new PasswordForm())
            {
                p.Show();
                p.adminRadioButton.Checked = true;
                p.passTextBox.Text = "new1";
                p.repeatTextBox.Text = "other";
                TestApp.WithDialogs(() => ((Button)p.Controls.Find("okButton", true)[0]).PerformClick(), d => d.Close());
                Assert.Equal("admin", Sql(Path.Combine(TestApp.Dir, "DORDANOR.mdb"), "SELECT Pass FROM Password WHERE ID=0"));
                p.passTextBox.Text = p.repeatTextBox.Text = "Mixed9";
                TestApp.WithDialogs(() => ((Button)p.Controls.Find("okButton", true)[0]).PerformClick(), d => d.Close());
            }
            Program.SaveAlways();   // as closing the program does
            Assert.NotEqual(DialogResult.OK, Login("admin", "admin"));
            Assert.Equal(DialogResult.OK, Login("admin", "Mixed9"));
            // Stored hashed, with its case kept.
            Assert.DoesNotContain("ixed9", Sql(Path.Combine(TestApp.Dir, "DORDANOR.mdb"), "SELECT Pass FROM Password WHERE ID=0"));
            Assert.NotEqual(DialogResult.OK, Login("admin", "mixed9"));
        }

        [Fact]
        public void AdvancedSettingIsSavedForTheNextStart()
        {
            TestApp.Reset();
            bool before = Settings.Default.gen_AlwaysTray;
            Settings.Default.Text_Payment1 = "Card";
            using (MenuParameterForm f = new MenuParameterForm())
            {
                f.Show();
                CheckBox tray = (CheckBox)f.Controls.Find("AlwaysTray_CheckBox", true)[0];
                tray.Checked = !before;
                // A stored payment name opens ticked, so editing it saves the new name.
                TestApp.Field<TextBox>(f, "Payment1_TextBox").Text = "Visa";
                TestApp.WithDialogs(() => ((Button)f.Controls.Find("okButton", true)[0]).PerformClick(), d => d.Close());
            }
            Settings.Default.Reload();
            Assert.Equal(!before, Settings.Default.gen_AlwaysTray);
            Assert.Equal("Visa", Settings.Default.Text_Payment1);

            // Unticking the payment drops the name, so the language's own name shows again.
            using (MenuParameterForm f = new MenuParameterForm())
            {
                f.Show();
                TestApp.Field<CheckBox>(f, "Payment1_CheckBox").Checked = false;
                TestApp.WithDialogs(() => ((Button)f.Controls.Find("okButton", true)[0]).PerformClick(), d => d.Close());
            }
            Assert.Equal(Program.GetLang("pw_Payment1"), Program.GetLang_Plus("pw_Payment1"));
        }

        [Fact]
        public void SiteChosenAtFirstStartIsSavedForTheNextStart()
        {
            TestApp.Reset();
            Settings.Default.configName = Settings.Default.configFolder = "";
            Settings.Default.Save();
            using (ConfigForm f = new ConfigForm())
            {
                f.Show();   // Load selects the first site
                try
                {
                    ((Button)f.Controls.Find("okButton", true)[0]).PerformClick();
                }
                catch (NotSupportedException)
                {
                    // Application.Restart: the test host has no entry assembly to start again.
                }
            }
            Settings.Default.Reload();
            Assert.Equal("English|English", Settings.Default.configName + "|" + Settings.Default.configFolder);
        }

        [Fact]
        public void MenuEntriesFollowTheUserAndTheAdvancedSetting()
        {
            TestApp.Reset();
            Assert.Equal(DialogResult.OK, Login("user", "user"));
            using (MainForm mf = new MainForm(new string[0]))
            {
                mf.Show();
                Application.DoEvents();
                Func<string, bool> shown = name => TestApp.Field<ToolStripItem>(mf, name).Available;
                Assert.False(shown("configMenuItem"));
                Assert.True(shown("classMenuItem"));
                Assert.Equal(DialogResult.OK, Login("admin", "admin"));
                using (MenuParameterForm f = new MenuParameterForm())
                {
                    f.Show();
                    TestApp.Field<CheckBox>(f, "classCheckBox").Checked = false;
                    TestApp.WithDialogs(() => TestApp.Field<Button>(f, "okButton").PerformClick(), d => d.Close());
                }
                Assert.False(shown("classMenuItem"));
                Assert.True(shown("configMenuItem"));
                Settings.Default.Enable_Class = true;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void StartupEntryRunsInAShellWithItsArgumentsAndIsReadBack()
        {
            TestApp.Reset();
            using (MainForm mf = new MainForm(new string[0]))
            using (StartUpForm f = new StartUpForm(mf.startup))
            {
                f.Show();
                ((RadioButton)f.Controls.Find("Normal_RadioButton", true)[0]).Checked = true;
                ((CheckBox)f.Controls.Find("Login_CheckBox", true)[0]).Checked = true;
                ((CheckBox)f.Controls.Find("SystemTray_CheckBox", true)[0]).Checked = true;
                f.nameTextBox.Text = "admin";
                f.passTextBox.Text = "a|$b\"c";
                ((Button)f.Controls.Find("okButton", true)[0]).PerformClick();
            }
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "autostart", "TM-xA.desktop");
            string exec = File.ReadAllLines(file).Single(l => l.StartsWith("Exec="));
            Assert.StartsWith("Exec=env MONO_IOMAP=all mono ", exec);
            // What a shell hands to mono: the program, then the arguments as they were set.
            string script = Path.Combine(TestApp.Dir, "exec.sh");
            File.WriteAllText(script, "printf '%s\\n' " + exec.Substring("Exec=env MONO_IOMAP=all mono ".Length));
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("sh", script) { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Equal(new[] { Application.ExecutablePath, "-L|admin|a|$b\"c", "-SystemTray" }, p.StandardOutput.ReadToEnd().TrimEnd('\n').Split('\n'));
            using (MainForm mf = new MainForm(new string[0]))
            {
                Assert.Equal("-L|admin|a|$b\"c -SystemTray", mf.startup);
                mf.SetStartup(null);
            }
        }

        // Starts TM-xA.exe as a process with its user settings under home, and waits for done.
        private static void Run(string exe, string home, Func<bool> done)
        {
            var start = new System.Diagnostics.ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, WorkingDirectory = TestApp.Dir };
            start.EnvironmentVariables["HOME"] = home;
            start.EnvironmentVariables["MONO_PATH"] = Path.GetDirectoryName(typeof(Program).Assembly.Location);   // its libraries
            start.EnvironmentVariables.Remove("XDG_DATA_HOME");
            System.Diagnostics.Process.Start(start);
            for (int i = 0; i < 600 && !done(); i++)
                System.Threading.Thread.Sleep(100);
            System.Diagnostics.Process.Start("pkill", "-f \"" + exe + "\"").WaitForExit();   // a restart is no child of ours
            Assert.True(done());
        }

        [Fact]
        public void BrokenUserSettingsAreReplacedByTheCopyOfTheLastGoodStart()
        {
            TestApp.Reset();
            string exe = Path.Combine(TestApp.Dir, "TM-xA.exe"), home = Path.Combine(TestApp.Dir, "home");
            File.Copy(typeof(Program).Assembly.Location, exe, true);   // the program in the program folder Reset laid out
            File.Copy(typeof(Program).Assembly.Location + ".config", exe + ".config", true);
            // Mono keeps the program's user settings in a folder named by the SHA-1 of its URL.
            string hash = BitConverter.ToString(System.Security.Cryptography.SHA1.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(new Uri(exe).AbsoluteUri))).Replace("-", "").ToLower();
            string config = Path.Combine(home, ".local", "share", "TM-xA", "TM-xA.exe_Url_" + hash, "user.config");
            string copy = Path.Combine(TestApp.Dir, "user_config.bck"), backups = Path.Combine(TestApp.Dir, "Report", "Backup");
            Directory.CreateDirectory(Path.GetDirectoryName(config));
            File.WriteAllText(config, "<configuration><userSettings><DORDANOR.Properties.Settings>"
                + "<setting name=\"configName\" serializeAs=\"String\"><value>English</value></setting>"
                + "<setting name=\"configFolder\" serializeAs=\"String\"><value>English</value></setting>"
                + "</DORDANOR.Properties.Settings></userSettings></configuration>");
            File.Delete(copy);
            // Past the site check a start makes the day's backup of the report.
            Func<bool> started = () => Directory.Exists(backups) && Directory.GetFiles(backups).Length > 0;
            if (Directory.Exists(backups))
                Directory.Delete(backups, true);
            Run(exe, home, started);
            Assert.True(File.Exists(copy));
            string good = File.ReadAllText(config);

            File.WriteAllText(config, "not a settings file");
            Directory.Delete(backups, true);
            Run(exe, home, started);   // restores the copy and restarts
            Assert.Equal(good, File.ReadAllText(config));
        }

        [Fact]
        public void MergeTakesLanguageThenSiteThenConfigFiles()
        {
            TestApp.Reset();
            string rows = "<UIDataSet><Lang><Name>pw_Login</Name><Display>{0}</Display></Lang><Lang><Name>pw_Layer</Name><Display>{0}</Display></Lang></UIDataSet>";
            Directory.CreateDirectory(Path.Combine(TestApp.Dir, "en"));
            File.WriteAllText(Path.Combine(TestApp.Dir, "en", "Lang.xml"), string.Format(rows, "language"));
            File.WriteAllText(Path.Combine(TestApp.Site, "Lang.xml"), string.Format(rows, "site"));
            Program.ForLang.Lang.Clear();
            TestApp.Call("MergeConfig");
            Directory.Delete(Path.Combine(TestApp.Dir, "en"), true);
            Assert.Equal("site", Program.GetLang("pw_Layer"));
            Assert.Equal("Login", Program.GetLang("pw_Login"));   // Config\Lang.xml is merged last
        }

        [Fact]
        public void SessionIsSavedIntoTheDataFileAndRestoredAfterACrash()
        {
            TestApp.Reset();
            Assert.Equal(DialogResult.OK, Login("admin", "admin"));
            string site = Path.Combine(TestApp.Site, "Default.mdb");
            Sql(Path.Combine(TestApp.Dir, "DORDANOR.mdb"), "INSERT INTO Dept(DeptID, Name) VALUES (7, 'Fruit')");

            // A session left open is restored into the data file at the next start.
            Settings.Default.dirty = true;
            Program.CheckDirty(true);
            Assert.Equal("Fruit", Sql(site, "SELECT Name FROM Dept WHERE DeptID=7"));

            // Closing asks first; Save writes the working copy back.
            Sql(Path.Combine(TestApp.Dir, "DORDANOR.mdb"), "UPDATE Dept SET Name='Meat' WHERE DeptID=7");
            Settings.Default.alwaysShowDirty = true;
            var asked = TestApp.WithDialogs(Program.SaveDirty, d => d.DialogResult = DialogResult.Yes);
            Assert.Single(asked);
            Assert.Equal("Meat", Sql(site, "SELECT Name FROM Dept WHERE DeptID=7"));
        }

        [Fact]
        public void StartMakesTheDaysReportBackupAndPrunesOldOnes()
        {
            TestApp.Reset();
            string backup = Path.Combine(TestApp.Dir, "Report", "Backup");
            Directory.CreateDirectory(backup);
            string old = Path.Combine(backup, DateTime.Now.AddDays(-40).ToString("yyyyMMdd") + ".mdb");
            string recent = Path.Combine(backup, DateTime.Now.AddDays(-3).ToString("yyyyMMdd") + ".mdb");
            File.WriteAllText(old, "");
            File.WriteAllText(recent, "");
            Settings.Default.reboot = true;   // skips the single-copy check, as after a restart
            Settings.Default.Save();
            // Main runs up to the login, which is cancelled.
            TestApp.WithDialogs(() => TestApp.Call("Main", new object[] { new string[0] }), d => d.DialogResult = DialogResult.Cancel);
            Assert.True(File.Exists(Path.Combine(backup, DateTime.Now.ToString("yyyyMMdd") + ".mdb")));
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(recent));
        }
    }
}
