using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using Xunit;

namespace DORDANOR.Tests
{
    // The TMS writer as the exact inverse of RDS.DataSet_ReadTMS.
    public class TmsTests
    {
        private static string Sql(string sql)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("sqlite3", "\"" + Path.Combine(TestApp.Dir, "DORDANOR.mdb") + "\" \"" + sql + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string o = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return o;
        }

        private static string Write(params int[] kinds)
        {
            bool[] hold = new bool[18];
            foreach (int k in kinds)
                hold[k] = true;
            string file = Path.Combine(TestApp.Dir, "out.tms");
            using (StreamWriter sw = new StreamWriter(file, false, Encoding.UTF8))
                RDS.DataSet_WriteTMS(sw, hold);
            return file;
        }

        private static void Read(string file)
        {
            DORDANORDataSet n = new DORDANORDataSet(), o = new DORDANORDataSet();
            Assert.Null(RDS.DataSet_ReadTMS(ref n, ref o, "utf-8", file, "RDS", false, true, true, "", true, true, true, true, true, true, true, true, true, true, true, true));
        }

        [Fact]
        public void WrittenRowsReadBackIntoAFreshDataFile()
        {
            TestApp.Reset();
            using (MainForm mf = new MainForm(new string[0]))
            {
                mf.Show();
                Sql("INSERT INTO PLU(PLUID, Name, Price, Tare, UnitID, ClassID, Text1, DA_Num4, Valid) VALUES (101, 'Apple', 12.34, 0.005, 3, 5, 'a' || char(10) || 'b', 1.5, 1), (102, 'Hidden', 1, 0, 2, 0, '', 0, 0);"
                    + "INSERT INTO Class(ClassID, Name, DeptID, LabelID1) VALUES (5, 'Fruit', 2, 7);"
                    + "INSERT INTO Label(LabelID, Name, Sort, Width, Height, Text3, Version) VALUES (7, 'Small', 0, 320, 240, 'T3', 1);"
                    + "INSERT INTO LabelItem(LabelID, SubID, Flag1, Left, Top) VALUES (7, 1, 3, 10, 20), (7, 2, 0, 30, 40);"
                    + "INSERT INTO Spec(SpecID, Value, Valid) VALUES (501, 18, 1), (502, 5, 0);"
                    + "INSERT INTO QCH(CarNo, Owner, PLU, Tare, UnitID) VALUES ('AB123', 'Owner', 101, 0.5, 3);");
                string file = Write(RDS.Hold_Clear, RDS.Hold_Spec, RDS.Hold_PLU, RDS.Hold_Class, RDS.Hold_Label, RDS.Hold_QCH);
                string text = File.ReadAllText(file);
                Assert.Contains("CLR\tPLU\t", text);
                Assert.Contains("DWL\tPLU\t", text);
                Assert.Contains("END\tLAB\t", text);
                Assert.Contains("LAB\t7\tSmall\t0\t40\t30\t", text);     // dots to mm
                Assert.DoesNotContain("Hidden", text);                   // Valid unset
                Assert.DoesNotContain("TMS\t502\t", text);

                TestApp.MakeDb("DORDANOR.sql", Path.Combine(TestApp.Dir, "DORDANOR.mdb"));
                Read(file);
                Assert.Equal("Apple|12.34|0.005|3|5|a\nb|1.5", Sql("SELECT Name, Price, Tare, UnitID, ClassID, Text1, DA_Num4 FROM PLU WHERE PLUID = 101"));
                Assert.Equal("Fruit|2|7", Sql("SELECT Name, DeptID, LabelID1 FROM Class WHERE ClassID = 5"));
                Assert.Equal("320|240|T3|1", Sql("SELECT Width, Height, Text3, Version FROM Label WHERE LabelID = 7"));
                Assert.Equal("1|3|10|20\n2|0|30|40", Sql("SELECT SubID, Flag1, Left, Top FROM LabelItem WHERE LabelID = 7 ORDER BY SubID"));
                Assert.Equal("501|18", Sql("SELECT SpecID, Value FROM Spec WHERE SpecID > 500"));
                // Read again, the file's rows replace the stored ones with the same keys.
                Sql("UPDATE QCH SET Owner = 'Other'");
                Read(file);
                Assert.Equal("AB123|Owner|0.5", Sql("SELECT CarNo, Owner, Tare FROM QCH"));
            }
        }

        [Fact]
        public void TmsFileButtonWritesTheChosenFile()
        {
            TestApp.Reset();
            using (MainForm mf = new MainForm(new string[0]))
            {
                mf.Show();
                Sql("INSERT INTO Class(ClassID, Name, DeptID) VALUES (9, 'Bread', 1);");
                string file = Path.Combine(TestApp.Dir, "class.tms");
                File.Delete(file);
                // As ClassForm's button asks: the Class kind only. The save dialog gets the name.
                TestApp.WithDialogs(() => mf.ShowDialog_TMSfile_Hold(false, false, false, false, false, false, false, false, true,
                    false, false, false, false, false, false, false, false, false), d =>
                {
                    foreach (Control c in TestApp.All(d))
                        if (c is ComboBox && c.Visible && c.Enabled && !(c.Parent is ToolStrip))
                            c.Text = file;
                    TestApp.All(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                });
                string text = File.ReadAllText(file);
                Assert.Contains("CLS\t9\tBread\t1\t", text);
                Assert.DoesNotContain("PLU\t", text);
            }
        }

        [Fact]
        public void StringsAndVipNumbersAreWrittenInTheirTmsForm()
        {
            TestApp.Reset();
            using (MainForm mf = new MainForm(new string[0]))
            {
                Sql("INSERT INTO String(StringID, Value, Valid) VALUES (40, 'Line 1' || char(10) || 'Line 2', 1);"
                    + "INSERT INTO VIP(BAR, PH, Point, Discount) VALUES ('1234567890123', '987654321', 2.5, 10);");
                string file = Write(RDS.Hold_String, RDS.Hold_VIP);
                Assert.Contains("TMT\t40\tLine 1\vLine 2\t", File.ReadAllText(file));
                Assert.Contains("VIP\t1234\t567890123\t0\t987654321\t", File.ReadAllText(file));
            }
        }

        [Fact]
        public void TmsFileChosenFromTheMenuIsImportedIntoTheDataFile()
        {
            TestApp.Reset();
            using (MainForm mf = new MainForm(new string[0]))
            {
                mf.Show();
                Sql("INSERT INTO Class(ClassID, Name, DeptID) VALUES (9, 'Bread', 1);");
                string file = Write(RDS.Hold_Class);
                Sql("DELETE FROM Class;");
                // The open dialog gets the file name; the message box that follows is closed.
                TestApp.WithDialogs(() => TestApp.Field<ToolStripItem>(mf, "openTMSMenuItem").PerformClick(), d =>
                {
                    Button open = TestApp.All(d).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
                    if (open == null)
                        d.Close();
                    else
                    {
                        foreach (Control c in TestApp.All(d))
                            if (c is ComboBox && c.Visible && c.Enabled && !(c.Parent is ToolStrip))
                                c.Text = file;
                        open.PerformClick();
                    }
                });
                Assert.Equal("Bread|1", Sql("SELECT Name, DeptID FROM Class WHERE ClassID = 9"));
            }
        }
    }
}
