using System;
using System.Windows.Forms;
namespace NorneRa
{
    public partial class MainForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.uiDataSet = new NorneRa.UIDataSet();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.UndoneClear_CheckBox = new System.Windows.Forms.CheckBox();
            this.Save_Button = new System.Windows.Forms.Button();
            this.WinFresh_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.MaxTrans_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TCPListen_CheckBox = new System.Windows.Forms.CheckBox();
            this.UDPSearch_CheckBox = new System.Windows.Forms.CheckBox();
            this.WinType_CheckBox = new System.Windows.Forms.CheckBox();
            this.TimeCali_CheckBox = new System.Windows.Forms.CheckBox();
            this.WinTCP_ComboBox = new System.Windows.Forms.ComboBox();
            this.Identify_ComboBox = new System.Windows.Forms.ComboBox();
            this.WinFresh_Label = new System.Windows.Forms.Label();
            this.MaxTrans_Label = new System.Windows.Forms.Label();
            this.winTCPkeyL_Label = new System.Windows.Forms.Label();
            this.winTCPkey_Label = new System.Windows.Forms.Label();
            this.WinTCP_Label = new System.Windows.Forms.Label();
            this.TCPScan_Label = new System.Windows.Forms.Label();
            this.DeviceList_Label = new System.Windows.Forms.Label();
            this.Identify_Label = new System.Windows.Forms.Label();
            this.BufferFolder_Label = new System.Windows.Forms.Label();
            this.WinTCP_TextBox = new System.Windows.Forms.TextBox();
            this.TCPScan_TextBox = new System.Windows.Forms.TextBox();
            this.DeviceList_TextBox = new System.Windows.Forms.TextBox();
            this.BufferFolder_TextBox = new System.Windows.Forms.TextBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.fileTask_DataGridView = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intervalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.targetDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commandDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formatInitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formatSegmentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileTask_BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Format_S3_Button = new System.Windows.Forms.Button();
            this.Format_S2_Button = new System.Windows.Forms.Button();
            this.Clear_Button = new System.Windows.Forms.Button();
            this.Format_S1_Button = new System.Windows.Forms.Button();
            this.Format_Label = new System.Windows.Forms.Label();
            this.FileName_Label = new System.Windows.Forms.Label();
            this.Interval_Label = new System.Windows.Forms.Label();
            this.Format_ForEdit_Segment_TextBox = new System.Windows.Forms.TextBox();
            this.Format_Init_TextBox = new System.Windows.Forms.TextBox();
            this.Command_TextBox = new System.Windows.Forms.TextBox();
            this.FileName3_TextBox = new System.Windows.Forms.TextBox();
            this.FileName_TextBox = new System.Windows.Forms.TextBox();
            this.FileName2_TextBox = new System.Windows.Forms.TextBox();
            this.Interval_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FileName1_TextBox = new System.Windows.Forms.TextBox();
            this.Target_Label = new System.Windows.Forms.Label();
            this.Target_ForEdit_ComboBox = new System.Windows.Forms.ComboBox();
            this.target_BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Command_Label = new System.Windows.Forms.Label();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.ptc_DataGridView = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMD1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.display1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMD2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.display2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMD3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.display3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ptc_BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ptc_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.arrow_up_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.arrow_down_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ptc_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.FromToFile_CM_Panel = new System.Windows.Forms.Panel();
            this.Table_No_Panel = new System.Windows.Forms.Panel();
            this.FromFile_Table_F1_TextBox = new System.Windows.Forms.TextBox();
            this.MA6_Label = new System.Windows.Forms.Label();
            this.FromFile_Table_F2_TextBox = new System.Windows.Forms.TextBox();
            this.MA5_Label = new System.Windows.Forms.Label();
            this.FromFile_Table_F3_TextBox = new System.Windows.Forms.TextBox();
            this.MA4_Label = new System.Windows.Forms.Label();
            this.FromFile_Table_F4_TextBox = new System.Windows.Forms.TextBox();
            this.MA3_Label = new System.Windows.Forms.Label();
            this.FromFile_Table_F5_TextBox = new System.Windows.Forms.TextBox();
            this.MA2_Label = new System.Windows.Forms.Label();
            this.FromFile_Table_F6_TextBox = new System.Windows.Forms.TextBox();
            this.MA1_Label = new System.Windows.Forms.Label();
            this.FromFile_Table_T1_TextBox = new System.Windows.Forms.TextBox();
            this.FromFile_Table_T2_TextBox = new System.Windows.Forms.TextBox();
            this.FromFile_Table_T3_TextBox = new System.Windows.Forms.TextBox();
            this.FromFile_Table_T4_TextBox = new System.Windows.Forms.TextBox();
            this.FromFile_Table_T5_TextBox = new System.Windows.Forms.TextBox();
            this.FromFile_Table_T6_TextBox = new System.Windows.Forms.TextBox();
            this.FromFile_Sub_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_Table_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_Cutdown_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_DecimalMode_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_Neg_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_Div_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_Multi_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_NULL_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_Add_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_Table_Default_TextBox = new System.Windows.Forms.TextBox();
            this.FromFile_Cutdown_TextBox = new System.Windows.Forms.TextBox();
            this.FromFile_DecimalMode_TextBox = new System.Windows.Forms.TextBox();
            this.FromFile_OP_TextBox = new System.Windows.Forms.TextBox();
            this.FromFile_R_Panel = new System.Windows.Forms.Panel();
            this.FromFile_ReadConst_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_ReadConst_TextBox = new System.Windows.Forms.TextBox();
            this.FromFile_ReadMark_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_ReadMark_ComboBox = new System.Windows.Forms.ComboBox();
            this.FromFile_ReadTo_SP_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_DropCHAR_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_ReadBytes_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_ReadBytes_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FromFile_Keep_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_ReadTo_CM_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_DropCHAR_TextBox = new System.Windows.Forms.TextBox();
            this.FromFile_ReadTo_SP_TextBox = new System.Windows.Forms.TextBox();
            this.FromFile_ReadTo_CM_ComboBox = new System.Windows.Forms.ComboBox();
            this.MB1_Label = new System.Windows.Forms.Label();
            this.FromFile_W_Panel = new System.Windows.Forms.Panel();
            this.FromFile_GoOnIf_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_GoOnIf_TextBox = new System.Windows.Forms.TextBox();
            this.FromFile_JudgeMark_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_JudgeMark_ComboBox = new System.Windows.Forms.ComboBox();
            this.FromFile_SaveTo_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_NoSave_RadioButton = new System.Windows.Forms.RadioButton();
            this.FromFile_SaveTo_ComboBox = new System.Windows.Forms.ComboBox();
            this.fileTask_Content_BindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ToFile_R_Panel = new System.Windows.Forms.Panel();
            this.ToFile_LoadSegment_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ToFile_LoadSegment_RadioButton = new System.Windows.Forms.RadioButton();
            this.ToFile_ReadConst_RadioButton = new System.Windows.Forms.RadioButton();
            this.ToFile_ReadMark_RadioButton = new System.Windows.Forms.RadioButton();
            this.ToFile_LoadFrom_RadioButton = new System.Windows.Forms.RadioButton();
            this.ToFile_Keep_RadioButton = new System.Windows.Forms.RadioButton();
            this.ToFile_ReadMark_ComboBox = new System.Windows.Forms.ComboBox();
            this.ToFile_LoadFrom_ComboBox = new System.Windows.Forms.ComboBox();
            this.fileTask_Content_BindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.ToFile_ReadConst_TextBox = new System.Windows.Forms.TextBox();
            this.ToFile_W_Panel = new System.Windows.Forms.Panel();
            this.ToFile_Jump_RadioButton = new System.Windows.Forms.RadioButton();
            this.ToFile_JudgeMark_RadioButton = new System.Windows.Forms.RadioButton();
            this.ToFile_JudgeMark_ComboBox = new System.Windows.Forms.ComboBox();
            this.ToFile_WriteWith_SP_RadioButton = new System.Windows.Forms.RadioButton();
            this.ToFile_WriteDirectly_RadioButton = new System.Windows.Forms.RadioButton();
            this.ToFile_GoOnIf_RadioButton = new System.Windows.Forms.RadioButton();
            this.ToFile_WriteBytes_RadioButton = new System.Windows.Forms.RadioButton();
            this.ToFile_Jump_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ToFile_WriteBytes_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ToFile_WriteWith_CM_RadioButton = new System.Windows.Forms.RadioButton();
            this.ToFile_Jump_TextBox = new System.Windows.Forms.TextBox();
            this.ToFile_GoOnIf_TextBox = new System.Windows.Forms.TextBox();
            this.ToFile_WriteWith_SP_TextBox = new System.Windows.Forms.TextBox();
            this.ToFile_WriteWith_CM_ComboBox = new System.Windows.Forms.ComboBox();
            this.MB3_Label = new System.Windows.Forms.Label();
            this.MB2_Label = new System.Windows.Forms.Label();
            this.ToFile_NoSave_RadioButton = new System.Windows.Forms.RadioButton();
            this.MB4_Label = new System.Windows.Forms.Label();
            this.ToFile_LoadSegment_TextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WinFresh_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxTrans_NumericUpDown)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileTask_DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileTask_BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Interval_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.target_BindingSource)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptc_DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptc_BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptc_BindingNavigator)).BeginInit();
            this.ptc_BindingNavigator.SuspendLayout();
            this.ptc_TableLayoutPanel.SuspendLayout();
            this.FromToFile_CM_Panel.SuspendLayout();
            this.Table_No_Panel.SuspendLayout();
            this.FromFile_R_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromFile_ReadBytes_NumericUpDown)).BeginInit();
            this.FromFile_W_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileTask_Content_BindingSource1)).BeginInit();
            this.ToFile_R_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToFile_LoadSegment_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileTask_Content_BindingSource2)).BeginInit();
            this.ToFile_W_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToFile_Jump_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToFile_WriteBytes_NumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // uiDataSet
            // 
            this.uiDataSet.DataSetName = "UIDataSet";
            this.uiDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.UndoneClear_CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.Save_Button);
            this.splitContainer1.Panel1.Controls.Add(this.WinFresh_NumericUpDown);
            this.splitContainer1.Panel1.Controls.Add(this.MaxTrans_NumericUpDown);
            this.splitContainer1.Panel1.Controls.Add(this.TCPListen_CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.UDPSearch_CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.WinType_CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.TimeCali_CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.WinTCP_ComboBox);
            this.splitContainer1.Panel1.Controls.Add(this.Identify_ComboBox);
            this.splitContainer1.Panel1.Controls.Add(this.WinFresh_Label);
            this.splitContainer1.Panel1.Controls.Add(this.MaxTrans_Label);
            this.splitContainer1.Panel1.Controls.Add(this.winTCPkeyL_Label);
            this.splitContainer1.Panel1.Controls.Add(this.winTCPkey_Label);
            this.splitContainer1.Panel1.Controls.Add(this.WinTCP_Label);
            this.splitContainer1.Panel1.Controls.Add(this.TCPScan_Label);
            this.splitContainer1.Panel1.Controls.Add(this.DeviceList_Label);
            this.splitContainer1.Panel1.Controls.Add(this.Identify_Label);
            this.splitContainer1.Panel1.Controls.Add(this.BufferFolder_Label);
            this.splitContainer1.Panel1.Controls.Add(this.WinTCP_TextBox);
            this.splitContainer1.Panel1.Controls.Add(this.TCPScan_TextBox);
            this.splitContainer1.Panel1.Controls.Add(this.DeviceList_TextBox);
            this.splitContainer1.Panel1.Controls.Add(this.BufferFolder_TextBox);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1018, 542);
            this.splitContainer1.SplitterDistance = 299;
            this.splitContainer1.TabIndex = 1;
            // 
            // UndoneClear_CheckBox
            // 
            this.UndoneClear_CheckBox.AutoSize = true;
            this.UndoneClear_CheckBox.Location = new System.Drawing.Point(16, 440);
            this.UndoneClear_CheckBox.Name = "UndoneClear_CheckBox";
            this.UndoneClear_CheckBox.Size = new System.Drawing.Size(90, 16);
            this.UndoneClear_CheckBox.TabIndex = 12;
            this.UndoneClear_CheckBox.Text = "UndoneClear";
            this.UndoneClear_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Save_Button
            // 
            this.Save_Button.ForeColor = System.Drawing.Color.Red;
            this.Save_Button.Location = new System.Drawing.Point(16, 509);
            this.Save_Button.Name = "Save_Button";
            this.Save_Button.Size = new System.Drawing.Size(263, 23);
            this.Save_Button.TabIndex = 11;
            this.Save_Button.Text = "Save to TELLEDOR.ini";
            this.Save_Button.UseVisualStyleBackColor = true;
            this.Save_Button.Click += new System.EventHandler(this.Save_Button_Click);
            // 
            // WinFresh_NumericUpDown
            // 
            this.WinFresh_NumericUpDown.Location = new System.Drawing.Point(141, 482);
            this.WinFresh_NumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.WinFresh_NumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WinFresh_NumericUpDown.Name = "WinFresh_NumericUpDown";
            this.WinFresh_NumericUpDown.Size = new System.Drawing.Size(138, 21);
            this.WinFresh_NumericUpDown.TabIndex = 10;
            this.WinFresh_NumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // MaxTrans_NumericUpDown
            // 
            this.MaxTrans_NumericUpDown.Location = new System.Drawing.Point(110, 346);
            this.MaxTrans_NumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.MaxTrans_NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MaxTrans_NumericUpDown.Name = "MaxTrans_NumericUpDown";
            this.MaxTrans_NumericUpDown.Size = new System.Drawing.Size(169, 21);
            this.MaxTrans_NumericUpDown.TabIndex = 5;
            this.MaxTrans_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // TCPListen_CheckBox
            // 
            this.TCPListen_CheckBox.AutoSize = true;
            this.TCPListen_CheckBox.Location = new System.Drawing.Point(16, 396);
            this.TCPListen_CheckBox.Name = "TCPListen_CheckBox";
            this.TCPListen_CheckBox.Size = new System.Drawing.Size(78, 16);
            this.TCPListen_CheckBox.TabIndex = 7;
            this.TCPListen_CheckBox.Text = "TCPListen";
            this.TCPListen_CheckBox.UseVisualStyleBackColor = true;
            this.TCPListen_CheckBox.CheckedChanged += new System.EventHandler(this.TCPListen_CheckBox_CheckedChanged);
            // 
            // UDPSearch_CheckBox
            // 
            this.UDPSearch_CheckBox.AutoSize = true;
            this.UDPSearch_CheckBox.Location = new System.Drawing.Point(16, 375);
            this.UDPSearch_CheckBox.Name = "UDPSearch_CheckBox";
            this.UDPSearch_CheckBox.Size = new System.Drawing.Size(78, 16);
            this.UDPSearch_CheckBox.TabIndex = 6;
            this.UDPSearch_CheckBox.Text = "UDPSearch";
            this.UDPSearch_CheckBox.UseVisualStyleBackColor = true;
            this.UDPSearch_CheckBox.CheckedChanged += new System.EventHandler(this.UDPSearch_CheckBox_CheckedChanged);
            // 
            // WinType_CheckBox
            // 
            this.WinType_CheckBox.AutoSize = true;
            this.WinType_CheckBox.Location = new System.Drawing.Point(16, 462);
            this.WinType_CheckBox.Name = "WinType_CheckBox";
            this.WinType_CheckBox.Size = new System.Drawing.Size(66, 16);
            this.WinType_CheckBox.TabIndex = 9;
            this.WinType_CheckBox.Text = "WinType";
            this.WinType_CheckBox.UseVisualStyleBackColor = true;
            this.WinType_CheckBox.CheckedChanged += new System.EventHandler(this.WinType_CheckBox_CheckedChanged);
            // 
            // TimeCali_CheckBox
            // 
            this.TimeCali_CheckBox.AutoSize = true;
            this.TimeCali_CheckBox.Location = new System.Drawing.Point(16, 418);
            this.TimeCali_CheckBox.Name = "TimeCali_CheckBox";
            this.TimeCali_CheckBox.Size = new System.Drawing.Size(72, 16);
            this.TimeCali_CheckBox.TabIndex = 8;
            this.TimeCali_CheckBox.Text = "TimeCali";
            this.TimeCali_CheckBox.UseVisualStyleBackColor = true;
            // 
            // WinTCP_ComboBox
            // 
            this.WinTCP_ComboBox.FormattingEnabled = true;
            this.WinTCP_ComboBox.Items.AddRange(new object[] {
            "IP",
            "IPP",
            "Name",
            "MAC"});
            this.WinTCP_ComboBox.Location = new System.Drawing.Point(110, 293);
            this.WinTCP_ComboBox.Name = "WinTCP_ComboBox";
            this.WinTCP_ComboBox.Size = new System.Drawing.Size(169, 20);
            this.WinTCP_ComboBox.TabIndex = 1;
            this.WinTCP_ComboBox.SelectedIndexChanged += new System.EventHandler(this.WinTCP_ComboBox_SelectedIndexChanged);
            // 
            // Identify_ComboBox
            // 
            this.Identify_ComboBox.FormattingEnabled = true;
            this.Identify_ComboBox.Items.AddRange(new object[] {
            "IP",
            "IPP",
            "Name",
            "MAC"});
            this.Identify_ComboBox.Location = new System.Drawing.Point(110, 35);
            this.Identify_ComboBox.Name = "Identify_ComboBox";
            this.Identify_ComboBox.Size = new System.Drawing.Size(169, 20);
            this.Identify_ComboBox.TabIndex = 1;
            // 
            // WinFresh_Label
            // 
            this.WinFresh_Label.AutoSize = true;
            this.WinFresh_Label.Location = new System.Drawing.Point(53, 486);
            this.WinFresh_Label.Name = "WinFresh_Label";
            this.WinFresh_Label.Size = new System.Drawing.Size(53, 12);
            this.WinFresh_Label.TabIndex = 1;
            this.WinFresh_Label.Text = "WinFresh";
            // 
            // MaxTrans_Label
            // 
            this.MaxTrans_Label.AutoSize = true;
            this.MaxTrans_Label.Location = new System.Drawing.Point(14, 348);
            this.MaxTrans_Label.Name = "MaxTrans_Label";
            this.MaxTrans_Label.Size = new System.Drawing.Size(53, 12);
            this.MaxTrans_Label.TabIndex = 1;
            this.MaxTrans_Label.Text = "MaxTrans";
            // 
            // winTCPkeyL_Label
            // 
            this.winTCPkeyL_Label.AutoSize = true;
            this.winTCPkeyL_Label.Location = new System.Drawing.Point(89, 324);
            this.winTCPkeyL_Label.Name = "winTCPkeyL_Label";
            this.winTCPkeyL_Label.Size = new System.Drawing.Size(17, 12);
            this.winTCPkeyL_Label.TabIndex = 1;
            this.winTCPkeyL_Label.Tag = "";
            this.winTCPkeyL_Label.Text = "00";
            // 
            // winTCPkey_Label
            // 
            this.winTCPkey_Label.AutoSize = true;
            this.winTCPkey_Label.Location = new System.Drawing.Point(35, 324);
            this.winTCPkey_Label.Name = "winTCPkey_Label";
            this.winTCPkey_Label.Size = new System.Drawing.Size(53, 12);
            this.winTCPkey_Label.TabIndex = 1;
            this.winTCPkey_Label.Tag = "";
            this.winTCPkey_Label.Text = "AES Hex:";
            // 
            // WinTCP_Label
            // 
            this.WinTCP_Label.AutoSize = true;
            this.WinTCP_Label.Location = new System.Drawing.Point(14, 296);
            this.WinTCP_Label.Name = "WinTCP_Label";
            this.WinTCP_Label.Size = new System.Drawing.Size(41, 12);
            this.WinTCP_Label.TabIndex = 1;
            this.WinTCP_Label.Tag = "";
            this.WinTCP_Label.Text = "WinTCP";
            // 
            // TCPScan_Label
            // 
            this.TCPScan_Label.AutoSize = true;
            this.TCPScan_Label.Location = new System.Drawing.Point(14, 196);
            this.TCPScan_Label.Name = "TCPScan_Label";
            this.TCPScan_Label.Size = new System.Drawing.Size(47, 12);
            this.TCPScan_Label.TabIndex = 1;
            this.TCPScan_Label.Tag = "";
            this.TCPScan_Label.Text = "TCPScan";
            // 
            // DeviceList_Label
            // 
            this.DeviceList_Label.AutoSize = true;
            this.DeviceList_Label.Location = new System.Drawing.Point(14, 78);
            this.DeviceList_Label.Name = "DeviceList_Label";
            this.DeviceList_Label.Size = new System.Drawing.Size(65, 12);
            this.DeviceList_Label.TabIndex = 1;
            this.DeviceList_Label.Text = "DeviceList";
            // 
            // Identify_Label
            // 
            this.Identify_Label.AutoSize = true;
            this.Identify_Label.Location = new System.Drawing.Point(14, 38);
            this.Identify_Label.Name = "Identify_Label";
            this.Identify_Label.Size = new System.Drawing.Size(53, 12);
            this.Identify_Label.TabIndex = 1;
            this.Identify_Label.Text = "Identify";
            // 
            // BufferFolder_Label
            // 
            this.BufferFolder_Label.AutoSize = true;
            this.BufferFolder_Label.Location = new System.Drawing.Point(14, 11);
            this.BufferFolder_Label.Name = "BufferFolder_Label";
            this.BufferFolder_Label.Size = new System.Drawing.Size(77, 12);
            this.BufferFolder_Label.TabIndex = 1;
            this.BufferFolder_Label.Text = "BufferFolder";
            // 
            // WinTCP_TextBox
            // 
            this.WinTCP_TextBox.Location = new System.Drawing.Point(110, 319);
            this.WinTCP_TextBox.Name = "WinTCP_TextBox";
            this.WinTCP_TextBox.Size = new System.Drawing.Size(169, 21);
            this.WinTCP_TextBox.TabIndex = 4;
            this.WinTCP_TextBox.TextChanged += new System.EventHandler(this.WinTCP_TextBox_TextChanged);
            this.WinTCP_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WinTCP_TextBox_KeyPress);
            // 
            // TCPScan_TextBox
            // 
            this.TCPScan_TextBox.Location = new System.Drawing.Point(110, 177);
            this.TCPScan_TextBox.Multiline = true;
            this.TCPScan_TextBox.Name = "TCPScan_TextBox";
            this.TCPScan_TextBox.Size = new System.Drawing.Size(169, 110);
            this.TCPScan_TextBox.TabIndex = 4;
            // 
            // DeviceList_TextBox
            // 
            this.DeviceList_TextBox.Location = new System.Drawing.Point(110, 61);
            this.DeviceList_TextBox.Multiline = true;
            this.DeviceList_TextBox.Name = "DeviceList_TextBox";
            this.DeviceList_TextBox.Size = new System.Drawing.Size(169, 110);
            this.DeviceList_TextBox.TabIndex = 3;
            // 
            // BufferFolder_TextBox
            // 
            this.BufferFolder_TextBox.Enabled = false;
            this.BufferFolder_TextBox.Location = new System.Drawing.Point(110, 8);
            this.BufferFolder_TextBox.Name = "BufferFolder_TextBox";
            this.BufferFolder_TextBox.Size = new System.Drawing.Size(169, 21);
            this.BufferFolder_TextBox.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer5);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer2.Size = new System.Drawing.Size(715, 542);
            this.splitContainer2.SplitterDistance = 149;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer5
            // 
            this.splitContainer5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.fileTask_DataGridView);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.Format_S3_Button);
            this.splitContainer5.Panel2.Controls.Add(this.Format_S2_Button);
            this.splitContainer5.Panel2.Controls.Add(this.Clear_Button);
            this.splitContainer5.Panel2.Controls.Add(this.Format_S1_Button);
            this.splitContainer5.Panel2.Controls.Add(this.Format_Label);
            this.splitContainer5.Panel2.Controls.Add(this.FileName_Label);
            this.splitContainer5.Panel2.Controls.Add(this.Interval_Label);
            this.splitContainer5.Panel2.Controls.Add(this.Format_ForEdit_Segment_TextBox);
            this.splitContainer5.Panel2.Controls.Add(this.Format_Init_TextBox);
            this.splitContainer5.Panel2.Controls.Add(this.Command_TextBox);
            this.splitContainer5.Panel2.Controls.Add(this.FileName3_TextBox);
            this.splitContainer5.Panel2.Controls.Add(this.FileName_TextBox);
            this.splitContainer5.Panel2.Controls.Add(this.FileName2_TextBox);
            this.splitContainer5.Panel2.Controls.Add(this.Interval_NumericUpDown);
            this.splitContainer5.Panel2.Controls.Add(this.FileName1_TextBox);
            this.splitContainer5.Panel2.Controls.Add(this.Target_Label);
            this.splitContainer5.Panel2.Controls.Add(this.Target_ForEdit_ComboBox);
            this.splitContainer5.Panel2.Controls.Add(this.Command_Label);
            this.splitContainer5.Size = new System.Drawing.Size(715, 149);
            this.splitContainer5.SplitterDistance = 283;
            this.splitContainer5.TabIndex = 0;
            // 
            // fileTask_DataGridView
            // 
            this.fileTask_DataGridView.AutoGenerateColumns = false;
            this.fileTask_DataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.fileTask_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fileTask_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.intervalDataGridViewTextBoxColumn,
            this.targetDataGridViewTextBoxColumn,
            this.fileNameDataGridViewTextBoxColumn,
            this.commandDataGridViewTextBoxColumn,
            this.formatInitDataGridViewTextBoxColumn,
            this.formatSegmentDataGridViewTextBoxColumn});
            this.fileTask_DataGridView.DataSource = this.fileTask_BindingSource;
            this.fileTask_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileTask_DataGridView.Location = new System.Drawing.Point(0, 0);
            this.fileTask_DataGridView.Name = "fileTask_DataGridView";
            this.fileTask_DataGridView.RowHeadersWidth = 20;
            this.fileTask_DataGridView.RowTemplate.Height = 23;
            this.fileTask_DataGridView.Size = new System.Drawing.Size(279, 145);
            this.fileTask_DataGridView.TabIndex = 0;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.FillWeight = 50F;
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // intervalDataGridViewTextBoxColumn
            // 
            this.intervalDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.intervalDataGridViewTextBoxColumn.DataPropertyName = "Interval";
            this.intervalDataGridViewTextBoxColumn.FillWeight = 80F;
            this.intervalDataGridViewTextBoxColumn.HeaderText = "Interval";
            this.intervalDataGridViewTextBoxColumn.Name = "intervalDataGridViewTextBoxColumn";
            this.intervalDataGridViewTextBoxColumn.ReadOnly = true;
            this.intervalDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // targetDataGridViewTextBoxColumn
            // 
            this.targetDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.targetDataGridViewTextBoxColumn.DataPropertyName = "Target";
            this.targetDataGridViewTextBoxColumn.HeaderText = "Target";
            this.targetDataGridViewTextBoxColumn.Name = "targetDataGridViewTextBoxColumn";
            this.targetDataGridViewTextBoxColumn.ReadOnly = true;
            this.targetDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // fileNameDataGridViewTextBoxColumn
            // 
            this.fileNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fileNameDataGridViewTextBoxColumn.DataPropertyName = "FileName";
            this.fileNameDataGridViewTextBoxColumn.HeaderText = "FileName";
            this.fileNameDataGridViewTextBoxColumn.Name = "fileNameDataGridViewTextBoxColumn";
            this.fileNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.fileNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // commandDataGridViewTextBoxColumn
            // 
            this.commandDataGridViewTextBoxColumn.DataPropertyName = "Command";
            this.commandDataGridViewTextBoxColumn.HeaderText = "Command";
            this.commandDataGridViewTextBoxColumn.Name = "commandDataGridViewTextBoxColumn";
            this.commandDataGridViewTextBoxColumn.ReadOnly = true;
            this.commandDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.commandDataGridViewTextBoxColumn.Visible = false;
            // 
            // formatInitDataGridViewTextBoxColumn
            // 
            this.formatInitDataGridViewTextBoxColumn.DataPropertyName = "Format_Init";
            this.formatInitDataGridViewTextBoxColumn.HeaderText = "Format_Init";
            this.formatInitDataGridViewTextBoxColumn.Name = "formatInitDataGridViewTextBoxColumn";
            this.formatInitDataGridViewTextBoxColumn.ReadOnly = true;
            this.formatInitDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.formatInitDataGridViewTextBoxColumn.Visible = false;
            // 
            // formatSegmentDataGridViewTextBoxColumn
            // 
            this.formatSegmentDataGridViewTextBoxColumn.DataPropertyName = "Format_Segment";
            this.formatSegmentDataGridViewTextBoxColumn.HeaderText = "Format_Segment";
            this.formatSegmentDataGridViewTextBoxColumn.Name = "formatSegmentDataGridViewTextBoxColumn";
            this.formatSegmentDataGridViewTextBoxColumn.ReadOnly = true;
            this.formatSegmentDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.formatSegmentDataGridViewTextBoxColumn.Visible = false;
            // 
            // fileTask_BindingSource
            // 
            this.fileTask_BindingSource.AllowNew = false;
            this.fileTask_BindingSource.DataMember = "FileTask";
            this.fileTask_BindingSource.DataSource = this.uiDataSet;
            this.fileTask_BindingSource.CurrentChanged += new System.EventHandler(this.fileTask_BindingSource_CurrentChanged);
            // 
            // Format_S3_Button
            // 
            this.Format_S3_Button.Location = new System.Drawing.Point(229, 112);
            this.Format_S3_Button.Name = "Format_S3_Button";
            this.Format_S3_Button.Size = new System.Drawing.Size(100, 23);
            this.Format_S3_Button.TabIndex = 5;
            this.Format_S3_Button.Text = "Format_S3";
            this.Format_S3_Button.UseVisualStyleBackColor = true;
            this.Format_S3_Button.Click += new System.EventHandler(this.Format_S3_Button_Click);
            // 
            // Format_S2_Button
            // 
            this.Format_S2_Button.Location = new System.Drawing.Point(123, 112);
            this.Format_S2_Button.Name = "Format_S2_Button";
            this.Format_S2_Button.Size = new System.Drawing.Size(100, 23);
            this.Format_S2_Button.TabIndex = 5;
            this.Format_S2_Button.Text = "Format_S2";
            this.Format_S2_Button.UseVisualStyleBackColor = true;
            this.Format_S2_Button.Click += new System.EventHandler(this.Format_S2_Button_Click);
            // 
            // Clear_Button
            // 
            this.Clear_Button.Location = new System.Drawing.Point(335, 112);
            this.Clear_Button.Name = "Clear_Button";
            this.Clear_Button.Size = new System.Drawing.Size(79, 23);
            this.Clear_Button.TabIndex = 5;
            this.Clear_Button.Text = "Clear";
            this.Clear_Button.UseVisualStyleBackColor = true;
            this.Clear_Button.Click += new System.EventHandler(this.Clear_Button_Click);
            // 
            // Format_S1_Button
            // 
            this.Format_S1_Button.Location = new System.Drawing.Point(17, 112);
            this.Format_S1_Button.Name = "Format_S1_Button";
            this.Format_S1_Button.Size = new System.Drawing.Size(100, 23);
            this.Format_S1_Button.TabIndex = 5;
            this.Format_S1_Button.Text = "Format_S1";
            this.Format_S1_Button.UseVisualStyleBackColor = true;
            this.Format_S1_Button.Click += new System.EventHandler(this.Format_S1_Button_Click);
            // 
            // Format_Label
            // 
            this.Format_Label.AutoSize = true;
            this.Format_Label.Location = new System.Drawing.Point(16, 62);
            this.Format_Label.Name = "Format_Label";
            this.Format_Label.Size = new System.Drawing.Size(41, 12);
            this.Format_Label.TabIndex = 1;
            this.Format_Label.Text = "Format";
            // 
            // FileName_Label
            // 
            this.FileName_Label.AutoSize = true;
            this.FileName_Label.Location = new System.Drawing.Point(16, 38);
            this.FileName_Label.Name = "FileName_Label";
            this.FileName_Label.Size = new System.Drawing.Size(53, 12);
            this.FileName_Label.TabIndex = 1;
            this.FileName_Label.Text = "FileName";
            // 
            // Interval_Label
            // 
            this.Interval_Label.AutoSize = true;
            this.Interval_Label.Location = new System.Drawing.Point(15, 10);
            this.Interval_Label.Name = "Interval_Label";
            this.Interval_Label.Size = new System.Drawing.Size(53, 12);
            this.Interval_Label.TabIndex = 1;
            this.Interval_Label.Text = "Interval";
            // 
            // Format_ForEdit_Segment_TextBox
            // 
            this.Format_ForEdit_Segment_TextBox.Location = new System.Drawing.Point(220, 59);
            this.Format_ForEdit_Segment_TextBox.Name = "Format_ForEdit_Segment_TextBox";
            this.Format_ForEdit_Segment_TextBox.Size = new System.Drawing.Size(194, 21);
            this.Format_ForEdit_Segment_TextBox.TabIndex = 0;
            this.Format_ForEdit_Segment_TextBox.TextChanged += new System.EventHandler(this.Format_Segment_TextBox_TextChanged);
            // 
            // Format_Init_TextBox
            // 
            this.Format_Init_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fileTask_BindingSource, "Format_Init", true));
            this.Format_Init_TextBox.Enabled = false;
            this.Format_Init_TextBox.Location = new System.Drawing.Point(86, 59);
            this.Format_Init_TextBox.Name = "Format_Init_TextBox";
            this.Format_Init_TextBox.Size = new System.Drawing.Size(128, 21);
            this.Format_Init_TextBox.TabIndex = 0;
            // 
            // Command_TextBox
            // 
            this.Command_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fileTask_BindingSource, "Command", true));
            this.Command_TextBox.Enabled = false;
            this.Command_TextBox.Location = new System.Drawing.Point(216, 8);
            this.Command_TextBox.Name = "Command_TextBox";
            this.Command_TextBox.Size = new System.Drawing.Size(198, 21);
            this.Command_TextBox.TabIndex = 0;
            // 
            // FileName3_TextBox
            // 
            this.FileName3_TextBox.Location = new System.Drawing.Point(237, 34);
            this.FileName3_TextBox.Name = "FileName3_TextBox";
            this.FileName3_TextBox.Size = new System.Drawing.Size(177, 21);
            this.FileName3_TextBox.TabIndex = 0;
            this.FileName3_TextBox.TextChanged += new System.EventHandler(this.FileName_TextBox_TextChanged);
            // 
            // FileName_TextBox
            // 
            this.FileName_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fileTask_BindingSource, "FileName", true));
            this.FileName_TextBox.Location = new System.Drawing.Point(86, 34);
            this.FileName_TextBox.Name = "FileName_TextBox";
            this.FileName_TextBox.Size = new System.Drawing.Size(328, 21);
            this.FileName_TextBox.TabIndex = 0;
            this.FileName_TextBox.TextChanged += new System.EventHandler(this.FileName_TextBox_TextChanged);
            // 
            // FileName2_TextBox
            // 
            this.FileName2_TextBox.Location = new System.Drawing.Point(59, 34);
            this.FileName2_TextBox.Name = "FileName2_TextBox";
            this.FileName2_TextBox.Size = new System.Drawing.Size(172, 21);
            this.FileName2_TextBox.TabIndex = 0;
            this.FileName2_TextBox.TextChanged += new System.EventHandler(this.FileName_TextBox_TextChanged);
            // 
            // Interval_NumericUpDown
            // 
            this.Interval_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.fileTask_BindingSource, "Interval", true));
            this.Interval_NumericUpDown.Location = new System.Drawing.Point(86, 8);
            this.Interval_NumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Interval_NumericUpDown.Name = "Interval_NumericUpDown";
            this.Interval_NumericUpDown.Size = new System.Drawing.Size(59, 21);
            this.Interval_NumericUpDown.TabIndex = 4;
            this.Interval_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // FileName1_TextBox
            // 
            this.FileName1_TextBox.Enabled = false;
            this.FileName1_TextBox.Location = new System.Drawing.Point(17, 34);
            this.FileName1_TextBox.Name = "FileName1_TextBox";
            this.FileName1_TextBox.Size = new System.Drawing.Size(36, 21);
            this.FileName1_TextBox.TabIndex = 0;
            this.FileName1_TextBox.TextChanged += new System.EventHandler(this.FileName_TextBox_TextChanged);
            // 
            // Target_Label
            // 
            this.Target_Label.AutoSize = true;
            this.Target_Label.Location = new System.Drawing.Point(15, 89);
            this.Target_Label.Name = "Target_Label";
            this.Target_Label.Size = new System.Drawing.Size(41, 12);
            this.Target_Label.TabIndex = 1;
            this.Target_Label.Text = "Target";
            // 
            // Target_ForEdit_ComboBox
            // 
            this.Target_ForEdit_ComboBox.DataSource = this.target_BindingSource;
            this.Target_ForEdit_ComboBox.DisplayMember = "Name";
            this.Target_ForEdit_ComboBox.FormattingEnabled = true;
            this.Target_ForEdit_ComboBox.Location = new System.Drawing.Point(86, 86);
            this.Target_ForEdit_ComboBox.Name = "Target_ForEdit_ComboBox";
            this.Target_ForEdit_ComboBox.Size = new System.Drawing.Size(328, 20);
            this.Target_ForEdit_ComboBox.TabIndex = 2;
            this.Target_ForEdit_ComboBox.ValueMember = "Name";
            this.Target_ForEdit_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Target_ForEdit_ComboBox_SelectedIndexChanged);
            // 
            // target_BindingSource
            // 
            this.target_BindingSource.DataMember = "FileTask_Target";
            this.target_BindingSource.DataSource = this.uiDataSet;
            // 
            // Command_Label
            // 
            this.Command_Label.AutoSize = true;
            this.Command_Label.Location = new System.Drawing.Point(155, 10);
            this.Command_Label.Name = "Command_Label";
            this.Command_Label.Size = new System.Drawing.Size(47, 12);
            this.Command_Label.TabIndex = 1;
            this.Command_Label.Text = "Command";
            // 
            // splitContainer4
            // 
            this.splitContainer4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.ptc_DataGridView);
            this.splitContainer4.Panel1.Controls.Add(this.ptc_BindingNavigator);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.AutoScroll = true;
            this.splitContainer4.Panel2.Controls.Add(this.ptc_TableLayoutPanel);
            this.splitContainer4.Size = new System.Drawing.Size(715, 389);
            this.splitContainer4.SplitterDistance = 177;
            this.splitContainer4.TabIndex = 0;
            // 
            // ptc_DataGridView
            // 
            this.ptc_DataGridView.AllowUserToAddRows = false;
            this.ptc_DataGridView.AutoGenerateColumns = false;
            this.ptc_DataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ptc_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ptc_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn1,
            this.cMD1DataGridViewTextBoxColumn,
            this.display1DataGridViewTextBoxColumn,
            this.cMD2DataGridViewTextBoxColumn,
            this.display2DataGridViewTextBoxColumn,
            this.cMD3DataGridViewTextBoxColumn,
            this.display3DataGridViewTextBoxColumn});
            this.ptc_DataGridView.DataSource = this.ptc_BindingSource;
            this.ptc_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptc_DataGridView.Location = new System.Drawing.Point(0, 25);
            this.ptc_DataGridView.Name = "ptc_DataGridView";
            this.ptc_DataGridView.RowHeadersWidth = 20;
            this.ptc_DataGridView.RowTemplate.Height = 23;
            this.ptc_DataGridView.Size = new System.Drawing.Size(711, 148);
            this.ptc_DataGridView.TabIndex = 0;
            this.ptc_DataGridView.CurrentCellChanged += new System.EventHandler(this.ptc_DataGridView_CurrentCellChanged);
            // 
            // iDDataGridViewTextBoxColumn1
            // 
            this.iDDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn1.FillWeight = 20F;
            this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
            this.iDDataGridViewTextBoxColumn1.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.iDDataGridViewTextBoxColumn1.Visible = false;
            // 
            // cMD1DataGridViewTextBoxColumn
            // 
            this.cMD1DataGridViewTextBoxColumn.DataPropertyName = "CMD1";
            this.cMD1DataGridViewTextBoxColumn.HeaderText = "CMD1";
            this.cMD1DataGridViewTextBoxColumn.Name = "cMD1DataGridViewTextBoxColumn";
            this.cMD1DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMD1DataGridViewTextBoxColumn.Visible = false;
            // 
            // display1DataGridViewTextBoxColumn
            // 
            this.display1DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.display1DataGridViewTextBoxColumn.DataPropertyName = "Display1";
            this.display1DataGridViewTextBoxColumn.HeaderText = "Read From";
            this.display1DataGridViewTextBoxColumn.Name = "display1DataGridViewTextBoxColumn";
            this.display1DataGridViewTextBoxColumn.ReadOnly = true;
            this.display1DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cMD2DataGridViewTextBoxColumn
            // 
            this.cMD2DataGridViewTextBoxColumn.DataPropertyName = "CMD2";
            this.cMD2DataGridViewTextBoxColumn.HeaderText = "CMD2";
            this.cMD2DataGridViewTextBoxColumn.Name = "cMD2DataGridViewTextBoxColumn";
            this.cMD2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMD2DataGridViewTextBoxColumn.Visible = false;
            // 
            // display2DataGridViewTextBoxColumn
            // 
            this.display2DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.display2DataGridViewTextBoxColumn.DataPropertyName = "Display2";
            this.display2DataGridViewTextBoxColumn.HeaderText = "Calculate";
            this.display2DataGridViewTextBoxColumn.Name = "display2DataGridViewTextBoxColumn";
            this.display2DataGridViewTextBoxColumn.ReadOnly = true;
            this.display2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cMD3DataGridViewTextBoxColumn
            // 
            this.cMD3DataGridViewTextBoxColumn.DataPropertyName = "CMD3";
            this.cMD3DataGridViewTextBoxColumn.HeaderText = "CMD3";
            this.cMD3DataGridViewTextBoxColumn.Name = "cMD3DataGridViewTextBoxColumn";
            this.cMD3DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMD3DataGridViewTextBoxColumn.Visible = false;
            // 
            // display3DataGridViewTextBoxColumn
            // 
            this.display3DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.display3DataGridViewTextBoxColumn.DataPropertyName = "Display3";
            this.display3DataGridViewTextBoxColumn.HeaderText = "Write To";
            this.display3DataGridViewTextBoxColumn.Name = "display3DataGridViewTextBoxColumn";
            this.display3DataGridViewTextBoxColumn.ReadOnly = true;
            this.display3DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ptc_BindingSource
            // 
            this.ptc_BindingSource.DataMember = "PTC";
            this.ptc_BindingSource.DataSource = this.uiDataSet;
            // 
            // ptc_BindingNavigator
            // 
            this.ptc_BindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.ptc_BindingNavigator.BindingSource = this.ptc_BindingSource;
            this.ptc_BindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.ptc_BindingNavigator.DeleteItem = null;
            this.ptc_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.arrow_up_ToolStripButton,
            this.arrow_down_ToolStripButton});
            this.ptc_BindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.ptc_BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.ptc_BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.ptc_BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.ptc_BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.ptc_BindingNavigator.Name = "ptc_BindingNavigator";
            this.ptc_BindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.ptc_BindingNavigator.Size = new System.Drawing.Size(711, 25);
            this.ptc_BindingNavigator.TabIndex = 1;
            this.ptc_BindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "新添";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "总项数";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "移到第一条记录";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "移到上一条记录";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "当前位置";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "移到下一条记录";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "移到最后一条记录";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "删除";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // arrow_up_ToolStripButton
            // 
            this.arrow_up_ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.arrow_up_ToolStripButton.Image = global::NorneRa.Properties.Resources.Arrow_Up;
            this.arrow_up_ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.arrow_up_ToolStripButton.Name = "arrow_up_ToolStripButton";
            this.arrow_up_ToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.arrow_up_ToolStripButton.Text = "Up";
            this.arrow_up_ToolStripButton.Click += new System.EventHandler(this.arrow_up_ToolStripButton_Click);
            // 
            // arrow_down_ToolStripButton
            // 
            this.arrow_down_ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.arrow_down_ToolStripButton.Image = global::NorneRa.Properties.Resources.Arrow_Down;
            this.arrow_down_ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.arrow_down_ToolStripButton.Name = "arrow_down_ToolStripButton";
            this.arrow_down_ToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.arrow_down_ToolStripButton.Text = "Down";
            this.arrow_down_ToolStripButton.Click += new System.EventHandler(this.arrow_down_ToolStripButton_Click);
            // 
            // ptc_TableLayoutPanel
            // 
            this.ptc_TableLayoutPanel.AutoScroll = true;
            this.ptc_TableLayoutPanel.ColumnCount = 1;
            this.ptc_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ptc_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ptc_TableLayoutPanel.Controls.Add(this.FromToFile_CM_Panel, 0, 1);
            this.ptc_TableLayoutPanel.Controls.Add(this.FromFile_R_Panel, 0, 0);
            this.ptc_TableLayoutPanel.Controls.Add(this.FromFile_W_Panel, 0, 2);
            this.ptc_TableLayoutPanel.Controls.Add(this.ToFile_R_Panel, 0, 3);
            this.ptc_TableLayoutPanel.Controls.Add(this.ToFile_W_Panel, 0, 4);
            this.ptc_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptc_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ptc_TableLayoutPanel.Name = "ptc_TableLayoutPanel";
            this.ptc_TableLayoutPanel.RowCount = 5;
            this.ptc_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ptc_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ptc_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ptc_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ptc_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ptc_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ptc_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ptc_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ptc_TableLayoutPanel.Size = new System.Drawing.Size(711, 204);
            this.ptc_TableLayoutPanel.TabIndex = 0;
            // 
            // FromToFile_CM_Panel
            // 
            this.FromToFile_CM_Panel.Controls.Add(this.Table_No_Panel);
            this.FromToFile_CM_Panel.Controls.Add(this.FromFile_Sub_RadioButton);
            this.FromToFile_CM_Panel.Controls.Add(this.FromFile_Table_RadioButton);
            this.FromToFile_CM_Panel.Controls.Add(this.FromFile_Cutdown_RadioButton);
            this.FromToFile_CM_Panel.Controls.Add(this.FromFile_DecimalMode_RadioButton);
            this.FromToFile_CM_Panel.Controls.Add(this.FromFile_Neg_RadioButton);
            this.FromToFile_CM_Panel.Controls.Add(this.FromFile_Div_RadioButton);
            this.FromToFile_CM_Panel.Controls.Add(this.FromFile_Multi_RadioButton);
            this.FromToFile_CM_Panel.Controls.Add(this.FromFile_NULL_RadioButton);
            this.FromToFile_CM_Panel.Controls.Add(this.FromFile_Add_RadioButton);
            this.FromToFile_CM_Panel.Controls.Add(this.FromFile_Table_Default_TextBox);
            this.FromToFile_CM_Panel.Controls.Add(this.FromFile_Cutdown_TextBox);
            this.FromToFile_CM_Panel.Controls.Add(this.FromFile_DecimalMode_TextBox);
            this.FromToFile_CM_Panel.Controls.Add(this.FromFile_OP_TextBox);
            this.FromToFile_CM_Panel.Location = new System.Drawing.Point(3, 159);
            this.FromToFile_CM_Panel.Name = "FromToFile_CM_Panel";
            this.FromToFile_CM_Panel.Size = new System.Drawing.Size(667, 201);
            this.FromToFile_CM_Panel.TabIndex = 1;
            // 
            // Table_No_Panel
            // 
            this.Table_No_Panel.Controls.Add(this.FromFile_Table_F1_TextBox);
            this.Table_No_Panel.Controls.Add(this.MA6_Label);
            this.Table_No_Panel.Controls.Add(this.FromFile_Table_F2_TextBox);
            this.Table_No_Panel.Controls.Add(this.MA5_Label);
            this.Table_No_Panel.Controls.Add(this.FromFile_Table_F3_TextBox);
            this.Table_No_Panel.Controls.Add(this.MA4_Label);
            this.Table_No_Panel.Controls.Add(this.FromFile_Table_F4_TextBox);
            this.Table_No_Panel.Controls.Add(this.MA3_Label);
            this.Table_No_Panel.Controls.Add(this.FromFile_Table_F5_TextBox);
            this.Table_No_Panel.Controls.Add(this.MA2_Label);
            this.Table_No_Panel.Controls.Add(this.FromFile_Table_F6_TextBox);
            this.Table_No_Panel.Controls.Add(this.MA1_Label);
            this.Table_No_Panel.Controls.Add(this.FromFile_Table_T1_TextBox);
            this.Table_No_Panel.Controls.Add(this.FromFile_Table_T2_TextBox);
            this.Table_No_Panel.Controls.Add(this.FromFile_Table_T3_TextBox);
            this.Table_No_Panel.Controls.Add(this.FromFile_Table_T4_TextBox);
            this.Table_No_Panel.Controls.Add(this.FromFile_Table_T5_TextBox);
            this.Table_No_Panel.Controls.Add(this.FromFile_Table_T6_TextBox);
            this.Table_No_Panel.Location = new System.Drawing.Point(389, 32);
            this.Table_No_Panel.Name = "Table_No_Panel";
            this.Table_No_Panel.Size = new System.Drawing.Size(241, 163);
            this.Table_No_Panel.TabIndex = 1;
            // 
            // FromFile_Table_F1_TextBox
            // 
            this.FromFile_Table_F1_TextBox.Location = new System.Drawing.Point(3, 3);
            this.FromFile_Table_F1_TextBox.Name = "FromFile_Table_F1_TextBox";
            this.FromFile_Table_F1_TextBox.Size = new System.Drawing.Size(100, 21);
            this.FromFile_Table_F1_TextBox.TabIndex = 0;
            this.FromFile_Table_F1_TextBox.TextChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // MA6_Label
            // 
            this.MA6_Label.AutoSize = true;
            this.MA6_Label.Location = new System.Drawing.Point(109, 142);
            this.MA6_Label.Name = "MA6_Label";
            this.MA6_Label.Size = new System.Drawing.Size(17, 12);
            this.MA6_Label.TabIndex = 1;
            this.MA6_Label.Text = ">>";
            // 
            // FromFile_Table_F2_TextBox
            // 
            this.FromFile_Table_F2_TextBox.Location = new System.Drawing.Point(3, 29);
            this.FromFile_Table_F2_TextBox.Name = "FromFile_Table_F2_TextBox";
            this.FromFile_Table_F2_TextBox.Size = new System.Drawing.Size(100, 21);
            this.FromFile_Table_F2_TextBox.TabIndex = 0;
            this.FromFile_Table_F2_TextBox.TextChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // MA5_Label
            // 
            this.MA5_Label.AutoSize = true;
            this.MA5_Label.Location = new System.Drawing.Point(109, 115);
            this.MA5_Label.Name = "MA5_Label";
            this.MA5_Label.Size = new System.Drawing.Size(17, 12);
            this.MA5_Label.TabIndex = 1;
            this.MA5_Label.Text = ">>";
            // 
            // FromFile_Table_F3_TextBox
            // 
            this.FromFile_Table_F3_TextBox.Location = new System.Drawing.Point(3, 56);
            this.FromFile_Table_F3_TextBox.Name = "FromFile_Table_F3_TextBox";
            this.FromFile_Table_F3_TextBox.Size = new System.Drawing.Size(100, 21);
            this.FromFile_Table_F3_TextBox.TabIndex = 0;
            this.FromFile_Table_F3_TextBox.TextChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // MA4_Label
            // 
            this.MA4_Label.AutoSize = true;
            this.MA4_Label.Location = new System.Drawing.Point(109, 88);
            this.MA4_Label.Name = "MA4_Label";
            this.MA4_Label.Size = new System.Drawing.Size(17, 12);
            this.MA4_Label.TabIndex = 1;
            this.MA4_Label.Text = ">>";
            // 
            // FromFile_Table_F4_TextBox
            // 
            this.FromFile_Table_F4_TextBox.Location = new System.Drawing.Point(3, 83);
            this.FromFile_Table_F4_TextBox.Name = "FromFile_Table_F4_TextBox";
            this.FromFile_Table_F4_TextBox.Size = new System.Drawing.Size(100, 21);
            this.FromFile_Table_F4_TextBox.TabIndex = 0;
            this.FromFile_Table_F4_TextBox.TextChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // MA3_Label
            // 
            this.MA3_Label.AutoSize = true;
            this.MA3_Label.Location = new System.Drawing.Point(109, 61);
            this.MA3_Label.Name = "MA3_Label";
            this.MA3_Label.Size = new System.Drawing.Size(17, 12);
            this.MA3_Label.TabIndex = 1;
            this.MA3_Label.Text = ">>";
            // 
            // FromFile_Table_F5_TextBox
            // 
            this.FromFile_Table_F5_TextBox.Location = new System.Drawing.Point(3, 110);
            this.FromFile_Table_F5_TextBox.Name = "FromFile_Table_F5_TextBox";
            this.FromFile_Table_F5_TextBox.Size = new System.Drawing.Size(100, 21);
            this.FromFile_Table_F5_TextBox.TabIndex = 0;
            this.FromFile_Table_F5_TextBox.TextChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // MA2_Label
            // 
            this.MA2_Label.AutoSize = true;
            this.MA2_Label.Location = new System.Drawing.Point(109, 34);
            this.MA2_Label.Name = "MA2_Label";
            this.MA2_Label.Size = new System.Drawing.Size(17, 12);
            this.MA2_Label.TabIndex = 1;
            this.MA2_Label.Text = ">>";
            // 
            // FromFile_Table_F6_TextBox
            // 
            this.FromFile_Table_F6_TextBox.Location = new System.Drawing.Point(3, 137);
            this.FromFile_Table_F6_TextBox.Name = "FromFile_Table_F6_TextBox";
            this.FromFile_Table_F6_TextBox.Size = new System.Drawing.Size(100, 21);
            this.FromFile_Table_F6_TextBox.TabIndex = 0;
            this.FromFile_Table_F6_TextBox.TextChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // MA1_Label
            // 
            this.MA1_Label.AutoSize = true;
            this.MA1_Label.Location = new System.Drawing.Point(109, 6);
            this.MA1_Label.Name = "MA1_Label";
            this.MA1_Label.Size = new System.Drawing.Size(17, 12);
            this.MA1_Label.TabIndex = 1;
            this.MA1_Label.Text = ">>";
            // 
            // FromFile_Table_T1_TextBox
            // 
            this.FromFile_Table_T1_TextBox.Location = new System.Drawing.Point(132, 2);
            this.FromFile_Table_T1_TextBox.Name = "FromFile_Table_T1_TextBox";
            this.FromFile_Table_T1_TextBox.Size = new System.Drawing.Size(100, 21);
            this.FromFile_Table_T1_TextBox.TabIndex = 0;
            this.FromFile_Table_T1_TextBox.TextChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_Table_T2_TextBox
            // 
            this.FromFile_Table_T2_TextBox.Location = new System.Drawing.Point(132, 30);
            this.FromFile_Table_T2_TextBox.Name = "FromFile_Table_T2_TextBox";
            this.FromFile_Table_T2_TextBox.Size = new System.Drawing.Size(100, 21);
            this.FromFile_Table_T2_TextBox.TabIndex = 0;
            this.FromFile_Table_T2_TextBox.TextChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_Table_T3_TextBox
            // 
            this.FromFile_Table_T3_TextBox.Location = new System.Drawing.Point(132, 57);
            this.FromFile_Table_T3_TextBox.Name = "FromFile_Table_T3_TextBox";
            this.FromFile_Table_T3_TextBox.Size = new System.Drawing.Size(100, 21);
            this.FromFile_Table_T3_TextBox.TabIndex = 0;
            this.FromFile_Table_T3_TextBox.TextChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_Table_T4_TextBox
            // 
            this.FromFile_Table_T4_TextBox.Location = new System.Drawing.Point(132, 84);
            this.FromFile_Table_T4_TextBox.Name = "FromFile_Table_T4_TextBox";
            this.FromFile_Table_T4_TextBox.Size = new System.Drawing.Size(100, 21);
            this.FromFile_Table_T4_TextBox.TabIndex = 0;
            this.FromFile_Table_T4_TextBox.TextChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_Table_T5_TextBox
            // 
            this.FromFile_Table_T5_TextBox.Location = new System.Drawing.Point(132, 111);
            this.FromFile_Table_T5_TextBox.Name = "FromFile_Table_T5_TextBox";
            this.FromFile_Table_T5_TextBox.Size = new System.Drawing.Size(100, 21);
            this.FromFile_Table_T5_TextBox.TabIndex = 0;
            this.FromFile_Table_T5_TextBox.TextChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_Table_T6_TextBox
            // 
            this.FromFile_Table_T6_TextBox.Location = new System.Drawing.Point(132, 138);
            this.FromFile_Table_T6_TextBox.Name = "FromFile_Table_T6_TextBox";
            this.FromFile_Table_T6_TextBox.Size = new System.Drawing.Size(100, 21);
            this.FromFile_Table_T6_TextBox.TabIndex = 0;
            this.FromFile_Table_T6_TextBox.TextChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_Sub_RadioButton
            // 
            this.FromFile_Sub_RadioButton.AutoSize = true;
            this.FromFile_Sub_RadioButton.Location = new System.Drawing.Point(75, 29);
            this.FromFile_Sub_RadioButton.Name = "FromFile_Sub_RadioButton";
            this.FromFile_Sub_RadioButton.Size = new System.Drawing.Size(29, 16);
            this.FromFile_Sub_RadioButton.TabIndex = 0;
            this.FromFile_Sub_RadioButton.TabStop = true;
            this.FromFile_Sub_RadioButton.Text = "-";
            this.FromFile_Sub_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_Sub_RadioButton.CheckedChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_Table_RadioButton
            // 
            this.FromFile_Table_RadioButton.AutoSize = true;
            this.FromFile_Table_RadioButton.Location = new System.Drawing.Point(347, 7);
            this.FromFile_Table_RadioButton.Name = "FromFile_Table_RadioButton";
            this.FromFile_Table_RadioButton.Size = new System.Drawing.Size(107, 16);
            this.FromFile_Table_RadioButton.TabIndex = 0;
            this.FromFile_Table_RadioButton.TabStop = true;
            this.FromFile_Table_RadioButton.Text = "Table: Default";
            this.FromFile_Table_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_Table_RadioButton.CheckedChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_Cutdown_RadioButton
            // 
            this.FromFile_Cutdown_RadioButton.AutoSize = true;
            this.FromFile_Cutdown_RadioButton.Location = new System.Drawing.Point(25, 126);
            this.FromFile_Cutdown_RadioButton.Name = "FromFile_Cutdown_RadioButton";
            this.FromFile_Cutdown_RadioButton.Size = new System.Drawing.Size(137, 16);
            this.FromFile_Cutdown_RadioButton.TabIndex = 0;
            this.FromFile_Cutdown_RadioButton.TabStop = true;
            this.FromFile_Cutdown_RadioButton.Text = "Cutdown string into";
            this.FromFile_Cutdown_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_Cutdown_RadioButton.CheckedChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_DecimalMode_RadioButton
            // 
            this.FromFile_DecimalMode_RadioButton.AutoSize = true;
            this.FromFile_DecimalMode_RadioButton.Location = new System.Drawing.Point(25, 100);
            this.FromFile_DecimalMode_RadioButton.Name = "FromFile_DecimalMode_RadioButton";
            this.FromFile_DecimalMode_RadioButton.Size = new System.Drawing.Size(143, 16);
            this.FromFile_DecimalMode_RadioButton.TabIndex = 0;
            this.FromFile_DecimalMode_RadioButton.TabStop = true;
            this.FromFile_DecimalMode_RadioButton.Text = "Convert into decimal";
            this.FromFile_DecimalMode_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_DecimalMode_RadioButton.CheckedChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_Neg_RadioButton
            // 
            this.FromFile_Neg_RadioButton.AutoSize = true;
            this.FromFile_Neg_RadioButton.Location = new System.Drawing.Point(25, 78);
            this.FromFile_Neg_RadioButton.Name = "FromFile_Neg_RadioButton";
            this.FromFile_Neg_RadioButton.Size = new System.Drawing.Size(71, 16);
            this.FromFile_Neg_RadioButton.TabIndex = 0;
            this.FromFile_Neg_RadioButton.TabStop = true;
            this.FromFile_Neg_RadioButton.Text = "Negative";
            this.FromFile_Neg_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_Neg_RadioButton.CheckedChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_Div_RadioButton
            // 
            this.FromFile_Div_RadioButton.AutoSize = true;
            this.FromFile_Div_RadioButton.Location = new System.Drawing.Point(175, 29);
            this.FromFile_Div_RadioButton.Name = "FromFile_Div_RadioButton";
            this.FromFile_Div_RadioButton.Size = new System.Drawing.Size(29, 16);
            this.FromFile_Div_RadioButton.TabIndex = 0;
            this.FromFile_Div_RadioButton.TabStop = true;
            this.FromFile_Div_RadioButton.Text = "/";
            this.FromFile_Div_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_Div_RadioButton.CheckedChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_Multi_RadioButton
            // 
            this.FromFile_Multi_RadioButton.AutoSize = true;
            this.FromFile_Multi_RadioButton.Location = new System.Drawing.Point(125, 29);
            this.FromFile_Multi_RadioButton.Name = "FromFile_Multi_RadioButton";
            this.FromFile_Multi_RadioButton.Size = new System.Drawing.Size(29, 16);
            this.FromFile_Multi_RadioButton.TabIndex = 0;
            this.FromFile_Multi_RadioButton.TabStop = true;
            this.FromFile_Multi_RadioButton.Text = "*";
            this.FromFile_Multi_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_Multi_RadioButton.CheckedChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_NULL_RadioButton
            // 
            this.FromFile_NULL_RadioButton.AutoSize = true;
            this.FromFile_NULL_RadioButton.Location = new System.Drawing.Point(25, 7);
            this.FromFile_NULL_RadioButton.Name = "FromFile_NULL_RadioButton";
            this.FromFile_NULL_RadioButton.Size = new System.Drawing.Size(83, 16);
            this.FromFile_NULL_RadioButton.TabIndex = 0;
            this.FromFile_NULL_RadioButton.TabStop = true;
            this.FromFile_NULL_RadioButton.Text = "Do nothing";
            this.FromFile_NULL_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_NULL_RadioButton.CheckedChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_Add_RadioButton
            // 
            this.FromFile_Add_RadioButton.AutoSize = true;
            this.FromFile_Add_RadioButton.Location = new System.Drawing.Point(25, 29);
            this.FromFile_Add_RadioButton.Name = "FromFile_Add_RadioButton";
            this.FromFile_Add_RadioButton.Size = new System.Drawing.Size(29, 16);
            this.FromFile_Add_RadioButton.TabIndex = 0;
            this.FromFile_Add_RadioButton.TabStop = true;
            this.FromFile_Add_RadioButton.Text = "+";
            this.FromFile_Add_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_Add_RadioButton.CheckedChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_Table_Default_TextBox
            // 
            this.FromFile_Table_Default_TextBox.Enabled = false;
            this.FromFile_Table_Default_TextBox.Location = new System.Drawing.Point(469, 6);
            this.FromFile_Table_Default_TextBox.Name = "FromFile_Table_Default_TextBox";
            this.FromFile_Table_Default_TextBox.Size = new System.Drawing.Size(152, 21);
            this.FromFile_Table_Default_TextBox.TabIndex = 0;
            // 
            // FromFile_Cutdown_TextBox
            // 
            this.FromFile_Cutdown_TextBox.Location = new System.Drawing.Point(180, 125);
            this.FromFile_Cutdown_TextBox.Name = "FromFile_Cutdown_TextBox";
            this.FromFile_Cutdown_TextBox.Size = new System.Drawing.Size(63, 21);
            this.FromFile_Cutdown_TextBox.TabIndex = 0;
            this.FromFile_Cutdown_TextBox.TextChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_DecimalMode_TextBox
            // 
            this.FromFile_DecimalMode_TextBox.Location = new System.Drawing.Point(180, 98);
            this.FromFile_DecimalMode_TextBox.Name = "FromFile_DecimalMode_TextBox";
            this.FromFile_DecimalMode_TextBox.Size = new System.Drawing.Size(63, 21);
            this.FromFile_DecimalMode_TextBox.TabIndex = 0;
            this.FromFile_DecimalMode_TextBox.TextChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_OP_TextBox
            // 
            this.FromFile_OP_TextBox.Location = new System.Drawing.Point(40, 48);
            this.FromFile_OP_TextBox.Name = "FromFile_OP_TextBox";
            this.FromFile_OP_TextBox.Size = new System.Drawing.Size(164, 21);
            this.FromFile_OP_TextBox.TabIndex = 0;
            this.FromFile_OP_TextBox.TextChanged += new System.EventHandler(this.FromToFile_CM_Changed);
            // 
            // FromFile_R_Panel
            // 
            this.FromFile_R_Panel.Controls.Add(this.FromFile_ReadConst_RadioButton);
            this.FromFile_R_Panel.Controls.Add(this.FromFile_ReadConst_TextBox);
            this.FromFile_R_Panel.Controls.Add(this.FromFile_ReadMark_RadioButton);
            this.FromFile_R_Panel.Controls.Add(this.FromFile_ReadMark_ComboBox);
            this.FromFile_R_Panel.Controls.Add(this.FromFile_ReadTo_SP_RadioButton);
            this.FromFile_R_Panel.Controls.Add(this.FromFile_DropCHAR_RadioButton);
            this.FromFile_R_Panel.Controls.Add(this.FromFile_ReadBytes_RadioButton);
            this.FromFile_R_Panel.Controls.Add(this.FromFile_ReadBytes_NumericUpDown);
            this.FromFile_R_Panel.Controls.Add(this.FromFile_Keep_RadioButton);
            this.FromFile_R_Panel.Controls.Add(this.FromFile_ReadTo_CM_RadioButton);
            this.FromFile_R_Panel.Controls.Add(this.FromFile_DropCHAR_TextBox);
            this.FromFile_R_Panel.Controls.Add(this.FromFile_ReadTo_SP_TextBox);
            this.FromFile_R_Panel.Controls.Add(this.FromFile_ReadTo_CM_ComboBox);
            this.FromFile_R_Panel.Controls.Add(this.MB1_Label);
            this.FromFile_R_Panel.Location = new System.Drawing.Point(3, 3);
            this.FromFile_R_Panel.Name = "FromFile_R_Panel";
            this.FromFile_R_Panel.Size = new System.Drawing.Size(667, 150);
            this.FromFile_R_Panel.TabIndex = 0;
            // 
            // FromFile_ReadConst_RadioButton
            // 
            this.FromFile_ReadConst_RadioButton.AutoSize = true;
            this.FromFile_ReadConst_RadioButton.Location = new System.Drawing.Point(370, 13);
            this.FromFile_ReadConst_RadioButton.Name = "FromFile_ReadConst_RadioButton";
            this.FromFile_ReadConst_RadioButton.Size = new System.Drawing.Size(83, 16);
            this.FromFile_ReadConst_RadioButton.TabIndex = 7;
            this.FromFile_ReadConst_RadioButton.TabStop = true;
            this.FromFile_ReadConst_RadioButton.Text = "Read Const";
            this.FromFile_ReadConst_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_ReadConst_RadioButton.CheckedChanged += new System.EventHandler(this.FromFile_R_Changed);
            // 
            // FromFile_ReadConst_TextBox
            // 
            this.FromFile_ReadConst_TextBox.Location = new System.Drawing.Point(467, 12);
            this.FromFile_ReadConst_TextBox.Name = "FromFile_ReadConst_TextBox";
            this.FromFile_ReadConst_TextBox.Size = new System.Drawing.Size(147, 21);
            this.FromFile_ReadConst_TextBox.TabIndex = 8;
            this.FromFile_ReadConst_TextBox.TextChanged += new System.EventHandler(this.FromFile_R_Changed);
            // 
            // FromFile_ReadMark_RadioButton
            // 
            this.FromFile_ReadMark_RadioButton.AutoSize = true;
            this.FromFile_ReadMark_RadioButton.Location = new System.Drawing.Point(370, 38);
            this.FromFile_ReadMark_RadioButton.Name = "FromFile_ReadMark_RadioButton";
            this.FromFile_ReadMark_RadioButton.Size = new System.Drawing.Size(77, 16);
            this.FromFile_ReadMark_RadioButton.TabIndex = 6;
            this.FromFile_ReadMark_RadioButton.TabStop = true;
            this.FromFile_ReadMark_RadioButton.Text = "Read Mark";
            this.FromFile_ReadMark_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_ReadMark_RadioButton.CheckedChanged += new System.EventHandler(this.FromFile_R_Changed);
            // 
            // FromFile_ReadMark_ComboBox
            // 
            this.FromFile_ReadMark_ComboBox.DisplayMember = "Display";
            this.FromFile_ReadMark_ComboBox.FormattingEnabled = true;
            this.FromFile_ReadMark_ComboBox.Location = new System.Drawing.Point(467, 37);
            this.FromFile_ReadMark_ComboBox.Name = "FromFile_ReadMark_ComboBox";
            this.FromFile_ReadMark_ComboBox.Size = new System.Drawing.Size(147, 20);
            this.FromFile_ReadMark_ComboBox.TabIndex = 5;
            this.FromFile_ReadMark_ComboBox.ValueMember = "Command";
            this.FromFile_ReadMark_ComboBox.SelectedValueChanged += new System.EventHandler(this.FromFile_R_Changed);
            // 
            // FromFile_ReadTo_SP_RadioButton
            // 
            this.FromFile_ReadTo_SP_RadioButton.AutoSize = true;
            this.FromFile_ReadTo_SP_RadioButton.Location = new System.Drawing.Point(25, 66);
            this.FromFile_ReadTo_SP_RadioButton.Name = "FromFile_ReadTo_SP_RadioButton";
            this.FromFile_ReadTo_SP_RadioButton.Size = new System.Drawing.Size(149, 16);
            this.FromFile_ReadTo_SP_RadioButton.TabIndex = 0;
            this.FromFile_ReadTo_SP_RadioButton.TabStop = true;
            this.FromFile_ReadTo_SP_RadioButton.Text = "Read To Special CHAR:";
            this.FromFile_ReadTo_SP_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_ReadTo_SP_RadioButton.CheckedChanged += new System.EventHandler(this.FromFile_R_Changed);
            // 
            // FromFile_DropCHAR_RadioButton
            // 
            this.FromFile_DropCHAR_RadioButton.AutoSize = true;
            this.FromFile_DropCHAR_RadioButton.Location = new System.Drawing.Point(25, 119);
            this.FromFile_DropCHAR_RadioButton.Name = "FromFile_DropCHAR_RadioButton";
            this.FromFile_DropCHAR_RadioButton.Size = new System.Drawing.Size(137, 16);
            this.FromFile_DropCHAR_RadioButton.TabIndex = 0;
            this.FromFile_DropCHAR_RadioButton.TabStop = true;
            this.FromFile_DropCHAR_RadioButton.Text = "Drop until NOT CHAR";
            this.FromFile_DropCHAR_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_DropCHAR_RadioButton.CheckedChanged += new System.EventHandler(this.FromFile_R_Changed);
            // 
            // FromFile_ReadBytes_RadioButton
            // 
            this.FromFile_ReadBytes_RadioButton.AutoSize = true;
            this.FromFile_ReadBytes_RadioButton.Location = new System.Drawing.Point(25, 93);
            this.FromFile_ReadBytes_RadioButton.Name = "FromFile_ReadBytes_RadioButton";
            this.FromFile_ReadBytes_RadioButton.Size = new System.Drawing.Size(47, 16);
            this.FromFile_ReadBytes_RadioButton.TabIndex = 0;
            this.FromFile_ReadBytes_RadioButton.TabStop = true;
            this.FromFile_ReadBytes_RadioButton.Text = "Read";
            this.FromFile_ReadBytes_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_ReadBytes_RadioButton.CheckedChanged += new System.EventHandler(this.FromFile_R_Changed);
            // 
            // FromFile_ReadBytes_NumericUpDown
            // 
            this.FromFile_ReadBytes_NumericUpDown.Location = new System.Drawing.Point(93, 91);
            this.FromFile_ReadBytes_NumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.FromFile_ReadBytes_NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.FromFile_ReadBytes_NumericUpDown.Name = "FromFile_ReadBytes_NumericUpDown";
            this.FromFile_ReadBytes_NumericUpDown.Size = new System.Drawing.Size(69, 21);
            this.FromFile_ReadBytes_NumericUpDown.TabIndex = 4;
            this.FromFile_ReadBytes_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.FromFile_ReadBytes_NumericUpDown.ValueChanged += new System.EventHandler(this.FromFile_R_Changed);
            // 
            // FromFile_Keep_RadioButton
            // 
            this.FromFile_Keep_RadioButton.AutoSize = true;
            this.FromFile_Keep_RadioButton.Location = new System.Drawing.Point(25, 13);
            this.FromFile_Keep_RadioButton.Name = "FromFile_Keep_RadioButton";
            this.FromFile_Keep_RadioButton.Size = new System.Drawing.Size(173, 16);
            this.FromFile_Keep_RadioButton.TabIndex = 0;
            this.FromFile_Keep_RadioButton.TabStop = true;
            this.FromFile_Keep_RadioButton.Text = "Keep Data From Upper Line";
            this.FromFile_Keep_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_Keep_RadioButton.CheckedChanged += new System.EventHandler(this.FromFile_R_Changed);
            // 
            // FromFile_ReadTo_CM_RadioButton
            // 
            this.FromFile_ReadTo_CM_RadioButton.AutoSize = true;
            this.FromFile_ReadTo_CM_RadioButton.Location = new System.Drawing.Point(25, 38);
            this.FromFile_ReadTo_CM_RadioButton.Name = "FromFile_ReadTo_CM_RadioButton";
            this.FromFile_ReadTo_CM_RadioButton.Size = new System.Drawing.Size(65, 16);
            this.FromFile_ReadTo_CM_RadioButton.TabIndex = 0;
            this.FromFile_ReadTo_CM_RadioButton.TabStop = true;
            this.FromFile_ReadTo_CM_RadioButton.Text = "Read To";
            this.FromFile_ReadTo_CM_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_ReadTo_CM_RadioButton.CheckedChanged += new System.EventHandler(this.FromFile_R_Changed);
            // 
            // FromFile_DropCHAR_TextBox
            // 
            this.FromFile_DropCHAR_TextBox.Location = new System.Drawing.Point(197, 118);
            this.FromFile_DropCHAR_TextBox.Name = "FromFile_DropCHAR_TextBox";
            this.FromFile_DropCHAR_TextBox.Size = new System.Drawing.Size(72, 21);
            this.FromFile_DropCHAR_TextBox.TabIndex = 0;
            this.FromFile_DropCHAR_TextBox.TextChanged += new System.EventHandler(this.FromFile_R_Changed);
            // 
            // FromFile_ReadTo_SP_TextBox
            // 
            this.FromFile_ReadTo_SP_TextBox.Location = new System.Drawing.Point(197, 64);
            this.FromFile_ReadTo_SP_TextBox.Name = "FromFile_ReadTo_SP_TextBox";
            this.FromFile_ReadTo_SP_TextBox.Size = new System.Drawing.Size(72, 21);
            this.FromFile_ReadTo_SP_TextBox.TabIndex = 0;
            this.FromFile_ReadTo_SP_TextBox.TextChanged += new System.EventHandler(this.FromFile_R_Changed);
            // 
            // FromFile_ReadTo_CM_ComboBox
            // 
            this.FromFile_ReadTo_CM_ComboBox.FormattingEnabled = true;
            this.FromFile_ReadTo_CM_ComboBox.Location = new System.Drawing.Point(107, 35);
            this.FromFile_ReadTo_CM_ComboBox.Name = "FromFile_ReadTo_CM_ComboBox";
            this.FromFile_ReadTo_CM_ComboBox.Size = new System.Drawing.Size(162, 20);
            this.FromFile_ReadTo_CM_ComboBox.TabIndex = 2;
            this.FromFile_ReadTo_CM_ComboBox.SelectedValueChanged += new System.EventHandler(this.FromFile_R_Changed);
            // 
            // MB1_Label
            // 
            this.MB1_Label.AutoSize = true;
            this.MB1_Label.Location = new System.Drawing.Point(168, 95);
            this.MB1_Label.Name = "MB1_Label";
            this.MB1_Label.Size = new System.Drawing.Size(35, 12);
            this.MB1_Label.TabIndex = 1;
            this.MB1_Label.Text = "BYTES";
            // 
            // FromFile_W_Panel
            // 
            this.FromFile_W_Panel.Controls.Add(this.FromFile_GoOnIf_RadioButton);
            this.FromFile_W_Panel.Controls.Add(this.FromFile_GoOnIf_TextBox);
            this.FromFile_W_Panel.Controls.Add(this.FromFile_JudgeMark_RadioButton);
            this.FromFile_W_Panel.Controls.Add(this.FromFile_JudgeMark_ComboBox);
            this.FromFile_W_Panel.Controls.Add(this.FromFile_SaveTo_RadioButton);
            this.FromFile_W_Panel.Controls.Add(this.FromFile_NoSave_RadioButton);
            this.FromFile_W_Panel.Controls.Add(this.FromFile_SaveTo_ComboBox);
            this.FromFile_W_Panel.Location = new System.Drawing.Point(3, 366);
            this.FromFile_W_Panel.Name = "FromFile_W_Panel";
            this.FromFile_W_Panel.Size = new System.Drawing.Size(667, 129);
            this.FromFile_W_Panel.TabIndex = 2;
            // 
            // FromFile_GoOnIf_RadioButton
            // 
            this.FromFile_GoOnIf_RadioButton.AutoSize = true;
            this.FromFile_GoOnIf_RadioButton.Location = new System.Drawing.Point(25, 58);
            this.FromFile_GoOnIf_RadioButton.Name = "FromFile_GoOnIf_RadioButton";
            this.FromFile_GoOnIf_RadioButton.Size = new System.Drawing.Size(83, 16);
            this.FromFile_GoOnIf_RadioButton.TabIndex = 10;
            this.FromFile_GoOnIf_RadioButton.TabStop = true;
            this.FromFile_GoOnIf_RadioButton.Text = "Go on if =";
            this.FromFile_GoOnIf_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_GoOnIf_RadioButton.CheckedChanged += new System.EventHandler(this.FromFile_W_Changed);
            // 
            // FromFile_GoOnIf_TextBox
            // 
            this.FromFile_GoOnIf_TextBox.Location = new System.Drawing.Point(125, 57);
            this.FromFile_GoOnIf_TextBox.Name = "FromFile_GoOnIf_TextBox";
            this.FromFile_GoOnIf_TextBox.Size = new System.Drawing.Size(144, 21);
            this.FromFile_GoOnIf_TextBox.TabIndex = 9;
            this.FromFile_GoOnIf_TextBox.TextChanged += new System.EventHandler(this.FromFile_W_Changed);
            // 
            // FromFile_JudgeMark_RadioButton
            // 
            this.FromFile_JudgeMark_RadioButton.AutoSize = true;
            this.FromFile_JudgeMark_RadioButton.Location = new System.Drawing.Point(25, 85);
            this.FromFile_JudgeMark_RadioButton.Name = "FromFile_JudgeMark_RadioButton";
            this.FromFile_JudgeMark_RadioButton.Size = new System.Drawing.Size(83, 16);
            this.FromFile_JudgeMark_RadioButton.TabIndex = 8;
            this.FromFile_JudgeMark_RadioButton.TabStop = true;
            this.FromFile_JudgeMark_RadioButton.Text = "Judge Mark";
            this.FromFile_JudgeMark_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_JudgeMark_RadioButton.CheckedChanged += new System.EventHandler(this.FromFile_W_Changed);
            // 
            // FromFile_JudgeMark_ComboBox
            // 
            this.FromFile_JudgeMark_ComboBox.DisplayMember = "Display";
            this.FromFile_JudgeMark_ComboBox.FormattingEnabled = true;
            this.FromFile_JudgeMark_ComboBox.Location = new System.Drawing.Point(125, 84);
            this.FromFile_JudgeMark_ComboBox.Name = "FromFile_JudgeMark_ComboBox";
            this.FromFile_JudgeMark_ComboBox.Size = new System.Drawing.Size(144, 20);
            this.FromFile_JudgeMark_ComboBox.TabIndex = 7;
            this.FromFile_JudgeMark_ComboBox.ValueMember = "Command";
            this.FromFile_JudgeMark_ComboBox.SelectedValueChanged += new System.EventHandler(this.FromFile_W_Changed);
            // 
            // FromFile_SaveTo_RadioButton
            // 
            this.FromFile_SaveTo_RadioButton.AutoSize = true;
            this.FromFile_SaveTo_RadioButton.Location = new System.Drawing.Point(25, 35);
            this.FromFile_SaveTo_RadioButton.Name = "FromFile_SaveTo_RadioButton";
            this.FromFile_SaveTo_RadioButton.Size = new System.Drawing.Size(65, 16);
            this.FromFile_SaveTo_RadioButton.TabIndex = 2;
            this.FromFile_SaveTo_RadioButton.TabStop = true;
            this.FromFile_SaveTo_RadioButton.Text = "Save To";
            this.FromFile_SaveTo_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_SaveTo_RadioButton.CheckedChanged += new System.EventHandler(this.FromFile_W_Changed);
            // 
            // FromFile_NoSave_RadioButton
            // 
            this.FromFile_NoSave_RadioButton.AutoSize = true;
            this.FromFile_NoSave_RadioButton.Location = new System.Drawing.Point(25, 11);
            this.FromFile_NoSave_RadioButton.Name = "FromFile_NoSave_RadioButton";
            this.FromFile_NoSave_RadioButton.Size = new System.Drawing.Size(83, 16);
            this.FromFile_NoSave_RadioButton.TabIndex = 2;
            this.FromFile_NoSave_RadioButton.TabStop = true;
            this.FromFile_NoSave_RadioButton.Text = "Do nothing";
            this.FromFile_NoSave_RadioButton.UseVisualStyleBackColor = true;
            this.FromFile_NoSave_RadioButton.CheckedChanged += new System.EventHandler(this.FromFile_W_Changed);
            // 
            // FromFile_SaveTo_ComboBox
            // 
            this.FromFile_SaveTo_ComboBox.DataSource = this.fileTask_Content_BindingSource1;
            this.FromFile_SaveTo_ComboBox.DisplayMember = "Display";
            this.FromFile_SaveTo_ComboBox.FormattingEnabled = true;
            this.FromFile_SaveTo_ComboBox.Location = new System.Drawing.Point(125, 31);
            this.FromFile_SaveTo_ComboBox.Name = "FromFile_SaveTo_ComboBox";
            this.FromFile_SaveTo_ComboBox.Size = new System.Drawing.Size(144, 20);
            this.FromFile_SaveTo_ComboBox.TabIndex = 2;
            this.FromFile_SaveTo_ComboBox.ValueMember = "Command";
            this.FromFile_SaveTo_ComboBox.SelectedValueChanged += new System.EventHandler(this.FromFile_W_Changed);
            // 
            // fileTask_Content_BindingSource1
            // 
            this.fileTask_Content_BindingSource1.DataMember = "FileTask_Content";
            this.fileTask_Content_BindingSource1.DataSource = this.uiDataSet;
            // 
            // ToFile_R_Panel
            // 
            this.ToFile_R_Panel.Controls.Add(this.ToFile_LoadSegment_NumericUpDown);
            this.ToFile_R_Panel.Controls.Add(this.ToFile_LoadSegment_TextBox);
            this.ToFile_R_Panel.Controls.Add(this.MB4_Label);
            this.ToFile_R_Panel.Controls.Add(this.ToFile_LoadSegment_RadioButton);
            this.ToFile_R_Panel.Controls.Add(this.ToFile_ReadConst_RadioButton);
            this.ToFile_R_Panel.Controls.Add(this.ToFile_ReadMark_RadioButton);
            this.ToFile_R_Panel.Controls.Add(this.ToFile_LoadFrom_RadioButton);
            this.ToFile_R_Panel.Controls.Add(this.ToFile_Keep_RadioButton);
            this.ToFile_R_Panel.Controls.Add(this.ToFile_ReadMark_ComboBox);
            this.ToFile_R_Panel.Controls.Add(this.ToFile_LoadFrom_ComboBox);
            this.ToFile_R_Panel.Controls.Add(this.ToFile_ReadConst_TextBox);
            this.ToFile_R_Panel.Location = new System.Drawing.Point(3, 501);
            this.ToFile_R_Panel.Name = "ToFile_R_Panel";
            this.ToFile_R_Panel.Size = new System.Drawing.Size(667, 105);
            this.ToFile_R_Panel.TabIndex = 3;
            // 
            // ToFile_LoadSegment_NumericUpDown
            // 
            this.ToFile_LoadSegment_NumericUpDown.Location = new System.Drawing.Point(493, 4);
            this.ToFile_LoadSegment_NumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.ToFile_LoadSegment_NumericUpDown.Name = "ToFile_LoadSegment_NumericUpDown";
            this.ToFile_LoadSegment_NumericUpDown.Size = new System.Drawing.Size(43, 21);
            this.ToFile_LoadSegment_NumericUpDown.TabIndex = 14;
            this.ToFile_LoadSegment_NumericUpDown.ValueChanged += new System.EventHandler(this.ToFile_R_Changed);
            // 
            // ToFile_LoadSegment_RadioButton
            // 
            this.ToFile_LoadSegment_RadioButton.AutoSize = true;
            this.ToFile_LoadSegment_RadioButton.Location = new System.Drawing.Point(392, 6);
            this.ToFile_LoadSegment_RadioButton.Name = "ToFile_LoadSegment_RadioButton";
            this.ToFile_LoadSegment_RadioButton.Size = new System.Drawing.Size(95, 16);
            this.ToFile_LoadSegment_RadioButton.TabIndex = 7;
            this.ToFile_LoadSegment_RadioButton.TabStop = true;
            this.ToFile_LoadSegment_RadioButton.Text = "Load Segment";
            this.ToFile_LoadSegment_RadioButton.UseVisualStyleBackColor = true;
            this.ToFile_LoadSegment_RadioButton.CheckedChanged += new System.EventHandler(this.ToFile_R_Changed);
            // 
            // ToFile_ReadConst_RadioButton
            // 
            this.ToFile_ReadConst_RadioButton.AutoSize = true;
            this.ToFile_ReadConst_RadioButton.Location = new System.Drawing.Point(25, 52);
            this.ToFile_ReadConst_RadioButton.Name = "ToFile_ReadConst_RadioButton";
            this.ToFile_ReadConst_RadioButton.Size = new System.Drawing.Size(83, 16);
            this.ToFile_ReadConst_RadioButton.TabIndex = 2;
            this.ToFile_ReadConst_RadioButton.TabStop = true;
            this.ToFile_ReadConst_RadioButton.Text = "Read Const";
            this.ToFile_ReadConst_RadioButton.UseVisualStyleBackColor = true;
            this.ToFile_ReadConst_RadioButton.CheckedChanged += new System.EventHandler(this.ToFile_R_Changed);
            // 
            // ToFile_ReadMark_RadioButton
            // 
            this.ToFile_ReadMark_RadioButton.AutoSize = true;
            this.ToFile_ReadMark_RadioButton.Location = new System.Drawing.Point(25, 79);
            this.ToFile_ReadMark_RadioButton.Name = "ToFile_ReadMark_RadioButton";
            this.ToFile_ReadMark_RadioButton.Size = new System.Drawing.Size(77, 16);
            this.ToFile_ReadMark_RadioButton.TabIndex = 2;
            this.ToFile_ReadMark_RadioButton.TabStop = true;
            this.ToFile_ReadMark_RadioButton.Text = "Read Mark";
            this.ToFile_ReadMark_RadioButton.UseVisualStyleBackColor = true;
            this.ToFile_ReadMark_RadioButton.CheckedChanged += new System.EventHandler(this.ToFile_R_Changed);
            // 
            // ToFile_LoadFrom_RadioButton
            // 
            this.ToFile_LoadFrom_RadioButton.AutoSize = true;
            this.ToFile_LoadFrom_RadioButton.Location = new System.Drawing.Point(25, 28);
            this.ToFile_LoadFrom_RadioButton.Name = "ToFile_LoadFrom_RadioButton";
            this.ToFile_LoadFrom_RadioButton.Size = new System.Drawing.Size(77, 16);
            this.ToFile_LoadFrom_RadioButton.TabIndex = 2;
            this.ToFile_LoadFrom_RadioButton.TabStop = true;
            this.ToFile_LoadFrom_RadioButton.Text = "Load From";
            this.ToFile_LoadFrom_RadioButton.UseVisualStyleBackColor = true;
            this.ToFile_LoadFrom_RadioButton.CheckedChanged += new System.EventHandler(this.ToFile_R_Changed);
            // 
            // ToFile_Keep_RadioButton
            // 
            this.ToFile_Keep_RadioButton.AutoSize = true;
            this.ToFile_Keep_RadioButton.Location = new System.Drawing.Point(25, 4);
            this.ToFile_Keep_RadioButton.Name = "ToFile_Keep_RadioButton";
            this.ToFile_Keep_RadioButton.Size = new System.Drawing.Size(173, 16);
            this.ToFile_Keep_RadioButton.TabIndex = 1;
            this.ToFile_Keep_RadioButton.TabStop = true;
            this.ToFile_Keep_RadioButton.Text = "Keep Data From Lower Line";
            this.ToFile_Keep_RadioButton.UseVisualStyleBackColor = true;
            this.ToFile_Keep_RadioButton.CheckedChanged += new System.EventHandler(this.ToFile_R_Changed);
            // 
            // ToFile_ReadMark_ComboBox
            // 
            this.ToFile_ReadMark_ComboBox.DisplayMember = "Display";
            this.ToFile_ReadMark_ComboBox.FormattingEnabled = true;
            this.ToFile_ReadMark_ComboBox.Location = new System.Drawing.Point(122, 78);
            this.ToFile_ReadMark_ComboBox.Name = "ToFile_ReadMark_ComboBox";
            this.ToFile_ReadMark_ComboBox.Size = new System.Drawing.Size(147, 20);
            this.ToFile_ReadMark_ComboBox.TabIndex = 2;
            this.ToFile_ReadMark_ComboBox.ValueMember = "Command";
            this.ToFile_ReadMark_ComboBox.SelectedValueChanged += new System.EventHandler(this.ToFile_R_Changed);
            // 
            // ToFile_LoadFrom_ComboBox
            // 
            this.ToFile_LoadFrom_ComboBox.DataSource = this.fileTask_Content_BindingSource2;
            this.ToFile_LoadFrom_ComboBox.DisplayMember = "Display";
            this.ToFile_LoadFrom_ComboBox.FormattingEnabled = true;
            this.ToFile_LoadFrom_ComboBox.Location = new System.Drawing.Point(122, 25);
            this.ToFile_LoadFrom_ComboBox.Name = "ToFile_LoadFrom_ComboBox";
            this.ToFile_LoadFrom_ComboBox.Size = new System.Drawing.Size(147, 20);
            this.ToFile_LoadFrom_ComboBox.TabIndex = 2;
            this.ToFile_LoadFrom_ComboBox.ValueMember = "Command";
            this.ToFile_LoadFrom_ComboBox.SelectedValueChanged += new System.EventHandler(this.ToFile_R_Changed);
            // 
            // fileTask_Content_BindingSource2
            // 
            this.fileTask_Content_BindingSource2.DataMember = "FileTask_Content";
            this.fileTask_Content_BindingSource2.DataSource = this.uiDataSet;
            // 
            // ToFile_ReadConst_TextBox
            // 
            this.ToFile_ReadConst_TextBox.Location = new System.Drawing.Point(122, 51);
            this.ToFile_ReadConst_TextBox.Name = "ToFile_ReadConst_TextBox";
            this.ToFile_ReadConst_TextBox.Size = new System.Drawing.Size(147, 21);
            this.ToFile_ReadConst_TextBox.TabIndex = 6;
            this.ToFile_ReadConst_TextBox.TextChanged += new System.EventHandler(this.ToFile_R_Changed);
            // 
            // ToFile_W_Panel
            // 
            this.ToFile_W_Panel.Controls.Add(this.ToFile_Jump_RadioButton);
            this.ToFile_W_Panel.Controls.Add(this.ToFile_JudgeMark_RadioButton);
            this.ToFile_W_Panel.Controls.Add(this.ToFile_JudgeMark_ComboBox);
            this.ToFile_W_Panel.Controls.Add(this.ToFile_WriteWith_SP_RadioButton);
            this.ToFile_W_Panel.Controls.Add(this.ToFile_WriteDirectly_RadioButton);
            this.ToFile_W_Panel.Controls.Add(this.ToFile_GoOnIf_RadioButton);
            this.ToFile_W_Panel.Controls.Add(this.ToFile_WriteBytes_RadioButton);
            this.ToFile_W_Panel.Controls.Add(this.ToFile_Jump_NumericUpDown);
            this.ToFile_W_Panel.Controls.Add(this.ToFile_WriteBytes_NumericUpDown);
            this.ToFile_W_Panel.Controls.Add(this.ToFile_WriteWith_CM_RadioButton);
            this.ToFile_W_Panel.Controls.Add(this.ToFile_Jump_TextBox);
            this.ToFile_W_Panel.Controls.Add(this.ToFile_GoOnIf_TextBox);
            this.ToFile_W_Panel.Controls.Add(this.ToFile_WriteWith_SP_TextBox);
            this.ToFile_W_Panel.Controls.Add(this.ToFile_WriteWith_CM_ComboBox);
            this.ToFile_W_Panel.Controls.Add(this.MB3_Label);
            this.ToFile_W_Panel.Controls.Add(this.MB2_Label);
            this.ToFile_W_Panel.Controls.Add(this.ToFile_NoSave_RadioButton);
            this.ToFile_W_Panel.Location = new System.Drawing.Point(3, 612);
            this.ToFile_W_Panel.Name = "ToFile_W_Panel";
            this.ToFile_W_Panel.Size = new System.Drawing.Size(667, 146);
            this.ToFile_W_Panel.TabIndex = 5;
            // 
            // ToFile_Jump_RadioButton
            // 
            this.ToFile_Jump_RadioButton.AutoSize = true;
            this.ToFile_Jump_RadioButton.Location = new System.Drawing.Point(370, 65);
            this.ToFile_Jump_RadioButton.Name = "ToFile_Jump_RadioButton";
            this.ToFile_Jump_RadioButton.Size = new System.Drawing.Size(47, 16);
            this.ToFile_Jump_RadioButton.TabIndex = 13;
            this.ToFile_Jump_RadioButton.TabStop = true;
            this.ToFile_Jump_RadioButton.Text = "Jump";
            this.ToFile_Jump_RadioButton.UseVisualStyleBackColor = true;
            this.ToFile_Jump_RadioButton.CheckedChanged += new System.EventHandler(this.ToFile_W_Changed);
            // 
            // ToFile_JudgeMark_RadioButton
            // 
            this.ToFile_JudgeMark_RadioButton.AutoSize = true;
            this.ToFile_JudgeMark_RadioButton.Location = new System.Drawing.Point(370, 36);
            this.ToFile_JudgeMark_RadioButton.Name = "ToFile_JudgeMark_RadioButton";
            this.ToFile_JudgeMark_RadioButton.Size = new System.Drawing.Size(83, 16);
            this.ToFile_JudgeMark_RadioButton.TabIndex = 13;
            this.ToFile_JudgeMark_RadioButton.TabStop = true;
            this.ToFile_JudgeMark_RadioButton.Text = "Judge Mark";
            this.ToFile_JudgeMark_RadioButton.UseVisualStyleBackColor = true;
            this.ToFile_JudgeMark_RadioButton.CheckedChanged += new System.EventHandler(this.ToFile_W_Changed);
            // 
            // ToFile_JudgeMark_ComboBox
            // 
            this.ToFile_JudgeMark_ComboBox.DisplayMember = "Display";
            this.ToFile_JudgeMark_ComboBox.FormattingEnabled = true;
            this.ToFile_JudgeMark_ComboBox.Location = new System.Drawing.Point(470, 35);
            this.ToFile_JudgeMark_ComboBox.Name = "ToFile_JudgeMark_ComboBox";
            this.ToFile_JudgeMark_ComboBox.Size = new System.Drawing.Size(144, 20);
            this.ToFile_JudgeMark_ComboBox.TabIndex = 12;
            this.ToFile_JudgeMark_ComboBox.ValueMember = "Command";
            this.ToFile_JudgeMark_ComboBox.SelectedValueChanged += new System.EventHandler(this.ToFile_W_Changed);
            // 
            // ToFile_WriteWith_SP_RadioButton
            // 
            this.ToFile_WriteWith_SP_RadioButton.AutoSize = true;
            this.ToFile_WriteWith_SP_RadioButton.Location = new System.Drawing.Point(25, 86);
            this.ToFile_WriteWith_SP_RadioButton.Name = "ToFile_WriteWith_SP_RadioButton";
            this.ToFile_WriteWith_SP_RadioButton.Size = new System.Drawing.Size(167, 16);
            this.ToFile_WriteWith_SP_RadioButton.TabIndex = 8;
            this.ToFile_WriteWith_SP_RadioButton.TabStop = true;
            this.ToFile_WriteWith_SP_RadioButton.Text = "Write with Special CHAR:";
            this.ToFile_WriteWith_SP_RadioButton.UseVisualStyleBackColor = true;
            this.ToFile_WriteWith_SP_RadioButton.CheckedChanged += new System.EventHandler(this.ToFile_W_Changed);
            // 
            // ToFile_WriteDirectly_RadioButton
            // 
            this.ToFile_WriteDirectly_RadioButton.AutoSize = true;
            this.ToFile_WriteDirectly_RadioButton.Location = new System.Drawing.Point(25, 34);
            this.ToFile_WriteDirectly_RadioButton.Name = "ToFile_WriteDirectly_RadioButton";
            this.ToFile_WriteDirectly_RadioButton.Size = new System.Drawing.Size(107, 16);
            this.ToFile_WriteDirectly_RadioButton.TabIndex = 7;
            this.ToFile_WriteDirectly_RadioButton.TabStop = true;
            this.ToFile_WriteDirectly_RadioButton.Text = "Write Directly";
            this.ToFile_WriteDirectly_RadioButton.UseVisualStyleBackColor = true;
            this.ToFile_WriteDirectly_RadioButton.CheckedChanged += new System.EventHandler(this.ToFile_W_Changed);
            // 
            // ToFile_GoOnIf_RadioButton
            // 
            this.ToFile_GoOnIf_RadioButton.AutoSize = true;
            this.ToFile_GoOnIf_RadioButton.Location = new System.Drawing.Point(370, 9);
            this.ToFile_GoOnIf_RadioButton.Name = "ToFile_GoOnIf_RadioButton";
            this.ToFile_GoOnIf_RadioButton.Size = new System.Drawing.Size(89, 16);
            this.ToFile_GoOnIf_RadioButton.TabIndex = 7;
            this.ToFile_GoOnIf_RadioButton.TabStop = true;
            this.ToFile_GoOnIf_RadioButton.Text = "Go on if = ";
            this.ToFile_GoOnIf_RadioButton.UseVisualStyleBackColor = true;
            this.ToFile_GoOnIf_RadioButton.CheckedChanged += new System.EventHandler(this.ToFile_W_Changed);
            // 
            // ToFile_WriteBytes_RadioButton
            // 
            this.ToFile_WriteBytes_RadioButton.AutoSize = true;
            this.ToFile_WriteBytes_RadioButton.Location = new System.Drawing.Point(25, 113);
            this.ToFile_WriteBytes_RadioButton.Name = "ToFile_WriteBytes_RadioButton";
            this.ToFile_WriteBytes_RadioButton.Size = new System.Drawing.Size(53, 16);
            this.ToFile_WriteBytes_RadioButton.TabIndex = 7;
            this.ToFile_WriteBytes_RadioButton.TabStop = true;
            this.ToFile_WriteBytes_RadioButton.Text = "Write";
            this.ToFile_WriteBytes_RadioButton.UseVisualStyleBackColor = true;
            this.ToFile_WriteBytes_RadioButton.CheckedChanged += new System.EventHandler(this.ToFile_W_Changed);
            // 
            // ToFile_Jump_NumericUpDown
            // 
            this.ToFile_Jump_NumericUpDown.Location = new System.Drawing.Point(432, 61);
            this.ToFile_Jump_NumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.ToFile_Jump_NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ToFile_Jump_NumericUpDown.Name = "ToFile_Jump_NumericUpDown";
            this.ToFile_Jump_NumericUpDown.Size = new System.Drawing.Size(39, 21);
            this.ToFile_Jump_NumericUpDown.TabIndex = 11;
            this.ToFile_Jump_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ToFile_Jump_NumericUpDown.ValueChanged += new System.EventHandler(this.ToFile_W_Changed);
            // 
            // ToFile_WriteBytes_NumericUpDown
            // 
            this.ToFile_WriteBytes_NumericUpDown.Location = new System.Drawing.Point(93, 111);
            this.ToFile_WriteBytes_NumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.ToFile_WriteBytes_NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ToFile_WriteBytes_NumericUpDown.Name = "ToFile_WriteBytes_NumericUpDown";
            this.ToFile_WriteBytes_NumericUpDown.Size = new System.Drawing.Size(69, 21);
            this.ToFile_WriteBytes_NumericUpDown.TabIndex = 11;
            this.ToFile_WriteBytes_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ToFile_WriteBytes_NumericUpDown.ValueChanged += new System.EventHandler(this.ToFile_W_Changed);
            // 
            // ToFile_WriteWith_CM_RadioButton
            // 
            this.ToFile_WriteWith_CM_RadioButton.AutoSize = true;
            this.ToFile_WriteWith_CM_RadioButton.Location = new System.Drawing.Point(25, 60);
            this.ToFile_WriteWith_CM_RadioButton.Name = "ToFile_WriteWith_CM_RadioButton";
            this.ToFile_WriteWith_CM_RadioButton.Size = new System.Drawing.Size(83, 16);
            this.ToFile_WriteWith_CM_RadioButton.TabIndex = 5;
            this.ToFile_WriteWith_CM_RadioButton.TabStop = true;
            this.ToFile_WriteWith_CM_RadioButton.Text = "Write with";
            this.ToFile_WriteWith_CM_RadioButton.UseVisualStyleBackColor = true;
            this.ToFile_WriteWith_CM_RadioButton.CheckedChanged += new System.EventHandler(this.ToFile_W_Changed);
            // 
            // ToFile_Jump_TextBox
            // 
            this.ToFile_Jump_TextBox.Location = new System.Drawing.Point(556, 61);
            this.ToFile_Jump_TextBox.Name = "ToFile_Jump_TextBox";
            this.ToFile_Jump_TextBox.Size = new System.Drawing.Size(58, 21);
            this.ToFile_Jump_TextBox.TabIndex = 6;
            this.ToFile_Jump_TextBox.TextChanged += new System.EventHandler(this.ToFile_W_Changed);
            // 
            // ToFile_GoOnIf_TextBox
            // 
            this.ToFile_GoOnIf_TextBox.Location = new System.Drawing.Point(470, 8);
            this.ToFile_GoOnIf_TextBox.Name = "ToFile_GoOnIf_TextBox";
            this.ToFile_GoOnIf_TextBox.Size = new System.Drawing.Size(144, 21);
            this.ToFile_GoOnIf_TextBox.TabIndex = 6;
            this.ToFile_GoOnIf_TextBox.TextChanged += new System.EventHandler(this.ToFile_W_Changed);
            // 
            // ToFile_WriteWith_SP_TextBox
            // 
            this.ToFile_WriteWith_SP_TextBox.Location = new System.Drawing.Point(197, 84);
            this.ToFile_WriteWith_SP_TextBox.Name = "ToFile_WriteWith_SP_TextBox";
            this.ToFile_WriteWith_SP_TextBox.Size = new System.Drawing.Size(72, 21);
            this.ToFile_WriteWith_SP_TextBox.TabIndex = 6;
            this.ToFile_WriteWith_SP_TextBox.TextChanged += new System.EventHandler(this.ToFile_W_Changed);
            // 
            // ToFile_WriteWith_CM_ComboBox
            // 
            this.ToFile_WriteWith_CM_ComboBox.FormattingEnabled = true;
            this.ToFile_WriteWith_CM_ComboBox.Location = new System.Drawing.Point(125, 59);
            this.ToFile_WriteWith_CM_ComboBox.Name = "ToFile_WriteWith_CM_ComboBox";
            this.ToFile_WriteWith_CM_ComboBox.Size = new System.Drawing.Size(144, 20);
            this.ToFile_WriteWith_CM_ComboBox.TabIndex = 10;
            this.ToFile_WriteWith_CM_ComboBox.SelectedValueChanged += new System.EventHandler(this.ToFile_W_Changed);
            // 
            // MB3_Label
            // 
            this.MB3_Label.AutoSize = true;
            this.MB3_Label.Location = new System.Drawing.Point(479, 66);
            this.MB3_Label.Name = "MB3_Label";
            this.MB3_Label.Size = new System.Drawing.Size(71, 12);
            this.MB3_Label.TabIndex = 9;
            this.MB3_Label.Text = "steps, if =";
            // 
            // MB2_Label
            // 
            this.MB2_Label.AutoSize = true;
            this.MB2_Label.Location = new System.Drawing.Point(168, 115);
            this.MB2_Label.Name = "MB2_Label";
            this.MB2_Label.Size = new System.Drawing.Size(35, 12);
            this.MB2_Label.TabIndex = 9;
            this.MB2_Label.Text = "BYTES";
            // 
            // ToFile_NoSave_RadioButton
            // 
            this.ToFile_NoSave_RadioButton.AutoSize = true;
            this.ToFile_NoSave_RadioButton.Location = new System.Drawing.Point(25, 9);
            this.ToFile_NoSave_RadioButton.Name = "ToFile_NoSave_RadioButton";
            this.ToFile_NoSave_RadioButton.Size = new System.Drawing.Size(83, 16);
            this.ToFile_NoSave_RadioButton.TabIndex = 3;
            this.ToFile_NoSave_RadioButton.TabStop = true;
            this.ToFile_NoSave_RadioButton.Text = "Do nothing";
            this.ToFile_NoSave_RadioButton.UseVisualStyleBackColor = true;
            this.ToFile_NoSave_RadioButton.CheckedChanged += new System.EventHandler(this.ToFile_W_Changed);
            // 
            // MB4_Label
            // 
            this.MB4_Label.AutoSize = true;
            this.MB4_Label.Location = new System.Drawing.Point(545, 9);
            this.MB4_Label.Name = "MB4_Label";
            this.MB4_Label.Size = new System.Drawing.Size(17, 12);
            this.MB4_Label.TabIndex = 13;
            this.MB4_Label.Text = "By";
            // 
            // ToFile_LoadSegment_TextBox
            // 
            this.ToFile_LoadSegment_TextBox.Location = new System.Drawing.Point(580, 4);
            this.ToFile_LoadSegment_TextBox.Name = "ToFile_LoadSegment_TextBox";
            this.ToFile_LoadSegment_TextBox.Size = new System.Drawing.Size(47, 21);
            this.ToFile_LoadSegment_TextBox.TabIndex = 12;
            this.ToFile_LoadSegment_TextBox.TextChanged += new System.EventHandler(this.ToFile_R_Changed);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 542);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "TELLEDOR ini Editor";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WinFresh_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxTrans_NumericUpDown)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.Panel2.PerformLayout();
            this.splitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileTask_DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileTask_BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Interval_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.target_BindingSource)).EndInit();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptc_DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptc_BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptc_BindingNavigator)).EndInit();
            this.ptc_BindingNavigator.ResumeLayout(false);
            this.ptc_BindingNavigator.PerformLayout();
            this.ptc_TableLayoutPanel.ResumeLayout(false);
            this.FromToFile_CM_Panel.ResumeLayout(false);
            this.FromToFile_CM_Panel.PerformLayout();
            this.Table_No_Panel.ResumeLayout(false);
            this.Table_No_Panel.PerformLayout();
            this.FromFile_R_Panel.ResumeLayout(false);
            this.FromFile_R_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromFile_ReadBytes_NumericUpDown)).EndInit();
            this.FromFile_W_Panel.ResumeLayout(false);
            this.FromFile_W_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileTask_Content_BindingSource1)).EndInit();
            this.ToFile_R_Panel.ResumeLayout(false);
            this.ToFile_R_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToFile_LoadSegment_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileTask_Content_BindingSource2)).EndInit();
            this.ToFile_W_Panel.ResumeLayout(false);
            this.ToFile_W_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToFile_Jump_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToFile_WriteBytes_NumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
