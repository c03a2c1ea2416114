using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace NorneRa
{
    public partial class MainForm : Form
    {
        #region Load

        /// <summary>
        /// Reads the form data, then TELLEDOR.ini as the exact inverse of Save_Button_Click. Keys
        /// missing from the file, or a missing file, keep the gp_* defaults.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Set here rather than in InitializeComponent: Mono's BindingSource throws on a Sort
            // set between BeginInit and EndInit, when it has no list yet.
            fileTask_BindingSource.Sort = "ID";
            // The form data lies beside the program's assembly.
            uiDataSet.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NorneRa.xml"));

            // Each combo gets a list of its own, so that each keeps its own position.
            foreach (ComboBox c in new[] { FromFile_ReadTo_CM_ComboBox, ToFile_WriteWith_CM_ComboBox })
            {
                c.DisplayMember = "Display";
                c.ValueMember = "Command";
                c.DataSource = new[] { new { Display = "Tab", Command = "\t" }, new { Display = ",", Command = "," },
                    new { Display = ";", Command = ";" }, new { Display = "Space", Command = " " } };
            }
            foreach (ComboBox c in new[] { FromFile_ReadMark_ComboBox, FromFile_JudgeMark_ComboBox, ToFile_ReadMark_ComboBox, ToFile_JudgeMark_ComboBox })
            {
                c.DataSource = Enumerable.Range(1, 4).Select(i => new { Display = "Mark " + i, Command = i.ToString() }).ToArray();
            }

            // Same path and encoding as Save_Button_Click; a missing "Encoding" row throws there too.
            string s = System.Windows.Forms.Application.StartupPath + @"\TELLEDOR.ini";
            if (File.Exists(s))
            {
                foreach (string line in File.ReadAllLines(s, Encoding.GetEncoding(GetLang("Encoding"))))
                {
                    int k = line.IndexOf('=');
                    string v = k < 0 ? "" : line.Substring(k + 1);
                    switch (k < 0 ? "" : line.Substring(0, k))
                    {
                        case "BufferFolder": gp_BufferFolder = v; break;
                        case "Identify": gp_Identify = (IDENTIFY)Math.Max(0, Array.IndexOf(Enum.GetNames(typeof(IDENTIFY)), v)); break;
                        case "WinType": gp_WinType = ParseInt(v, gp_WinType); break;
                        case "TimeCali": gp_TimeCali = ParseInt(v, gp_TimeCali); break;
                        case "UndoneClear": gp_UndoneClear = ParseInt(v, gp_UndoneClear); break;
                        case "UDPSearch": gp_UDPSearch = ParseInt(v, gp_UDPSearch); break;
                        case "TCPListen": gp_TCPListen = ParseInt(v, gp_TCPListen); break;
                        case "WinTCP":
                            string[] m = v.Split(new[] { '|' }, 2);
                            gp_WinTCP_Mode = ParseInt(m[0], gp_WinTCP_Mode);
                            gp_WinTCP_Key = m.Length > 1 ? m[1] : "";
                            break;
                        case "TCPScan": gp_TCPScan = Unescape(v); break;
                        case "DeviceList": gp_DeviceList = Unescape(v); break;
                        case "MaxTrans": gp_MaxTrans = ParseInt(v, gp_MaxTrans); break;
                        case "WinFresh": gp_WinFresh = ParseInt(v, gp_WinFresh); break;
                        case "FileTask":
                            // ID|Interval|Command|FileName|Init#Segment. The fifth field takes the rest
                            // of the line, so a "|" inside the format text survives.
                            string[] p = v.Split(new[] { '|' }, 5);
                            if (p.Length < 5) break;
                            int h = p[4].IndexOf('#');
                            string init = h < 0 ? p[4] : p[4].Substring(0, h);
                            string seg = h < 0 || p[4].Length == h + 1 ? "" : p[4].Substring(h);
                            uiDataSet.FileTask.Rows.Add(ParseInt(p[0]), (int)Fit(Interval_NumericUpDown, ParseInt(p[1])),
                                CheckTarget(p[2], init), p[3], p[2], init, seg);
                            break;
                    }
                }
            }
            // No control adds tasks, so a file without any gets empty slots to fill in.
            if (uiDataSet.FileTask.Rows.Count == 0)
            {
                for (int i = 1; i <= 5; i++) { uiDataSet.FileTask.Rows.Add(i, 0); }
            }

            BufferFolder_TextBox.Text = gp_BufferFolder;
            Identify_ComboBox.Text = gp_Identify.ToString();
            WinType_CheckBox.Checked = gp_WinType != 0;
            TimeCali_CheckBox.Checked = gp_TimeCali != 0;
            UndoneClear_CheckBox.Checked = gp_UndoneClear != 0;
            UDPSearch_CheckBox.Checked = gp_UDPSearch != 0;
            TCPListen_CheckBox.Checked = gp_TCPListen != 0;
            WinTCP_ComboBox.SelectedIndex = Math.Min(Math.Max(gp_WinTCP_Mode, -1), WinTCP_ComboBox.Items.Count - 1);
            WinTCP_TextBox.Text = gp_WinTCP_Key;
            TCPScan_TextBox.Text = gp_TCPScan;
            DeviceList_TextBox.Text = gp_DeviceList;
            MaxTrans_NumericUpDown.Value = Fit(MaxTrans_NumericUpDown, gp_MaxTrans);
            WinFresh_NumericUpDown.Value = Fit(WinFresh_NumericUpDown, gp_WinFresh);

            // FileName1-3 lie over FileName_TextBox, which is the one bound to the task.
            FileName1_TextBox.Visible = FileName2_TextBox.Visible = FileName3_TextBox.Visible = false;
            // MainForm.resx holds no toolbar images, so those buttons show their text.
            foreach (ToolStripItem i in ptc_BindingNavigator.Items)
            {
                if (i.Image == null) i.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            ptc_BindingSource.ListChanged += ptc_BindingSource_ListChanged;

            fileTask_BindingSource.Position = 0;
            Initing = false;
            fileTask_BindingSource_CurrentChanged(this, EventArgs.Empty);
            WinTCP_ComboBox_SelectedIndexChanged(this, EventArgs.Empty);
            WinType_CheckBox_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reverses the TCPScan/DeviceList escaping: "@@" is one "@" and a single "@" ends an entry.
        /// Entries go one per line.
        /// </summary>
        private static string Unescape(string v)
        {
            StringBuilder b = new StringBuilder();
            for (int i = 0; i < v.Length; i++)
            {
                if (v[i] != '@') b.Append(v[i]);
                else if (i + 1 < v.Length && v[i + 1] == '@') b.Append(v[++i]);
                else b.Append("\r\n");
            }
            return b.ToString();
        }

        private static decimal Fit(NumericUpDown n, int v)
        {
            return Math.Min(Math.Max(v, n.Minimum), n.Maximum);
        }

        #endregion

        #region Settings

        private void WinTCP_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The key is saved only for modes from index 2 on.
            WinTCP_TextBox.Enabled = winTCPkey_Label.Enabled = winTCPkeyL_Label.Enabled = WinTCP_ComboBox.SelectedIndex >= 2;
        }

        private void WinTCP_TextBox_TextChanged(object sender, EventArgs e)
        {
            winTCPkeyL_Label.Text = WinTCP_TextBox.Text.Length.ToString("00");
        }

        // AES key in hex
        private void WinTCP_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsControl(e.KeyChar) || Uri.IsHexDigit(e.KeyChar));
        }

        // 窗口刷新时间 only applies with WinType
        private void WinType_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            WinFresh_NumericUpDown.Enabled = WinFresh_Label.Enabled = WinType_CheckBox.Checked;
        }

        // Save reads the box itself; nothing else depends on it.
        private void TCPListen_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void UDPSearch_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region FileTask

        private UIDataSet.FileTaskRow filetask_current()
        {
            DataRowView v = fileTask_BindingSource.Current as DataRowView;
            return v == null ? null : (UIDataSet.FileTaskRow)v.Row;
        }

        // 载入任务到编辑区
        private void fileTask_BindingSource_CurrentChanged(object sender, EventArgs e)
        {
            ptc_reset();
            UIDataSet.FileTaskRow r = filetask_current();
            if (Initing || r == null) { return; }
            getting_filetask = true;
            Target_ForEdit_ComboBox.SelectedValue = r.Target;
            Format_ForEdit_Segment_TextBox.Text = r.Format_Segment;
            getting_filetask = false;
        }

        // A target gives the task its Command and Format_Init.
        private void Target_ForEdit_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UIDataSet.FileTaskRow r = filetask_current();
            DataRowView t = Target_ForEdit_ComboBox.SelectedItem as DataRowView;
            if (Initing || getting_filetask || r == null || t == null) { return; }
            fileTask_BindingSource.EndEdit();
            r.Target = (string)t["Name"];
            r.Command = (string)t["Command"];
            r.Format_Init = (string)t["Format_Init"];
            // Mono pushes a changed row to the bound boxes only on a reset.
            fileTask_BindingSource.ResetBindings(false);
            ptc_reset();
        }

        // FileName1-3 are hidden in MainForm_Load; FileName_TextBox writes the task through its binding.
        private void FileName_TextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void Format_Segment_TextBox_TextChanged(object sender, EventArgs e)
        {
            if (Initing) { return; }
            UIDataSet.FileTaskRow r = filetask_current();
            if (!getting_filetask && r != null) { r.Format_Segment = Format_ForEdit_Segment_TextBox.Text; }
            if (ptc_changing) { return; }

            // 按#拆成每行三个命令
            ptc_changing = true;
            uiDataSet.PTC.Clear();
            string s = Format_ForEdit_Segment_TextBox.Text;
            if (s.StartsWith("#")) { s = s.Substring(1); }
            string[] p = s.Split('#');
            for (int i = 0; s != "" && i < p.Length; i += 3)
            {
                string c1 = p[i], c2 = i + 1 < p.Length ? p[i + 1] : "", c3 = i + 2 < p.Length ? p[i + 2] : "";
                uiDataSet.PTC.Rows.Add(i / 3 + 1, c1, ptc_display(2, c1), c2, c2, c3, c3);
            }
            ptc_changing = false;
            ptc_reset();
        }

        // Presets of the selected target
        private void Format_S1_Button_Click(object sender, EventArgs e)
        {
            format_preset("Format_S1");
        }

        private void Format_S2_Button_Click(object sender, EventArgs e)
        {
            format_preset("Format_S2");
        }

        private void Format_S3_Button_Click(object sender, EventArgs e)
        {
            format_preset("Format_S3");
        }

        private void format_preset(string name)
        {
            DataRowView t = Target_ForEdit_ComboBox.SelectedItem as DataRowView;
            if (t != null && (string)t[name] != "") { Format_ForEdit_Segment_TextBox.Text = (string)t[name]; }
        }

        private void Clear_Button_Click(object sender, EventArgs e)
        {
            Format_ForEdit_Segment_TextBox.Text = "";
        }

        #endregion

        #region FileTask Process Command

        private void ptc_reset()
        {
            ptc_row = ptc_column = -1;
            FromToFile_CM_Panel.Visible =
            FromFile_R_Panel.Visible =
            FromFile_W_Panel.Visible =
            ToFile_R_Panel.Visible =
            ToFile_W_Panel.Visible = false;
        }

        // An empty read command keeps the data of the line before, as ptc_getcellvalue shows it.
        private string ptc_display(int column, string value)
        {
            if (column != 2 || value != "") { return value; }
            UIDataSet.FileTaskRow r = filetask_current();
            return GetLang(r != null && r.Command.StartsWith("UPL") ? "pw_KeepDataFromLowerLine" : "pw_KeepDataFromUpperLine");
        }

        // Columns 2, 4 and 6 show the commands held in columns 1, 3 and 5.
        private void ptc_DataGridView_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridViewCell c = ptc_DataGridView.CurrentCell;
            ptc_reset();
            if (c == null || c.ColumnIndex < 2 || c.ColumnIndex % 2 == 1 || Command_TextBox.Text.Length < 3) { return; }
            ptc_row = c.RowIndex;
            ptc_column = c.ColumnIndex;
            ptc_getcellvalue(Command_TextBox.Text);
        }

        // 写单元格, then the segment text
        private void ptc_setcellvalue(string value)
        {
            if (ptc_row < 0 || ptc_row >= ptc_DataGridView.Rows.Count || ptc_column < 2 || ptc_column % 2 == 1) { return; }
            ptc_DataGridView.Rows[ptc_row].Cells[ptc_column - 1].Value = value;
            ptc_DataGridView.Rows[ptc_row].Cells[ptc_column].Value = ptc_display(ptc_column, value);
            ptc_setsegment();
        }

        private void ptc_setsegment()
        {
            StringBuilder b = new StringBuilder();
            foreach (DataRowView r in ptc_BindingSource)
            {
                b.Append("#" + r["CMD1"] + "#" + r["CMD2"] + "#" + r["CMD3"]);
            }
            ptc_changing = true;
            Format_ForEdit_Segment_TextBox.Text = b.ToString();
            ptc_changing = false;
        }

        // Rows added by the navigator or deleted by the grid change the segment too.
        private void ptc_BindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!ptc_changing && (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted))
            {
                ptc_setsegment();
            }
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (ptc_BindingSource.Current != null) { ptc_BindingSource.RemoveCurrent(); }
        }

        private void arrow_up_ToolStripButton_Click(object sender, EventArgs e)
        {
            ptc_move(-1);
        }

        private void arrow_down_ToolStripButton_Click(object sender, EventArgs e)
        {
            ptc_move(1);
        }

        // Swaps the current command row with its neighbour.
        private void ptc_move(int d)
        {
            int i = ptc_BindingSource.Position;
            if (i < 0 || i + d < 0 || i + d >= ptc_BindingSource.Count) { return; }
            ptc_BindingSource.EndEdit();
            DataRow a = ((DataRowView)ptc_BindingSource[i]).Row, b = ((DataRowView)ptc_BindingSource[i + d]).Row;
            object[] x = a.ItemArray;
            a.ItemArray = b.ItemArray;
            b.ItemArray = x;
            ptc_BindingSource.Position = i + d;
            ptc_setsegment();
        }

        #endregion
    }
}
