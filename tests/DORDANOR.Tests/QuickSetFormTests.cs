using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORDANOR.DORDANORDataSetTableAdapters;
using Xunit;

namespace DORDANOR.Tests
{
    // Quick setup as the main window opens it, and the flags its save reports.
    public class QuickSetFormTests
    {
        private static QuickSetForm form;

        private static T C<T>(string name)
        {
            return (T)typeof(QuickSetForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Check(string name, bool on = true)
        {
            ButtonBase b = C<ButtonBase>(name);
            if (b is RadioButton)
                ((RadioButton)b).Checked = on;
            else
                ((CheckBox)b).Checked = on;
        }

        private static bool On(string name)
        {
            ButtonBase b = C<ButtonBase>(name);
            return b is RadioButton ? ((RadioButton)b).Checked : ((CheckBox)b).Checked;
        }

        // Starts the program's main window (a restart when one is open; RDS keeps its lists in
        // statics) and opens Quick setup from it.
        private static void Open()
        {
            if (Program.mf != null)
                Program.mf.Dispose();
            ((UIDataSet)typeof(RDS).GetField("uiDataSet", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
            RDS.dordaNorDataSet.Clear();
            Program.mf = new MainForm(new string[0]);
            Program.mf.Show();
            Program.mf.PopMdiChild("QuickSetForm");
            form = Program.mf.MdiChildren.OfType<QuickSetForm>().Single();
            Application.DoEvents();
        }

        private static DORDANORDataSet Saved()
        {
            var ds = new DORDANORDataSet();
            new SpecTableAdapter().Fill(ds.Spec);
            new StringTableAdapter().Fill(ds.String);
            new BarcodeTableAdapter().Fill(ds.Barcode);
            new PLUTableAdapter().Fill(ds.PLU);
            return ds;
        }

        [Fact]
        public void SaveWritesTheTickedSectionsAndARestartShowsThem()
        {
            TestApp.Reset();
            Open();
            // A new data file: the site's settings are shown, no section is ticked yet.
            Assert.True(On("P1_Type2551_radioButton") && On("P1_P2PLUNumber_radioButton") && On("P6_GapPapper_radio"));
            Assert.False(On("T1_checkBox") || On("T2_checkBox") || On("T6_checkBox") || C<Panel>("P1_panel").Visible);

            Check("T1_checkBox");
            Check("P1_Type26451_radioButton");
            Check("P1_P3_4TotalPcs_radioButton");
            Check("T2_checkBox");
            Check("P2_PrintUnit_Money_checkbox", false);
            C<TextBox>("P2_Prefix_textBox").Text = "$";
            Check("T6_checkBox");
            Check("P6_PlainPapper_radio");
            Check("T7_checkBox");
            BindingSource plu = C<BindingSource>("pLUBindingSource");
            C<ToolStripItem>("bindingNavigatorAddNewItem").PerformClick();
            ((System.Data.DataRowView)plu.Current)["PLUID"] = 5;
            ((System.Data.DataRowView)plu.Current)["Name"] = "Apple";
            plu.EndEdit();
            Assert.Equal("$1.00", C<Label>("P2_PrintUnit_UPriceWeight_label").Text.Split('/')[0]);
            C<Button>("P0_Save_button").PerformClick();

            DORDANORDataSet db = Saved();
            Assert.Equal("B200E600L400J500A000A000", db.Barcode.FindByBarID(18).TChar);
            Assert.Equal("B800A000L400M500A000A000", db.Barcode.FindByBarID(19).TChar);
            Assert.True(db.Spec.FindBySpecID(1).Valid && db.Spec.FindBySpecID(187).Valid && db.Spec.FindBySpecID(21).Valid);
            Assert.Equal(0, db.Spec.FindBySpecID(187).Value);
            Assert.Equal(0, db.Spec.FindBySpecID(21).Value);
            Assert.Equal("$", db.String.FindByStringID(2).Value);
            Assert.True(db.String.FindByStringID(2).Valid);
            Assert.False(db.Spec.FindBySpecID(190).Valid);
            Assert.True(db.PLU.FindByPLUID(5).Valid);

            Open();
            Assert.True(On("T1_checkBox") && On("T2_checkBox") && On("T6_checkBox") && C<Panel>("P1_panel").Visible);
            Assert.False(On("T3_checkBox"));
            // Pieces or weight is read back from the sum barcode row.
            Assert.True(On("P1_Type26451_radioButton") && On("P1_P3_4TotalPcs_radioButton") && On("P6_PlainPapper_radio") && !On("P2_PrintUnit_Money_checkbox"));
            // Reload drops what was not saved.
            Check("P6_GapPapper_radio");
            C<Button>("P0_Reload_button").PerformClick();
            Assert.True(On("P6_PlainPapper_radio"));
            Program.mf.Dispose();
            Program.mf = null;
        }

        // The kinds SaveSetting reports written (the TMS-file and Ethernet buttons hand them on as
        // flags 2-6): Spec, String, Barcode, Label, PLU.
        private static string Save()
        {
            object[] a = new object[5];
            typeof(QuickSetForm).GetMethod("SaveSetting", BindingFlags.NonPublic | BindingFlags.Instance, null,
                Enumerable.Repeat(typeof(bool).MakeByRefType(), 5).ToArray(), null).Invoke(form, a);
            return string.Join(",", new[] { "Spec", "String", "Barcode", "Label", "PLU" }.Where((k, i) => (bool)a[i]));
        }

        [Fact]
        public void SaveFlagsNameTheKindsTheTickedSectionsWrite()
        {
            TestApp.Reset();
            Open();
            Check("P3_Idleinfo_Source3_radioButton");
            string[] kinds = { "Spec,Barcode", "Spec,String", "Spec,String", "Spec", "Spec", "Spec,Label", "PLU", "Spec" };
            for (int t = 1; t <= 8; t++)
            {
                for (int i = 1; i <= 8; i++)
                    Check("T" + i + "_checkBox", i == t);
                Assert.Equal(kinds[t - 1], Save());
            }

            // Clear unrelated: only the rows of the ticked sections stay valid.
            Check("P0_ClearUnrelated_checkbox");
            Check("T8_checkBox", false);
            Check("T4_checkBox");
            Save();
            DORDANORDataSet db = Saved();
            Assert.True(db.Spec.FindBySpecID(202).Valid);
            Assert.False(db.Spec.FindBySpecID(1).Valid || db.Spec.FindBySpecID(0).Valid || db.String.FindByStringID(19).Valid);
            Check("P0_ClearUnrelated_checkbox", false);
            Program.mf.Dispose();
            Program.mf = null;
        }
    }
}
