using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DORDANOR.Properties;
using Xunit;

namespace DORDANOR.Tests
{
    public class WizardTests
    {
        static string Bin { get { return Path.Combine(TestApp.Dir, "Wizard.BIN"); } }

        // A fresh program folder whose site seed holds the texts a new data file starts with.
        static void Start()
        {
            TestApp.Reset();
            File.Delete(Bin);
            File.WriteAllLines(Path.Combine(TestApp.Site, "_DORDANOR.TMS"), new[] { "DWL\tTMS\t", "TMS\t0\t0\t", "END\tTMS\t", "DWL\tTMT\t" }
                .Concat(Enumerable.Range(0, 32).Select(i => "TMT\t" + i + "\tText " + i + "\t")).Concat(new[] { "END\tTMT\t" }));
        }

        // The main window as a (re)started program opens it; RDS keeps its lists in statics.
        static MainForm Open()
        {
            ((UIDataSet)typeof(RDS).GetField("uiDataSet", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
            RDS.dordaNorDataSet.Clear();
            MainForm mf = new MainForm(new string[0]);
            mf.Show();
            mf.PopMdiChild("WizardForm");
            Application.DoEvents();
            return mf;
        }

        static WizardForm Wizard(MainForm mf) { return mf.MdiChildren.OfType<WizardForm>().Single(); }

        static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static string Step(WizardForm w) { return F<object>(w, "wcStep").ToString(); }

        static string Walk(WizardForm w, string button)
        {
            string steps = Step(w);
            while (F<Button>(w, button).Enabled)
            {
                F<Button>(w, button).PerformClick();
                steps += " " + Step(w);
                Panel front = (Panel)F<Panel>(w, "step_Panel").Controls[0];
                Assert.Same(((Panel[])typeof(WizardForm).GetMethod("StepPanels", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, null))[(int)F<object>(w, "wcStep")], front);
            }
            return steps;
        }

        [Fact]
        public void StepsFollowTheFirstStepsChoicesBothWays()
        {
            Start();
            using (MainForm mf = Open())
            {
                WizardForm w = Wizard(mf);
                foreach (string c in new[] { "LabelBarcode", "Management", "SaleOperation", "UnitDisplay", "PLU", "SCP" })
                    F<CheckBox>(w, "OpMain_" + c + "_CheckBox").Checked = true;
                Assert.Equal("DoWhat Device OperationMode PT_1 PT_2 Barcode Management SaleOpConfig Unit W5th PLU Face TMSout", Walk(w, "Next_button"));
                Assert.Equal("TMSout Face PLU W5th Unit SaleOpConfig Management Barcode PT_2 PT_1 OperationMode Device DoWhat", Walk(w, "Previous_button"));

                // A cash register prints receipts: only the receipt format; editing data only: the data steps.
                F<RadioButton>(w, "Mode_CashRegister_RadioButton").Checked = true;
                F<CheckBox>(w, "OpMain_Management_CheckBox").Checked = F<CheckBox>(w, "OpMain_SaleOperation_CheckBox").Checked = false;
                Assert.Equal("DoWhat Device OperationMode PT_3 Barcode Unit W5th PLU Face TMSout", Walk(w, "Next_button"));
                Walk(w, "Previous_button");
                F<RadioButton>(w, "OpMain_WorkData_radioButton").Checked = true;
                Assert.Equal("DoWhat PLU Face TMSout", Walk(w, "Next_button"));
            }
        }

        [Fact]
        public void SaveWritesWizardBinAndRowsRestartReloadsResetClears()
        {
            Start();
            using (MainForm mf = Open())
            {
                WizardForm w = Wizard(mf);
                F<NumericUpDown>(w, "Mode_Gray_numericUpDown").Value = 9;
                F<RadioButton>(w, "P1_Type2641_radioButton").Checked = true;
                F<CheckBox>(w, "P5_AM_Sale_checkBox").Checked = true;
                F<TextBox>(w, "P5_AM_Sale_textBox").Text = "4321";
                F<CheckBox>(w, "OpMain_Management_CheckBox").Checked = true;
                F<Button>(w, "PT_Back_Button").PerformClick();
            }
            Assert.True(File.Exists(Bin));
            Assert.Contains("TMS\t22\t9\t", Program.sWizard);
            Assert.Contains("PAS\t1\t4321\t", Program.sWizard);
            DORDANORDataSet ds = new DORDANORDataSet();
            new DORDANORDataSetTableAdapters.BarcodeTableAdapter().Fill(ds.Barcode);
            Assert.Equal("B201F601K400A000A000A000", ds.Barcode.FindByBarID(26).TChar);

            using (MainForm mf = Open())
            {
                WizardForm w = Wizard(mf);
                Assert.Equal(9, F<NumericUpDown>(w, "Mode_Gray_numericUpDown").Value);
                Assert.True(F<RadioButton>(w, "P1_Type2641_radioButton").Checked);
                Assert.Equal("4321", F<TextBox>(w, "P5_AM_Sale_textBox").Text);
                F<Button>(w, "reset_Button").PerformClick();
                Assert.False(File.Exists(Bin));
                Assert.Equal(7, F<NumericUpDown>(w, "Mode_Gray_numericUpDown").Value);
                Assert.True(F<RadioButton>(w, "P1_Type2551_radioButton").Checked);
                Assert.False(F<CheckBox>(w, "P5_AM_Sale_checkBox").Checked);
            }
        }

        [Fact]
        public void WizardBinOfAnotherVersionOrUnreadableGivesDefaults()
        {
            Start();
            foreach (Action write in new Action[] {
                () => { using (Stream s = File.Create(Bin)) new BinaryFormatter().Serialize(s, new SaveConfig { ValidCheck = 14, Mode_Gray = 3 }); },
                () => File.WriteAllText(Bin, "not a wizard file") })
            {
                write();
                using (MainForm mf = Open())
                {
                    WizardForm w = Wizard(mf);
                    Assert.Equal(7, F<NumericUpDown>(w, "Mode_Gray_numericUpDown").Value);
                    Assert.True(F<RadioButton>(w, "Device_A12_RadioButton").Checked);
                    Assert.Equal(Program.VALIDCHECK_Wizard, w.ctSC.ValidCheck);
                }
            }
        }

        [Fact]
        public void PictureStepConvertsAndShowsThePictureAndItIsKeptAfterExit()
        {
            Start();
            StartTests.Login("admin", "admin");
            using (MainForm mf = Open())
            {
                // The converter as TM-xA's build places it.
                Directory.CreateDirectory(Path.Combine(TestApp.Dir, "binary"));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "binary", "BitmapConvert.exe"), Path.Combine(TestApp.Dir, "binary", "BitmapConvert.exe"), true);
                WizardForm w = Wizard(mf);
                string pic = Path.Combine(TestApp.Dir, "pic.png");
                using (Bitmap b = new Bitmap(200, 100))
                {
                    using (Graphics g = Graphics.FromImage(b))
                        g.FillRectangle(Brushes.Black, 0, 0, 100, 100);
                    b.Save(pic);
                }
                Size converted = Size.Empty;
                EventHandler ok = (s, e) =>
                {
                    WizardPicForm f = Application.OpenForms.OfType<WizardPicForm>().FirstOrDefault();
                    if (f != null && f.DialogResult == DialogResult.None)
                    {
                        converted = F<PictureBox>(f, "To_PictureBox").Image.Size;
                        f.DialogResult = DialogResult.OK;
                    }
                };
                Application.Idle += ok;
                try { typeof(WizardForm).GetMethod("SelectPicture", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, new object[] { pic }); }
                finally { Application.Idle -= ok; }
                Assert.Equal(new Size(200, 100), converted);
                Image shown = F<PictureBox>(w, "pt_Picture_PictureBox").Image;
                Assert.Equal(new Size(200, 100), shown.Size);
                Assert.True(w.ctSC.PT_Bitmap_Used);

                // A conversion that fails (converter gone) after one that worked says so and leaves no picture to take.
                using (WizardPicForm p = new WizardPicForm(pic, 480, 320))
                {
                    Assert.NotNull(p.SG_Image);
                    File.Delete(Path.Combine(TestApp.Dir, "binary", "BitmapConvert.exe"));
                    var seen = ReportFormTests.Dialogs(() => typeof(WizardPicForm).GetMethod("UpdateBMP", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p, null));
                    Assert.Null(p.SG_Image);
                    Assert.StartsWith(Program.GetLang("pw_Error_OperationFailed"), Assert.Single(seen));
                }
            }
            // Exit saves the working copies into the data file; the next login copies them back.
            Program.SaveAlways();
            foreach (string f in new[] { "DORDANOR.sbp", "DORDANOR.SBP" })
                File.Delete(Path.Combine(TestApp.Dir, f));
            StartTests.Login("admin", "admin");
            using (MainForm mf = Open())
                Assert.Equal("1 - pic (25mm * 12.5mm)", F<DORDANORDataSet>(Wizard(mf), "dordaNorDataSet").Bitmap.FindByID(1).Des);
        }

