using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorneRa.Tests
{
    // Each test opens MainForm as Program.Main does and works on TELLEDOR.ini at the path
    // Save_Button_Click writes to.
    public class MainFormTests : IDisposable
    {
        static readonly string Ini = Application.StartupPath + @"\TELLEDOR.ini";
        static readonly string Key = string.Concat(Enumerable.Repeat("0123456789abcdef", 5));
        static readonly string[] Hand =
        {
            @"BufferFolder=C:\Buffer", "Identify=MAC", "WinType=0", "TimeCali=1", "UndoneClear=1", "UDPSearch=0",
            "TCPListen=1", "WinTCP=2|" + Key.Substring(0, 40), "TCPScan=192.168.1.10@@home@10.0.0.1-10.0.0.9",
            "DeviceList=scale1@scale2", "MaxTrans=7", "WinFresh=500",
            "FileTask=1|30|DWL|plu.csv|PLU#S,##@Code#S,##@Name", "FileTask=2|60|UPL|sale.txt|PLU#@Code##S,#@Price##L8",
        };

        public MainFormTests() { File.Delete(Ini); }
        public void Dispose() { File.Delete(Ini); }

        static void Write(params string[] lines) { File.WriteAllLines(Ini, lines); }
        static string[] Lines() { return File.ReadAllLines(Ini); }

        static MainForm Open()
        {
            MainForm f = new MainForm();
            f.Show();
            Application.DoEvents();
            return f;
        }

        static T Get<T>(MainForm f, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static object Call(MainForm f, string name, params object[] args)
        {
            return typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
        }

        static void Click(MainForm f, string name) { Get<dynamic>(f, name).PerformClick(); }
        static string Text(MainForm f, string name) { return Get<Control>(f, name).Text; }
        static string Segment(MainForm f) { return Text(f, "Format_ForEdit_Segment_TextBox"); }

        [Fact]
        public void LoadShowsTheIniAndSaveWritesItBackWithTheKeyCut()
        {
            Write(Hand);
            using (MainForm f = Open())
            {
                Assert.Equal("192.168.1.10@home\r\n10.0.0.1-10.0.0.9", Text(f, "TCPScan_TextBox"));
                Assert.Equal("scale1\r\nscale2", Text(f, "DeviceList_TextBox"));
                Assert.Equal("MAC", Text(f, "Identify_ComboBox"));
                Assert.Equal("40", Text(f, "winTCPkeyL_Label"));
                Assert.False(Get<Control>(f, "WinFresh_NumericUpDown").Enabled);
                Assert.Equal(new[] { "Download", "Upload" }, Get<DataGridView>(f, "fileTask_DataGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
                Assert.Equal("#S,##@Code#S,##@Name", Segment(f));
                Assert.Equal(2, Get<DataGridView>(f, "ptc_DataGridView").Rows.Count);
                Click(f, "Save_Button");
            }
            string[] saved = (string[])Hand.Clone();
            saved[7] = "WinTCP=2|" + Key.Substring(0, 32);
            Assert.Equal(saved, Lines());
            using (MainForm f = Open()) { Click(f, "Save_Button"); }
            Assert.Equal(saved, Lines());
        }

        [Fact]
        public void WithoutTheIniTheDefaultsShowAndFiveEmptyTasksAreSaved()
        {
            using (MainForm f = Open()) { Click(f, "Save_Button"); }
            Assert.Equal(new[] { "BufferFolder=", "Identify=IP", "WinType=1", "TimeCali=1", "UndoneClear=0", "UDPSearch=1",
                "TCPListen=1", "WinTCP=1", "TCPScan=", "DeviceList=", "MaxTrans=5", "WinFresh=300" }
                .Concat(Enumerable.Range(1, 5).Select(i => "FileTask=" + i + "|0|||#")), Lines());
        }

        [Theory]
        [InlineData("a@@b@c", "a@b\r\nc")]
        [InlineData("x@@@a", "x@\r\na")]
        [InlineData("@@", "@")]
        [InlineData("", "")]
        public void TcpScanAndDeviceListAreUnescapedOnLoadAndEscapedOnSave(string saved, string shown)
        {
            Write("TCPScan=" + saved, "DeviceList=" + saved);
            using (MainForm f = Open())
            {
                Assert.Equal(shown, Text(f, "TCPScan_TextBox"));
                Assert.Equal(shown, Text(f, "DeviceList_TextBox"));
                Click(f, "Save_Button");
            }
            Assert.Contains("TCPScan=" + saved, Lines());
            Assert.Contains("DeviceList=" + saved, Lines());
        }

        [Fact]
        public void LinesTypedWithReturnAreSavedAsEntriesAndReadBackAsLines()
        {
            using (MainForm f = Open())
            {
                Get<TextBox>(f, "TCPScan_TextBox").Text = Get<TextBox>(f, "DeviceList_TextBox").Text = "10.0.0.1\n10.0.0.2\n";   // Mono types Return as "\n"
                Click(f, "Save_Button");
            }
            Assert.Contains("TCPScan=10.0.0.1@10.0.0.2", Lines());
            Assert.Contains("DeviceList=10.0.0.1@10.0.0.2", Lines());
            using (MainForm f = Open())
                Assert.Equal("10.0.0.1\r\n10.0.0.2", Text(f, "DeviceList_TextBox"));
        }

        [Theory]
        [InlineData("2", 40, 32)]
        [InlineData("3", 50, 48)]
        [InlineData("2", 70, 64)]
        [InlineData("2", 31, 0)]
        [InlineData("1", 40, 0)]
        public void WinTcpKeyIsCutToAnAllowedLength(string mode, int length, int kept)
        {
            Write("WinTCP=" + mode + "|" + Key.Substring(0, length));
            using (MainForm f = Open())
            {
                Assert.Equal(Key.Substring(0, length), Text(f, "WinTCP_TextBox"));
                Click(f, "Save_Button");
            }
            Assert.Contains("WinTCP=" + mode + (kept > 0 ? "|" + Key.Substring(0, kept) : ""), Lines());
        }

        [Theory]
        [InlineData("PLU#", "", "PLU#")]
        [InlineData("PLU", "", "PLU#")]
        [InlineData("PLU##x", "##x", "PLU##x")]
        [InlineData("PLU#S,##@Code", "#S,##@Code", "PLU#S,##@Code")]
        [InlineData("PLU#J2|t##", "#J2|t##", "PLU#J2|t##")]
        public void FormatSplitsAtTheFirstHashAndRoundTrips(string format, string segment, string saved)
        {
            Write("FileTask=1|5|UPL|f|" + format);
            using (MainForm f = Open())
            {
                Assert.Equal(segment, Segment(f));
                Assert.Equal("Upload", Get<DataGridView>(f, "fileTask_DataGridView").Rows[0].Cells[2].Value);
                Click(f, "Save_Button");
            }
            Assert.Contains("FileTask=1|5|UPL|f|" + saved, Lines());
        }

        [Fact]
        public void WithoutAnEncodingRowSaveThrowsAndLeavesTheFile()
        {
            Write("MaxTrans=9");
            using (MainForm f = Open())
            {
                UIDataSet.LangDataTable lang = Get<UIDataSet>(f, "uiDataSet").Lang;
                lang.Rows.Remove(lang.FindByName("Encoding"));
                Exception e = Assert.Throws<TargetInvocationException>(() => Call(f, "Save_Button_Click", null, EventArgs.Empty));
                Assert.IsType<ArgumentException>(e.InnerException);
            }
            Assert.Equal(new[] { "MaxTrans=9" }, Lines());
        }

        [Fact]
        public void EditingTargetIntervalAndFileNameChangesTheTask()
        {
            Write(Hand);
            using (MainForm f = Open())
            {
                Get<BindingSource>(f, "fileTask_BindingSource").Position = 1;
                Get<ComboBox>(f, "Target_ForEdit_ComboBox").SelectedIndex = 0;
                Assert.Equal("DWL", Text(f, "Command_TextBox"));
                Get<TextBox>(f, "FileName_TextBox").Text = "new.csv";
                Get<NumericUpDown>(f, "Interval_NumericUpDown").Value = 90;
                f.ValidateChildren();
                Assert.Equal("Download", Get<DataGridView>(f, "fileTask_DataGridView").Rows[1].Cells[2].Value);
                Click(f, "Save_Button");
            }
            Assert.Contains("FileTask=2|90|DWL|new.csv|PLU#@Code##S,#@Price##L8", Lines());
        }

        [Fact]
        public void ChoosingACommandChangesTheCellAndTheSegment()
        {
            Write(Hand);
            using (MainForm f = Open())
            {
                DataGridView g = Get<DataGridView>(f, "ptc_DataGridView");
                g.CurrentCell = g.Rows[1].Cells[4];
                Assert.True(Get<Panel>(f, "FromToFile_CM_Panel").Visible);
                Get<RadioButton>(f, "FromFile_Multi_RadioButton").Checked = true;
                Get<TextBox>(f, "FromFile_OP_TextBox").Text = "10";
                Assert.Equal("*10", g.Rows[1].Cells[4].Value);
                g.CurrentCell = g.Rows[0].Cells[2];
                Assert.True(Get<RadioButton>(f, "FromFile_ReadTo_CM_RadioButton").Checked);
                Get<RadioButton>(f, "FromFile_ReadBytes_RadioButton").Checked = true;
                Assert.Equal("#L1##@Code#S,#*10#@Name", Segment(f));
                Click(f, "Save_Button");
            }
            Assert.Contains("FileTask=1|30|DWL|plu.csv|PLU#L1##@Code#S,#*10#@Name", Lines());
        }

        [Fact]
        public void CommandRowsAreAddedMovedAndDeleted()
        {
            Write(Hand);
            using (MainForm f = Open())
            {
                Click(f, "bindingNavigatorAddNewItem");
                Assert.Equal("#S,##@Code#S,##@Name###", Segment(f));
                Get<BindingSource>(f, "ptc_BindingSource").Position = 2;
                Click(f, "arrow_up_ToolStripButton");
                Assert.Equal("#S,##@Code####S,##@Name", Segment(f));
                Click(f, "bindingNavigatorDeleteItem");
                Click(f, "arrow_down_ToolStripButton");
                Click(f, "arrow_up_ToolStripButton");
                Assert.Equal("#S,##@Name#S,##@Code", Segment(f));
            }
        }

        [Fact]
        public void PresetsAndClearReplaceTheCommandRows()
        {
            Write(Hand);
            using (MainForm f = Open())
            {
                Click(f, "Format_S3_Button");
                Assert.Equal("#L6##@Code#L20##@Name#L8##@Price", Segment(f));
                Assert.Equal(3, Get<DataGridView>(f, "ptc_DataGridView").Rows.Count);
                Click(f, "Clear_Button");
                Assert.Equal("", Segment(f));
                Assert.Equal(0, Get<DataGridView>(f, "ptc_DataGridView").Rows.Count);
            }
        }

        [Fact]
        public void KeyBoxTakesHexOnlyAndFollowsModeAndWinTypeEnablesWinFresh()
        {
            using (MainForm f = Open())
            {
                Assert.False(Get<Control>(f, "WinTCP_TextBox").Enabled);
                Get<ComboBox>(f, "WinTCP_ComboBox").SelectedIndex = 2;
                Assert.True(Get<Control>(f, "WinTCP_TextBox").Enabled);
                KeyPressEventArgs g = new KeyPressEventArgs('g'), a = new KeyPressEventArgs('A');
                Call(f, "WinTCP_TextBox_KeyPress", null, g);
                Call(f, "WinTCP_TextBox_KeyPress", null, a);
                Assert.True(g.Handled && !a.Handled);
                Get<CheckBox>(f, "WinType_CheckBox").Checked = false;
                Assert.False(Get<Control>(f, "WinFresh_NumericUpDown").Enabled);
            }
        }
    }
}
