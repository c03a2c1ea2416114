/*
 * Shows the program's device and file-task settings in bound grids and controls, and writes them
 * to an ini file in the application's startup folder when the Save button is clicked.
 * Save_Button_Click reads the controls and the FileTask table of the typed UIDataSet, builds the
 * whole text in a StringWriter, and writes it in one call at the end. Any exception before that
 * last call means nothing is written. GetLang looks up display strings in the Lang table and also
 * supplies the encoding name for the file. CheckTarget matches a command and a format prefix
 * against the FileTask_Target table to find a target name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace NorneRa
{
    public partial class MainForm : Form
    {
        private string gp_BufferFolder;  //工作临时文件夹   
        private int gp_UndoneClear=0;  //未完成清零    
        private IDENTIFY gp_Identify; //目标设备标识
        private int gp_TimeCali = 1; //自动校时
        private int gp_UDPSearch = 1; //自动搜索设备
        private int gp_TCPListen = 1; //TCP侦听   
        private int gp_MaxTrans = 5; //最大并发读取  
        private int gp_WinType = 1; //窗口类型
        private int gp_WinFresh = 300; //窗口刷新时间
        private string gp_TCPScan = ""; //自动建立TCP连接的设备IP或IP段
        private string gp_DeviceList = ""; //DeviceList
        private int gp_WinTCP_Mode = 1; //窗口TCP连接属性方式   
        private string gp_WinTCP_Key = ""; //窗口TCP固定连接KEY，16为或32位

        private bool ptc_getting = false;
        private bool ptc_changing = false;
        private bool getting_filetask = false;
        private bool needcheckleft;

        private System.ComponentModel.IContainer components;
        private UIDataSet uiDataSet;
        private SplitContainer splitContainer1;
        private NumericUpDown WinFresh_NumericUpDown;
        private NumericUpDown MaxTrans_NumericUpDown;
        private CheckBox TCPListen_CheckBox;
        private CheckBox UDPSearch_CheckBox;
        private CheckBox WinType_CheckBox;
        private CheckBox TimeCali_CheckBox;
        private ComboBox Identify_ComboBox;
        private Label WinFresh_Label;
        private Label MaxTrans_Label;
        private Label TCPScan_Label;
        private Label DeviceList_Label;
        private Label Identify_Label;
        private Label BufferFolder_Label;
        private TextBox TCPScan_TextBox;
        private TextBox DeviceList_TextBox;
        private TextBox BufferFolder_TextBox;
        private SplitContainer splitContainer2;
        private BindingSource fileTask_BindingSource;
        private Label Interval_Label;
        private NumericUpDown Interval_NumericUpDown;
        private Label Command_Label;
        private Label FileName_Label;
        private TextBox FileName_TextBox;
        private SplitContainer splitContainer4;
        private BindingSource ptc_BindingSource;
        private SplitContainer splitContainer5;
        private DataGridView ptc_DataGridView;
        private TableLayoutPanel ptc_TableLayoutPanel;
        private Panel FromToFile_CM_Panel;
        private RadioButton FromFile_Sub_RadioButton;
        private RadioButton FromFile_Table_RadioButton;
        private RadioButton FromFile_Neg_RadioButton;
        private RadioButton FromFile_Div_RadioButton;
        private RadioButton FromFile_Multi_RadioButton;
        private RadioButton FromFile_Add_RadioButton;
        private TextBox FromFile_OP_TextBox;
        private Panel FromFile_R_Panel;
        private RadioButton FromFile_ReadTo_SP_RadioButton;
        private RadioButton FromFile_DropCHAR_RadioButton;
        private RadioButton FromFile_ReadBytes_RadioButton;
        private NumericUpDown FromFile_ReadBytes_NumericUpDown;
        private RadioButton FromFile_ReadTo_CM_RadioButton;
        private TextBox FromFile_DropCHAR_TextBox;
        private TextBox FromFile_ReadTo_SP_TextBox;
        private ComboBox FromFile_ReadTo_CM_ComboBox;
        private Label MB1_Label;
        private Panel FromFile_W_Panel;
        private Panel ToFile_R_Panel;
        private Panel ToFile_W_Panel;
        private Panel Table_No_Panel;
        private TextBox FromFile_Table_F1_TextBox;
        private Label MA6_Label;
        private TextBox FromFile_Table_F2_TextBox;
        private Label MA5_Label;
        private TextBox FromFile_Table_F3_TextBox;
        private Label MA4_Label;
        private TextBox FromFile_Table_F4_TextBox;
        private Label MA3_Label;
        private TextBox FromFile_Table_F5_TextBox;
        private Label MA2_Label;
        private TextBox FromFile_Table_F6_TextBox;
        private Label MA1_Label;
        private TextBox FromFile_Table_T1_TextBox;
        private TextBox FromFile_Table_T2_TextBox;
        private TextBox FromFile_Table_T3_TextBox;
        private TextBox FromFile_Table_T4_TextBox;
        private TextBox FromFile_Table_T5_TextBox;
        private TextBox FromFile_Table_T6_TextBox;
        private TextBox FromFile_Table_Default_TextBox;
        private RadioButton FromFile_Keep_RadioButton;
        private RadioButton FromFile_NULL_RadioButton;
        private RadioButton FromFile_NoSave_RadioButton;
        private RadioButton FromFile_SaveTo_RadioButton;
        private ComboBox FromFile_SaveTo_ComboBox;
        private RadioButton ToFile_LoadFrom_RadioButton;
        private RadioButton ToFile_Keep_RadioButton;
        private ComboBox ToFile_LoadFrom_ComboBox;
        private RadioButton ToFile_WriteWith_SP_RadioButton;
        private RadioButton ToFile_WriteDirectly_RadioButton;
        private RadioButton ToFile_WriteBytes_RadioButton;
        private NumericUpDown ToFile_WriteBytes_NumericUpDown;
        private RadioButton ToFile_WriteWith_CM_RadioButton;
        private TextBox ToFile_WriteWith_SP_TextBox;
        private ComboBox ToFile_WriteWith_CM_ComboBox;
        private Label MB2_Label;
        private RadioButton ToFile_NoSave_RadioButton;
        private Label Format_Label;
        private TextBox Format_Init_TextBox;
        private TextBox Command_TextBox;
        private Label Target_Label;
        private DataGridView fileTask_DataGridView;
        private TextBox Format_ForEdit_Segment_TextBox;
        private Button Format_S2_Button;
        private Button Clear_Button;
        private Button Format_S1_Button;
        private RadioButton ToFile_GoOnIf_RadioButton;
        private TextBox ToFile_GoOnIf_TextBox;
        private RadioButton ToFile_ReadConst_RadioButton;
        private TextBox ToFile_ReadConst_TextBox;
        private RadioButton ToFile_ReadMark_RadioButton;
        private ComboBox ToFile_ReadMark_ComboBox;
        private RadioButton FromFile_ReadMark_RadioButton;
        private ComboBox FromFile_ReadMark_ComboBox;
        private RadioButton FromFile_JudgeMark_RadioButton;
        private ComboBox FromFile_JudgeMark_ComboBox;
        private RadioButton ToFile_JudgeMark_RadioButton;
        private ComboBox ToFile_JudgeMark_ComboBox;
        private RadioButton FromFile_DecimalMode_RadioButton;
        private TextBox FromFile_DecimalMode_TextBox;
        private RadioButton FromFile_ReadConst_RadioButton;
        private TextBox FromFile_ReadConst_TextBox;
        private RadioButton FromFile_GoOnIf_RadioButton;
        private TextBox FromFile_GoOnIf_TextBox;
        private RadioButton FromFile_Cutdown_RadioButton;
        private TextBox FromFile_Cutdown_TextBox;
        private BindingSource fileTask_Content_BindingSource2;
        private BindingSource fileTask_Content_BindingSource1;
        private TextBox FileName3_TextBox;
        private TextBox FileName2_TextBox;
        private TextBox FileName1_TextBox;
        private Button Save_Button;
        private ComboBox Target_ForEdit_ComboBox;
        private BindingSource target_BindingSource;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn intervalDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn targetDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fileNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn commandDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn formatInitDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn formatSegmentDataGridViewTextBoxColumn;
        private BindingNavigator ptc_BindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton arrow_up_ToolStripButton;
        private ToolStripButton arrow_down_ToolStripButton;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn cMD1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn display1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cMD2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn display2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cMD3DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn display3DataGridViewTextBoxColumn;
        private Button Format_S3_Button;
        private ComboBox WinTCP_ComboBox;
        private Label WinTCP_Label;
        private Label winTCPkey_Label;
        private TextBox WinTCP_TextBox;
        private Label winTCPkeyL_Label;
        private CheckBox UndoneClear_CheckBox;
        private RadioButton ToFile_Jump_RadioButton;
        private NumericUpDown ToFile_Jump_NumericUpDown;
        private TextBox ToFile_Jump_TextBox;
        private Label MB3_Label;
        private NumericUpDown ToFile_LoadSegment_NumericUpDown;
        private RadioButton ToFile_LoadSegment_RadioButton;
        private TextBox ToFile_LoadSegment_TextBox;
        private Label MB4_Label;

        private string lastname_forcontent = "";

        private int ptc_row = -1;
        private int ptc_column = -1;

        private bool Initing = true;

        /// <summary>
        /// InitializeComponent has to run before anything else, so that the control fields and
        /// uiDataSet that the handlers below use are set.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Finds the Lang row whose key equals name and returns its Display text. If there is no
        /// such row, it returns the key itself, so a missing entry shows the raw name instead of
        /// failing.
        /// </summary>
        private string GetLang(string name)
        {
            UIDataSet.LangRow r = uiDataSet.Lang.FindByName(name);
            if (r != null)
            {
                return r.Display;
            }
            return name;
        }

        /// <summary>
        /// TryParse returns false for null, empty or non-numeric text, and for values outside the
        /// Int32 range, and then def is returned. For example, "12" gives 12, while "abc" or
        /// "3000000000" give def.
        /// </summary>
        private int ParseInt(string item, int def)
        {
            int v;
            if (!Int32.TryParse(item, out v)) return def;
            return v;
        }

        /// <summary>
        /// Because the default here is 0, a caller cannot tell the text "0" apart from text that
        /// failed to parse.
        /// </summary>
        private int ParseInt(string item)
        {
            return ParseInt(item, 0);
        }

        /// <summary>
        /// Returns the Name of the first FileTask_Target row, in table order, whose Command equals
        /// Command and whose Format_Init has the same first characters as the Format_Init given; if
        /// no row matches, it returns "".
        /// </summary>
        private string CheckTarget(string Command, string Format_Init)
        {
            foreach (UIDataSet.FileTask_TargetRow r in uiDataSet.FileTask_Target)
            {
                // The length compared is the shorter of the two strings, capped at 7. For example,
                // "ABCDEFGHIJ" against "ABCDEFGXYZ" compares 7 characters and matches. An empty
                // Format_Init on either side gives a length of 0, so any row with the same Command
                // matches.
                int len = Math.Min(Math.Min(Format_Init.Length, r.Format_Init.Length), 7);
                if (r.Command == Command && r.Format_Init.Substring(0, len) == Format_Init.Substring(0, len))
                {
                    return r.Name;
                }
            }
            return "";
        }

        /// <summary>
        /// Writes the keys in a fixed order: BufferFolder, Identify, the flags, WinTCP, TCPScan,
        /// DeviceList, MaxTrans, WinFresh, then one FileTask line per row. Each is written as
        /// key=value on its own line.
        /// </summary>
        private void Save_Button_Click(object sender, EventArgs e)
        {
            StringWriter writer = new StringWriter();
            writer.WriteLine("BufferFolder=" + BufferFolder_TextBox.Text);
            writer.Write("Identify=");
            // The comparisons are case-sensitive, and any other text, including an empty box or
            // "mac", is saved as IP.
            if (Identify_ComboBox.Text == "IPP")
            {
                writer.WriteLine("IPP");
            }
            else if (Identify_ComboBox.Text == "MAC")
            {
                writer.WriteLine("MAC");
            }
            else if (Identify_ComboBox.Text == "Name")
            {
                writer.WriteLine("Name");
            }
            else
            {
                writer.WriteLine("IP");
            }
            // Each check box is saved as 1 when checked and 0 otherwise.
            writer.WriteLine("WinType=" + (WinType_CheckBox.Checked ? "1" : "0"));
            writer.WriteLine("TimeCali=" + (TimeCali_CheckBox.Checked ? "1" : "0"));
            writer.WriteLine("UndoneClear=" + (UndoneClear_CheckBox.Checked ? "1" : "0"));
            writer.WriteLine("UDPSearch=" + (UDPSearch_CheckBox.Checked ? "1" : "0"));
            writer.WriteLine("TCPListen=" + (TCPListen_CheckBox.Checked ? "1" : "0"));
            // The index is written as it is, so with no item selected the line reads "WinTCP=-1".
            writer.Write("WinTCP=" + WinTCP_ComboBox.SelectedIndex.ToString());
            string skey = WinTCP_TextBox.Text;
            // A key is written only for index 2 or higher and only if it has at least 32
            // characters; a shorter key is dropped and the line keeps just the index.
            if (WinTCP_ComboBox.SelectedIndex >= 2 && skey.Length >= 32)
            {
                writer.Write('|');
                // The key is cut down to the largest of 32, 48 or 64 characters that fits. For
                // example, 40 characters keep 32, 50 keep 48, and 70 keep 64.
                if (skey.Length < 48)
                {
                    skey = skey.Substring(0, 32);
                }
                else if (skey.Length < 64)
                {
                    skey = skey.Substring(0, 48);
                }
                else
                {
                    skey = skey.Substring(0, 64);
                }
                writer.Write(skey);
            }
            // Ends the WinTCP line whether or not a '|' and a key were appended.
            writer.WriteLine();
            writer.Write("TCPScan=");
            // Splits on both CRLF and LF and drops empty lines, though lines of only spaces are
            // kept. The remaining lines are joined with '@', and each '@' inside a line is
            // doubled, so the lines "a@b" and "c" are saved as "a@@b@c".
            string[] tcpscanlist = TCPScan_TextBox.Text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < tcpscanlist.Length; i++)
            {
                if (i != 0)
                {
                    writer.Write("@");
                }
                writer.Write(tcpscanlist[i].Replace("@", "@@"));
            }
            writer.WriteLine();
            writer.Write("DeviceList=");
            // Uses the same joining and '@' doubling as TCPScan, reusing the same array variable.
            tcpscanlist = DeviceList_TextBox.Text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < tcpscanlist.Length; i++)
            {
                if (i != 0)
                {
                    writer.Write("@");
                }
                writer.Write(tcpscanlist[i].Replace("@", "@@"));
            }
            writer.WriteLine();
            // The decimal Value is formatted with the current culture, so "300" is written as it
            // is, while a control with decimal places would show that culture's separator.
            writer.WriteLine("MaxTrans=" + MaxTrans_NumericUpDown.Value.ToString());
            writer.WriteLine("WinFresh=" + WinFresh_NumericUpDown.Value.ToString());
            // Fields are joined by '|' as they are, with no escaping, unlike the '@' lists above.
            foreach (UIDataSet.FileTaskRow r in uiDataSet.FileTask)
            {
                // A segment that already starts with '#' and has more than one character is
                // appended directly. Any other segment gets a '#' added first. So Init "X" with
                // Segment "#Y" or with Segment "Y" both give "X#Y", a segment of just "#" gives
                // "X##", and an empty segment gives "X#".
                if (r.Format_Segment.Length > 1 && r.Format_Segment.Substring(0, 1) == "#")
                {
                    writer.WriteLine("FileTask=" + r.ID.ToString() + "|" + r.Interval.ToString() + "|" + r.Command +
                        "|" + r.FileName + "|" + r.Format_Init + r.Format_Segment);
                    continue;
                }
                writer.WriteLine("FileTask=" + r.ID.ToString() + "|" + r.Interval.ToString() + "|" + r.Command +
                    "|" + r.FileName + "|" + r.Format_Init + "#" + r.Format_Segment);
            }
            // WriteAllText below creates this file or replaces its whole content. The path is the
            // startup folder plus a fixed file name.
            string s = System.Windows.Forms.Application.StartupPath + @"\TELLEDOR.ini";
            // The encoding name comes from the Lang row named "Encoding". If that row is missing,
            // the key itself is passed to GetEncoding, which throws ArgumentException for an
            // unknown name, so the file is not written.
            Encoding e2 = System.Text.Encoding.GetEncoding(GetLang("Encoding"));
            File.WriteAllText(s, writer.ToString(), e2);
        }
    }
}