        [Fact]
        public void ExportStepWritesAndSendsTheWizardsOwnBlocksAfterTheOtherKinds()
        {
            using (NetFormTests n = new NetFormTests())
            {
                Settings.Default.NetIPList = n.Scale();
                File.Delete(Bin);
                MainForm mf = Open();
                WizardForm w = Wizard(mf);
                Assert.EndsWith("Face TMSout", Walk(w, "Next_button"));
                Assert.Contains("END\tTMS\t", Program.sWizard);
                Action<string> export = to => typeof(WizardForm).GetMethod("export_" + to + "_PictureBox_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, new object[] { null, null });
                export("ethernet");
                NetFormTests.Click(mf.m_netForm, "send_Button");
                NetFormTests.Log(mf.m_netForm, 1);
                string file = Path.Combine(TestApp.Dir, "wizard.tms");
                File.Delete(file);
                TestApp.WithDialogs(() => export("usb"), d =>
                {
                    foreach (ComboBox c in TestApp.All(d).OfType<ComboBox>().Where(c => c.Visible && c.Enabled && !(c.Parent is ToolStrip)))
                        c.Text = file;
                    TestApp.All(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                });
                foreach (string tms in new[] { NetFormTests.Stored(), File.ReadAllText(file) })
                {
                    Assert.Contains("END\tPLU\t", tms);
                    Assert.EndsWith(Program.sWizard, tms);
                }
            }
        }

        [Fact]
        public void KeyLayoutIsAddedFilledClearedAndDeletedAndItsFontChangesTheDrawing()
        {
            Start();
            NetFormTests.Sql("DORDANOR.mdb", "INSERT INTO PLU (PLUID, UnitID, Price, ClassID, Name, Valid) VALUES (7, 3, 1, 1, 'Melon', 1), (3, 3, 1, 1, 'Apple', 1)");
            using (MainForm mf = Open())
            {
                WizardForm w = Wizard(mf);
                TestApp.WithDialogs(() => F<Button>(w, "addButton").PerformClick(), d =>
                {
                    ((InputForm)d).inputTextBox.Text = "Shop";
                    d.DialogResult = DialogResult.OK;
                });
                Assert.Equal("Shop", F<ComboBox>(w, "faceListComboBox").Text);
                Func<string> keys = () => NetFormTests.Sql("DORDANOR.mdb", "SELECT group_concat(PLUID) FROM (SELECT PLUID FROM Face WHERE ScaleID = 'Shop' ORDER BY PageID, KeyID LIMIT 3)");
                F<Button>(w, "autoButton").PerformClick();
                Assert.Equal("3,7,0", keys());

                Func<byte[]> drawing = () =>
                {
                    using (Bitmap b = new Bitmap(800, 400))
                    using (MemoryStream m = new MemoryStream())
                    {
                        F<Control>(w, "myPanel").DrawToBitmap(b, new Rectangle(0, 0, 800, 400));
                        b.Save(m, System.Drawing.Imaging.ImageFormat.Png);
                        return m.ToArray();
                    }
                };
                byte[] before = drawing();
                TestApp.WithDialogs(() => F<Button>(w, "fontButton").PerformClick(), d =>
                {
                    TestApp.All(d).OfType<ListBox>().First().SelectedItem = "20";
                    TestApp.All(d).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                });
                Assert.Equal(20, w.ctSC.SCP_Font.Size);
                Assert.NotEqual(before, drawing());

                F<Button>(w, "clearButton").PerformClick();
                Assert.Equal("0,0,0", keys());
                F<Button>(w, "delButton").PerformClick();
                Assert.Equal("Default|0", NetFormTests.Sql("DORDANOR.mdb", "SELECT group_concat(ScaleID) || '|' || (SELECT COUNT(*) FROM Face WHERE ScaleID = 'Shop') FROM FaceList"));
                Assert.False(F<Button>(w, "delButton").Enabled);
            }
        }
    }
}
