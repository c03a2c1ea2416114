namespace DORDANOR
{
    public partial class QuickSetForm
    {
        /// <summary>
        /// The sections T1..T8 are rows of tableLayoutPanel: each checkbox shows or hides the panel below it
        /// (Tx_checkBox_CheckedChanged); the rows size to their visible content and end at TE_label.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.T1_checkBox = new System.Windows.Forms.CheckBox();
            this.T2_checkBox = new System.Windows.Forms.CheckBox();
            this.P1_panel = new System.Windows.Forms.Panel();
            this.P1_Type2551_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_label1 = new System.Windows.Forms.Label();
            this.P1_Type2461_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_Type2641_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_label2 = new System.Windows.Forms.Label();
            this.P1_Type24651_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_Type26451_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_Type25551_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_P1_label = new System.Windows.Forms.Label();
            this.P1_P1_ItemFlag_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.P1_P2ItemCode_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_P2PLUNumber_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_Part3_groupBox = new System.Windows.Forms.GroupBox();
            this.P1_P3Total_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_P3Amount_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_Part2_groupBox = new System.Windows.Forms.GroupBox();
            this.P1_Part1_groupBox = new System.Windows.Forms.GroupBox();
            this.P1_Type1561_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_Type1651_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_Part5_groupBox = new System.Windows.Forms.GroupBox();
            this.P1_Check_NS_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_Check_S_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_Part4_groupBox = new System.Windows.Forms.GroupBox();
            this.P1_P4Total_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_P4Amount_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_Type15651_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_Type16551_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_Check_C0_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_Type_groupBox = new System.Windows.Forms.GroupBox();
            this.P2_panel = new System.Windows.Forms.Panel();
            this.P2_TimeP0_radioButton = new System.Windows.Forms.RadioButton();
            this.P2_TimeP4_radioButton = new System.Windows.Forms.RadioButton();
            this.P2_TimeP1_radioButton = new System.Windows.Forms.RadioButton();
            this.P2_TimeP3_radioButton = new System.Windows.Forms.RadioButton();
            this.P2_TimeP2_radioButton = new System.Windows.Forms.RadioButton();
            this.P2_TimeP5_radioButton = new System.Windows.Forms.RadioButton();
            this.T3_checkBox = new System.Windows.Forms.CheckBox();
            this.P3_panel = new System.Windows.Forms.Panel();
            this.P1_P2Const_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_P2Const_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.P1_P1_2SumFlag_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.P1_P1_2_label = new System.Windows.Forms.Label();
            this.P1_Part1_2Sum_groupBox = new System.Windows.Forms.GroupBox();
            this.P0_panel = new System.Windows.Forms.Panel();
            this.P3_PLUinfo_S1_comboBox = new System.Windows.Forms.ComboBox();
            this.P3_PLUinfo_groupBox = new System.Windows.Forms.GroupBox();
            this.P3_PLUinfo_Font1_radioButton = new System.Windows.Forms.RadioButton();
            this.P3_PLUinfo_Font0_radioButton = new System.Windows.Forms.RadioButton();
            this.P3_label1 = new System.Windows.Forms.Label();
            this.P3_PLUinfo_Font3_radioButton = new System.Windows.Forms.RadioButton();
            this.P3_PLUinfo_Font2_radioButton = new System.Windows.Forms.RadioButton();
            this.P3_DoubleSource_checkBox = new System.Windows.Forms.CheckBox();
            this.P3_label2 = new System.Windows.Forms.Label();
            this.P3_PLUinfo_S2_comboBox = new System.Windows.Forms.ComboBox();
            this.uIDataSet = new DORDANOR.UIDataSet();
            this.P3_noPLUinfo_groupBox = new System.Windows.Forms.GroupBox();
            this.P3_noPLUinfo_Font3_radioButton = new System.Windows.Forms.RadioButton();
            this.P3_noPLUinfo_Font2_radioButton = new System.Windows.Forms.RadioButton();
            this.P3_noPLUinfo_Font1_radioButton = new System.Windows.Forms.RadioButton();
            this.P3_label3 = new System.Windows.Forms.Label();
            this.P3_noPLUinfo_Font0_radioButton = new System.Windows.Forms.RadioButton();
            this.P3_2_panel = new System.Windows.Forms.Panel();
            this.P3_label4 = new System.Windows.Forms.Label();
            this.P3_Idleinfo_Source0_radioButton = new System.Windows.Forms.RadioButton();
            this.P3_Idleinfo_Source1_radioButton = new System.Windows.Forms.RadioButton();
            this.P3_Idleinfo_Source2_radioButton = new System.Windows.Forms.RadioButton();
            this.P3_Idleinfo_Source3_radioButton = new System.Windows.Forms.RadioButton();
            this.P3_1_panel = new System.Windows.Forms.Panel();
            this.P3_Idleinfo_Source3_textBox = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.P3_label5 = new System.Windows.Forms.Label();
            this.P3_Accedinfo_Source0_radioButton = new System.Windows.Forms.RadioButton();
            this.P3_Accedinfo_Source1_radioButton = new System.Windows.Forms.RadioButton();
            this.TE_label = new System.Windows.Forms.Label();
            this.P0_Cancel_button = new System.Windows.Forms.Button();
            this.P0_Save_button = new System.Windows.Forms.Button();
            this.P0_Reload_button = new System.Windows.Forms.Button();
            this.T4_checkBox = new System.Windows.Forms.CheckBox();
            this.P4_panel = new System.Windows.Forms.Panel();
            this.P4_TotalRadixPoint2_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_TotalRadixPoint3_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_TotalRadixPoint0_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_TotalRadixPoint1_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_ItemRounding4_S2_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_ItemRounding2_S1_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_ItemRounding0_S0_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_ItemRounding3_S10_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_ItemRounding1_S9_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_ItemRounding_groupBox = new System.Windows.Forms.GroupBox();
            this.P4_TotalRadixPoint_groupBox = new System.Windows.Forms.GroupBox();
            this.P4_TotalRounding_groupBox = new System.Windows.Forms.GroupBox();
            this.P4_TotalRounding0_S0_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_TotalRounding3_S10_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_TotalRounding2_S1_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_TotalRounding4_S2_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_TotalRounding1_S9_radioButton = new System.Windows.Forms.RadioButton();
            this.T5_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_panel = new System.Windows.Forms.Panel();
            this.P5_TotalPrice_groupBox = new System.Windows.Forms.GroupBox();
            this.P5_UnitPrice_groupBox = new System.Windows.Forms.GroupBox();
            this.P5_UnitPrice_Allowed_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_UnitPrice_Forbidden_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_UnitPrice_OnlyHigher_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_UnitPrice_OnlyLower_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_AuthMenu_groupBox = new System.Windows.Forms.GroupBox();
            this.P5_AM_PriceFProg_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_AM_Drawer_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_AM_Account_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_AM_Prog_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_AM_Sale_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_TotalPrice_Allowed_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_TotalPrice_Forbidden_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_TotalPrice_OnlyLower_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_TotalPrice_OnlyHigher_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_PriceFProg_groupBox = new System.Windows.Forms.GroupBox();
            this.P5_PriceFProg_1_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_PriceFProg_2_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_PriceFProg_0_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_PriceFProg_3_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_PriceFProg_4_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_Other_groupBox = new System.Windows.Forms.GroupBox();
            this.P5_Other_USBboot_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_Other_scPLUFProg_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_Other_PLUFProg_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_Other_SpecFProg_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_ZeroReturn_groupBox = new System.Windows.Forms.GroupBox();
            this.P5_ZeroReturn_0_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_ZeroReturn_4_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_ZeroReturn_3_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_VBuffer_groupBox = new System.Windows.Forms.GroupBox();
            this.P5_VBuffer_0_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_VBuffer_1_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_VBuffer_2_radioButton = new System.Windows.Forms.RadioButton();
            this.T6_checkBox = new System.Windows.Forms.CheckBox();
            this.P6_panel = new System.Windows.Forms.Panel();
            this.P6_1_splitContainer = new System.Windows.Forms.SplitContainer();
            this.P6_2_splitContainer = new System.Windows.Forms.SplitContainer();
            this.P6_3_splitContainer = new System.Windows.Forms.SplitContainer();
            this.P6_SumLabel_radioButton = new System.Windows.Forms.RadioButton();
            this.P6_ItemLabel_radioButton = new System.Windows.Forms.RadioButton();
            this.P6_Width_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.P6_Height_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.subPanel = new DORDANOR.MyPanel();
            this.dordaNorDataSet = new DORDANOR.DORDANORDataSet();
            this.labelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.LabelTableAdapter();
            this.labelItemTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.LabelItemTableAdapter();
            this.labelVersionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelSortBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelDataGridView = new System.Windows.Forms.DataGridView();
            this.P6_SumID_label = new System.Windows.Forms.Label();
            this.P6_ItemID_label = new System.Windows.Forms.Label();
            this.specTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.SpecTableAdapter();
            this.barcodeTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.BarcodeTableAdapter();
            this.stringTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.StringTableAdapter();
            this.P6_SumRotate_checkBox = new System.Windows.Forms.CheckBox();
            this.P6_ItemRotate_checkBox = new System.Windows.Forms.CheckBox();
            this.P4_UPriceRadixPoint_groupBox = new System.Windows.Forms.GroupBox();
            this.P4_UPriceRadixPoint3_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_UPriceRadixPoint2_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_UPriceRadixPoint0_radioButton = new System.Windows.Forms.RadioButton();
            this.P4_UPriceRadixPoint1_radioButton = new System.Windows.Forms.RadioButton();
            this.P6_Flush_button = new System.Windows.Forms.Button();
            this.P6_EditMenu_button = new System.Windows.Forms.Button();
            this.P5_LimitedOperation_button = new System.Windows.Forms.Button();
            this.P5_FullOperation_button = new System.Windows.Forms.Button();
            this.P5_PassTip2_label = new System.Windows.Forms.Label();
            this.P5_PassTip1_label = new System.Windows.Forms.Label();
            this.P0_ClearUnrelated_checkbox = new System.Windows.Forms.CheckBox();
            this.P1_Part3_4Sum_groupBox = new System.Windows.Forms.GroupBox();
            this.P1_P3_4TotalPcs_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_P3_4TotalWeight_radioButton = new System.Windows.Forms.RadioButton();
            this.P2_TimeFormat_groupBox = new System.Windows.Forms.GroupBox();
            this.P2_UnitSetting_groupBox = new System.Windows.Forms.GroupBox();
            this.P2_Prefix_textBox = new System.Windows.Forms.TextBox();
            this.P2_Prefix_label = new System.Windows.Forms.Label();
            this.P2_Suffix_textBox = new System.Windows.Forms.TextBox();
            this.P2_Suffix_label = new System.Windows.Forms.Label();
            this.P2_Money_label = new System.Windows.Forms.Label();
            this.P2_PrintUnit_Money_label = new System.Windows.Forms.Label();
            this.P2_PrintUnit_UPriceWeight_label = new System.Windows.Forms.Label();
            this.P2_PrintUnit_Weight_label = new System.Windows.Forms.Label();
            this.P2_PrintUnit_Money_checkbox = new System.Windows.Forms.CheckBox();
            this.P2_PrintUnit_UPrice_checkbox = new System.Windows.Forms.CheckBox();
            this.P2_PrintUnit_Amount_checkbox = new System.Windows.Forms.CheckBox();
            this.P2_PrintUnit_Pcs_label = new System.Windows.Forms.Label();
            this.P2_PrintUnit_tWeight_label = new System.Windows.Forms.Label();
            this.P2_PrintUnit_tPcs_label = new System.Windows.Forms.Label();
            this.P2_PrintUnit_UPricePcs_label = new System.Windows.Forms.Label();
            this.P2_PrintUnit_addPcs_label = new System.Windows.Forms.Label();
            this.P2_PrintUnit_addWeight_label = new System.Windows.Forms.Label();
            this.heightLabel = new System.Windows.Forms.Label();
            this.P6_WidthBasic_label = new System.Windows.Forms.Label();
            this.P6_HeightBasic_label = new System.Windows.Forms.Label();
            this.P6_mm_label1 = new System.Windows.Forms.Label();
            this.P6_Width_label = new System.Windows.Forms.Label();
            this.P6_mm_label2 = new System.Windows.Forms.Label();
            this.P0_Ethernet_button = new System.Windows.Forms.Button();
            this.P0_TMSFile_button = new System.Windows.Forms.Button();
            this.P0_Note1_label = new System.Windows.Forms.Label();
            this.T7_checkBox = new System.Windows.Forms.CheckBox();
            this.pLUTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter();
            this.pLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.unitTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.UnitTableAdapter();
            this.unitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pLUPSDateBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.VersionColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.P6_SumID_radioButton = new System.Windows.Forms.RadioButton();
            this.P6_ItemID_radioButton = new System.Windows.Forms.RadioButton();
            this.P6_WidthInfo_label = new System.Windows.Forms.Label();
            this.P6_HeightInfo_label = new System.Windows.Forms.Label();
            this.P6_GapPapper_radio = new System.Windows.Forms.RadioButton();
            this.P6_PlainPapper_radio = new System.Windows.Forms.RadioButton();
            this.GrayLevel_label = new System.Windows.Forms.Label();
            this.P6_GapGray_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.P6_PlainGray_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.P6_mm_label = new System.Windows.Forms.Label();
            this.P6_dots_label = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Main_panel = new System.Windows.Forms.Panel();
            this.P0_Save_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.P0_TMSFile_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.P0_Ethernet_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.P0_ClearUnrelated_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.P4_UpdateSoftware_button = new System.Windows.Forms.Button();
            this.P8_panel = new System.Windows.Forms.Panel();
            this.P8_SalesMode_groupBox = new System.Windows.Forms.GroupBox();
            this.P8_SalesMode_0_RadioButton = new System.Windows.Forms.RadioButton();
            this.P8_SalesMode_1_RadioButton = new System.Windows.Forms.RadioButton();
            this.P8_SalesMode_2_RadioButton = new System.Windows.Forms.RadioButton();
            this.P8_SalesMode_3_RadioButton = new System.Windows.Forms.RadioButton();
            this.T8_checkBox = new System.Windows.Forms.CheckBox();
            this.P7_panel = new System.Windows.Forms.Panel();
            this.pLUDataGridView = new System.Windows.Forms.DataGridView();
            this.pLUBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorID = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorGoto = new System.Windows.Forms.ToolStripButton();
            this.P8_SalesMode_4_RadioButton = new System.Windows.Forms.RadioButton();
            this.P8_SalesMode_5_RadioButton = new System.Windows.Forms.RadioButton();
            this.P8_EditMenu_Button = new System.Windows.Forms.Button();
            this.P8_Sales_Auth_CheckBox = new System.Windows.Forms.CheckBox();
            this.P5_VBuffer_3_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_Unconfirmed_groupBox = new System.Windows.Forms.GroupBox();
            this.P5_Unconfirmed_1_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_Unconfirmed_0_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_Unconfirmed_2_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_Hangup_groupBox = new System.Windows.Forms.GroupBox();
            this.P5_Hangup_1_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_Hangup_0_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_Hangup_3_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_Hangup_2_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_Payments_groupBox = new System.Windows.Forms.GroupBox();
            this.P5_Payments_A32_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_Payments_A16_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_Payments_A8_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_Payments_A4_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_Payments_A2_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_Payments_A1_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_BuyBack_groupBox = new System.Windows.Forms.GroupBox();
            this.P5_BuyBack_A1_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_BuyBack_A16_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_BuyBack_A2_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_BuyBack_A8_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_BuyBack_A4_checkBox = new System.Windows.Forms.CheckBox();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.priceTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tareTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PS_UD = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PC_UD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.P5_BuyBack_1_Label = new System.Windows.Forms.Label();
            this.P5_BuyBack_A32_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_BuyBack_A64_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_BuyBack_A256_checkBox = new System.Windows.Forms.CheckBox();
            this.P5_BuyBack_A128_checkBox = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel.SuspendLayout();
            this.P1_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.P1_P1_ItemFlag_numericUpDown)).BeginInit();
            this.P1_Part3_groupBox.SuspendLayout();
            this.P1_Part2_groupBox.SuspendLayout();
            this.P1_Part1_groupBox.SuspendLayout();
            this.P1_Part5_groupBox.SuspendLayout();
            this.P1_Part4_groupBox.SuspendLayout();
            this.P1_Type_groupBox.SuspendLayout();
            this.P2_panel.SuspendLayout();
            this.P3_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.P1_P2Const_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P1_P1_2SumFlag_numericUpDown)).BeginInit();
            this.P1_Part1_2Sum_groupBox.SuspendLayout();
            this.P0_panel.SuspendLayout();
            this.P3_PLUinfo_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).BeginInit();
            this.P3_noPLUinfo_groupBox.SuspendLayout();
            this.P3_2_panel.SuspendLayout();
            this.P3_1_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.P4_panel.SuspendLayout();
            this.P4_ItemRounding_groupBox.SuspendLayout();
            this.P4_TotalRadixPoint_groupBox.SuspendLayout();
            this.P4_TotalRounding_groupBox.SuspendLayout();
            this.P5_panel.SuspendLayout();
            this.P5_TotalPrice_groupBox.SuspendLayout();
            this.P5_UnitPrice_groupBox.SuspendLayout();
            this.P5_AuthMenu_groupBox.SuspendLayout();
            this.P5_PriceFProg_groupBox.SuspendLayout();
            this.P5_Other_groupBox.SuspendLayout();
            this.P5_ZeroReturn_groupBox.SuspendLayout();
            this.P5_VBuffer_groupBox.SuspendLayout();
            this.P6_panel.SuspendLayout();
            this.P6_1_splitContainer.Panel1.SuspendLayout();
            this.P6_1_splitContainer.Panel2.SuspendLayout();
            this.P6_1_splitContainer.SuspendLayout();
            this.P6_2_splitContainer.Panel1.SuspendLayout();
            this.P6_2_splitContainer.Panel2.SuspendLayout();
            this.P6_2_splitContainer.SuspendLayout();
            this.P6_3_splitContainer.Panel1.SuspendLayout();
            this.P6_3_splitContainer.Panel2.SuspendLayout();
            this.P6_3_splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.P6_Width_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P6_Height_numericUpDown)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelVersionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSortBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDataGridView)).BeginInit();
            this.P4_UPriceRadixPoint_groupBox.SuspendLayout();
            this.P1_Part3_4Sum_groupBox.SuspendLayout();
            this.P2_TimeFormat_groupBox.SuspendLayout();
            this.P2_UnitSetting_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSDateBindingSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P6_GapGray_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P6_PlainGray_numericUpDown)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.Main_panel.SuspendLayout();
            this.P8_panel.SuspendLayout();
            this.P8_SalesMode_groupBox.SuspendLayout();
            this.P7_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingNavigator)).BeginInit();
            this.pLUBindingNavigator.SuspendLayout();
            this.P5_Unconfirmed_groupBox.SuspendLayout();
            this.P5_Hangup_groupBox.SuspendLayout();
            this.P5_Payments_groupBox.SuspendLayout();
            this.P5_BuyBack_groupBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.P0_Save_toolStripButton,
            this.P0_TMSFile_toolStripButton,
            this.P0_Ethernet_toolStripButton,
            this.P0_ClearUnrelated_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(720, 25);
            // 
            // P0_Save_toolStripButton
            // 
            this.P0_Save_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.P0_Save_toolStripButton.Name = "P0_Save_toolStripButton";
            this.P0_Save_toolStripButton.Text = "Save";
            this.P0_Save_toolStripButton.Click += new System.EventHandler(this.P0_Save_button_Click);
            // 
            // P0_TMSFile_toolStripButton
            // 
            this.P0_TMSFile_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.P0_TMSFile_toolStripButton.Name = "P0_TMSFile_toolStripButton";
            this.P0_TMSFile_toolStripButton.Text = "TMS file";
            this.P0_TMSFile_toolStripButton.Click += new System.EventHandler(this.P0_TMSFile_button_Click);
            // 
            // P0_Ethernet_toolStripButton
            // 
            this.P0_Ethernet_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.P0_Ethernet_toolStripButton.Name = "P0_Ethernet_toolStripButton";
            this.P0_Ethernet_toolStripButton.Text = "Ethernet";
            this.P0_Ethernet_toolStripButton.Click += new System.EventHandler(this.P0_Ethernet_button_Click);
            // 
            // P0_ClearUnrelated_toolStripButton
            // 
            this.P0_ClearUnrelated_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.P0_ClearUnrelated_toolStripButton.Name = "P0_ClearUnrelated_toolStripButton";
            this.P0_ClearUnrelated_toolStripButton.Text = "Clear unrelated";
            this.P0_ClearUnrelated_toolStripButton.Click += new System.EventHandler(this.P0_ClearUnrelated_toolStripButton_Click);
            // 
            // Main_panel
            // 
            this.Main_panel.Controls.Add(this.tableLayoutPanel);
            this.Main_panel.AutoScroll = true;
            this.Main_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_panel.Name = "Main_panel";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.P0_panel, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.T1_checkBox, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.P1_panel, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.T2_checkBox, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.P2_panel, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.T3_checkBox, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.P3_panel, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.T4_checkBox, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.P4_panel, 0, 8);
            this.tableLayoutPanel.Controls.Add(this.T5_checkBox, 0, 9);
            this.tableLayoutPanel.Controls.Add(this.P5_panel, 0, 10);
            this.tableLayoutPanel.Controls.Add(this.T6_checkBox, 0, 11);
            this.tableLayoutPanel.Controls.Add(this.P6_panel, 0, 12);
            this.tableLayoutPanel.Controls.Add(this.T7_checkBox, 0, 13);
            this.tableLayoutPanel.Controls.Add(this.P7_panel, 0, 14);
            this.tableLayoutPanel.Controls.Add(this.T8_checkBox, 0, 15);
            this.tableLayoutPanel.Controls.Add(this.P8_panel, 0, 16);
            this.tableLayoutPanel.Controls.Add(this.TE_label, 0, 17);
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 18;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(700, 2900);
            // 
            // P0_panel
            // 
            this.P0_panel.Controls.Add(this.P0_Reload_button);
            this.P0_panel.Controls.Add(this.P0_Save_button);
            this.P0_panel.Controls.Add(this.P0_Cancel_button);
            this.P0_panel.Controls.Add(this.P0_TMSFile_button);
            this.P0_panel.Controls.Add(this.P0_Ethernet_button);
            this.P0_panel.Controls.Add(this.P0_ClearUnrelated_checkbox);
            this.P0_panel.Controls.Add(this.P0_Note1_label);
            this.P0_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P0_panel.Name = "P0_panel";
            this.P0_panel.Size = new System.Drawing.Size(690, 62);
            // 
            // P0_Reload_button
            // 
            this.P0_Reload_button.Location = new System.Drawing.Point(3, 3);
            this.P0_Reload_button.Name = "P0_Reload_button";
            this.P0_Reload_button.Size = new System.Drawing.Size(80, 25);
            this.P0_Reload_button.Text = "Reload";
            this.P0_Reload_button.Click += new System.EventHandler(this.P0_Reload_button_Click);
            // 
            // P0_Save_button
            // 
            this.P0_Save_button.Location = new System.Drawing.Point(88, 3);
            this.P0_Save_button.Name = "P0_Save_button";
            this.P0_Save_button.Size = new System.Drawing.Size(80, 25);
            this.P0_Save_button.Text = "Save";
            this.P0_Save_button.Click += new System.EventHandler(this.P0_Save_button_Click);
            // 
            // P0_Cancel_button
            // 
            this.P0_Cancel_button.Location = new System.Drawing.Point(173, 3);
            this.P0_Cancel_button.Name = "P0_Cancel_button";
            this.P0_Cancel_button.Size = new System.Drawing.Size(80, 25);
            this.P0_Cancel_button.Text = "Cancel";
            this.P0_Cancel_button.Click += new System.EventHandler(this.P0_Cancel_button_Click);
            // 
            // P0_TMSFile_button
            // 
            this.P0_TMSFile_button.Location = new System.Drawing.Point(258, 3);
            this.P0_TMSFile_button.Name = "P0_TMSFile_button";
            this.P0_TMSFile_button.Size = new System.Drawing.Size(90, 25);
            this.P0_TMSFile_button.Text = "TMS file";
            this.P0_TMSFile_button.Click += new System.EventHandler(this.P0_TMSFile_button_Click);
            // 
            // P0_Ethernet_button
            // 
            this.P0_Ethernet_button.Location = new System.Drawing.Point(353, 3);
            this.P0_Ethernet_button.Name = "P0_Ethernet_button";
            this.P0_Ethernet_button.Size = new System.Drawing.Size(90, 25);
            this.P0_Ethernet_button.Text = "Ethernet";
            this.P0_Ethernet_button.Click += new System.EventHandler(this.P0_Ethernet_button_Click);
            // 
            // P0_ClearUnrelated_checkbox
            // 
            this.P0_ClearUnrelated_checkbox.AutoSize = true;
            this.P0_ClearUnrelated_checkbox.Location = new System.Drawing.Point(452, 7);
            this.P0_ClearUnrelated_checkbox.Name = "P0_ClearUnrelated_checkbox";
            this.P0_ClearUnrelated_checkbox.Text = "Clear unrelated settings";
            this.P0_ClearUnrelated_checkbox.CheckedChanged += new System.EventHandler(this.P0_ClearUnrelated_checkbox_CheckedChanged);
            // 
            // P0_Note1_label
            // 
            this.P0_Note1_label.AutoSize = true;
            this.P0_Note1_label.Location = new System.Drawing.Point(3, 36);
            this.P0_Note1_label.Name = "P0_Note1_label";
            this.P0_Note1_label.Text = "Tick a section to change it. Save, TMS file and Ethernet write the ticked sections.";
            // 
            // T1_checkBox
            // 
            this.T1_checkBox.AutoSize = true;
            this.T1_checkBox.Name = "T1_checkBox";
            this.T1_checkBox.Text = "Barcode";
            this.T1_checkBox.CheckedChanged += new System.EventHandler(this.Tx_checkBox_CheckedChanged);
            // 
            // P1_panel
            // 
            this.P1_panel.Controls.Add(this.P1_Type_groupBox);
            this.P1_panel.Controls.Add(this.P1_Part1_groupBox);
            this.P1_panel.Controls.Add(this.P1_Part1_2Sum_groupBox);
            this.P1_panel.Controls.Add(this.P1_Part2_groupBox);
            this.P1_panel.Controls.Add(this.P1_Part3_groupBox);
            this.P1_panel.Controls.Add(this.P1_Part4_groupBox);
            this.P1_panel.Controls.Add(this.P1_Part5_groupBox);
            this.P1_panel.Controls.Add(this.P1_Part3_4Sum_groupBox);
            this.P1_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P1_panel.Name = "P1_panel";
            this.P1_panel.Size = new System.Drawing.Size(690, 262);
            // 
            // P1_Type_groupBox
            // 
            this.P1_Type_groupBox.Controls.Add(this.P1_label1);
            this.P1_Type_groupBox.Controls.Add(this.P1_Type2551_radioButton);
            this.P1_Type_groupBox.Controls.Add(this.P1_Type2641_radioButton);
            this.P1_Type_groupBox.Controls.Add(this.P1_Type2461_radioButton);
            this.P1_Type_groupBox.Controls.Add(this.P1_Type1651_radioButton);
            this.P1_Type_groupBox.Controls.Add(this.P1_Type1561_radioButton);
            this.P1_Type_groupBox.Controls.Add(this.P1_label2);
            this.P1_Type_groupBox.Controls.Add(this.P1_Type25551_radioButton);
            this.P1_Type_groupBox.Controls.Add(this.P1_Type26451_radioButton);
            this.P1_Type_groupBox.Controls.Add(this.P1_Type24651_radioButton);
            this.P1_Type_groupBox.Controls.Add(this.P1_Type16551_radioButton);
            this.P1_Type_groupBox.Controls.Add(this.P1_Type15651_radioButton);
            this.P1_Type_groupBox.Location = new System.Drawing.Point(3, 3);
            this.P1_Type_groupBox.Name = "P1_Type_groupBox";
            this.P1_Type_groupBox.Size = new System.Drawing.Size(270, 152);
            this.P1_Type_groupBox.Text = "Type";
            // 
            // P1_label1
            // 
            this.P1_label1.AutoSize = true;
            this.P1_label1.Location = new System.Drawing.Point(6, 18);
            this.P1_label1.Name = "P1_label1";
            this.P1_label1.Text = "13 digits:";
            // 
            // P1_Type2551_radioButton
            // 
            this.P1_Type2551_radioButton.AutoSize = true;
            this.P1_Type2551_radioButton.Location = new System.Drawing.Point(6, 36);
            this.P1_Type2551_radioButton.Name = "P1_Type2551_radioButton";
            this.P1_Type2551_radioButton.Text = "2-5-5-1";
            this.P1_Type2551_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_Type2641_radioButton
            // 
            this.P1_Type2641_radioButton.AutoSize = true;
            this.P1_Type2641_radioButton.Location = new System.Drawing.Point(6, 58);
            this.P1_Type2641_radioButton.Name = "P1_Type2641_radioButton";
            this.P1_Type2641_radioButton.Text = "2-6-4-1";
            this.P1_Type2641_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_Type2461_radioButton
            // 
            this.P1_Type2461_radioButton.AutoSize = true;
            this.P1_Type2461_radioButton.Location = new System.Drawing.Point(6, 80);
            this.P1_Type2461_radioButton.Name = "P1_Type2461_radioButton";
            this.P1_Type2461_radioButton.Text = "2-4-6-1";
            this.P1_Type2461_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_Type1651_radioButton
            // 
            this.P1_Type1651_radioButton.AutoSize = true;
            this.P1_Type1651_radioButton.Location = new System.Drawing.Point(6, 102);
            this.P1_Type1651_radioButton.Name = "P1_Type1651_radioButton";
            this.P1_Type1651_radioButton.Text = "1-6-5-1";
            this.P1_Type1651_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_Type1561_radioButton
            // 
            this.P1_Type1561_radioButton.AutoSize = true;
            this.P1_Type1561_radioButton.Location = new System.Drawing.Point(6, 124);
            this.P1_Type1561_radioButton.Name = "P1_Type1561_radioButton";
            this.P1_Type1561_radioButton.Text = "1-5-6-1";
            this.P1_Type1561_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_label2
            // 
            this.P1_label2.AutoSize = true;
            this.P1_label2.Location = new System.Drawing.Point(140, 18);
            this.P1_label2.Name = "P1_label2";
            this.P1_label2.Text = "18 digits:";
            // 
            // P1_Type25551_radioButton
            // 
            this.P1_Type25551_radioButton.AutoSize = true;
            this.P1_Type25551_radioButton.Location = new System.Drawing.Point(140, 36);
            this.P1_Type25551_radioButton.Name = "P1_Type25551_radioButton";
            this.P1_Type25551_radioButton.Text = "2-5-5-5-1";
            this.P1_Type25551_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_Type26451_radioButton
            // 
            this.P1_Type26451_radioButton.AutoSize = true;
            this.P1_Type26451_radioButton.Location = new System.Drawing.Point(140, 58);
            this.P1_Type26451_radioButton.Name = "P1_Type26451_radioButton";
            this.P1_Type26451_radioButton.Text = "2-6-4-5-1";
            this.P1_Type26451_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_Type24651_radioButton
            // 
            this.P1_Type24651_radioButton.AutoSize = true;
            this.P1_Type24651_radioButton.Location = new System.Drawing.Point(140, 80);
            this.P1_Type24651_radioButton.Name = "P1_Type24651_radioButton";
            this.P1_Type24651_radioButton.Text = "2-4-6-5-1";
            this.P1_Type24651_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_Type16551_radioButton
            // 
            this.P1_Type16551_radioButton.AutoSize = true;
            this.P1_Type16551_radioButton.Location = new System.Drawing.Point(140, 102);
            this.P1_Type16551_radioButton.Name = "P1_Type16551_radioButton";
            this.P1_Type16551_radioButton.Text = "1-6-5-5-1";
            this.P1_Type16551_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_Type15651_radioButton
            // 
            this.P1_Type15651_radioButton.AutoSize = true;
            this.P1_Type15651_radioButton.Location = new System.Drawing.Point(140, 124);
            this.P1_Type15651_radioButton.Name = "P1_Type15651_radioButton";
            this.P1_Type15651_radioButton.Text = "1-5-6-5-1";
            this.P1_Type15651_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_Part1_groupBox
            // 
            this.P1_Part1_groupBox.Controls.Add(this.P1_P1_label);
            this.P1_Part1_groupBox.Controls.Add(this.P1_P1_ItemFlag_numericUpDown);
            this.P1_Part1_groupBox.Location = new System.Drawing.Point(278, 3);
            this.P1_Part1_groupBox.Name = "P1_Part1_groupBox";
            this.P1_Part1_groupBox.Size = new System.Drawing.Size(200, 48);
            this.P1_Part1_groupBox.Text = "Item: part 1";
            // 
            // P1_P1_label
            // 
            this.P1_P1_label.AutoSize = true;
            this.P1_P1_label.Location = new System.Drawing.Point(6, 22);
            this.P1_P1_label.Name = "P1_P1_label";
            this.P1_P1_label.Text = "Flag";
            // 
            // P1_P1_ItemFlag_numericUpDown
            // 
            this.P1_P1_ItemFlag_numericUpDown.Location = new System.Drawing.Point(90, 19);
            this.P1_P1_ItemFlag_numericUpDown.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.P1_P1_ItemFlag_numericUpDown.Name = "P1_P1_ItemFlag_numericUpDown";
            this.P1_P1_ItemFlag_numericUpDown.Size = new System.Drawing.Size(80, 20);
            // 
            // P1_Part1_2Sum_groupBox
            // 
            this.P1_Part1_2Sum_groupBox.Controls.Add(this.P1_P1_2_label);
            this.P1_Part1_2Sum_groupBox.Controls.Add(this.P1_P1_2SumFlag_numericUpDown);
            this.P1_Part1_2Sum_groupBox.Location = new System.Drawing.Point(483, 3);
            this.P1_Part1_2Sum_groupBox.Name = "P1_Part1_2Sum_groupBox";
            this.P1_Part1_2Sum_groupBox.Size = new System.Drawing.Size(200, 48);
            this.P1_Part1_2Sum_groupBox.Text = "Sum: part 1 and 2";
            // 
            // P1_P1_2_label
            // 
            this.P1_P1_2_label.AutoSize = true;
            this.P1_P1_2_label.Location = new System.Drawing.Point(6, 22);
            this.P1_P1_2_label.Name = "P1_P1_2_label";
            this.P1_P1_2_label.Text = "Sum Flag";
            // 
            // P1_P1_2SumFlag_numericUpDown
            // 
            this.P1_P1_2SumFlag_numericUpDown.Location = new System.Drawing.Point(80, 19);
            this.P1_P1_2SumFlag_numericUpDown.Maximum = new decimal(new int[] {99999999, 0, 0, 0});
            this.P1_P1_2SumFlag_numericUpDown.Name = "P1_P1_2SumFlag_numericUpDown";
            this.P1_P1_2SumFlag_numericUpDown.Size = new System.Drawing.Size(110, 20);
            // 
            // P1_Part2_groupBox
            // 
            this.P1_Part2_groupBox.Controls.Add(this.P1_P2PLUNumber_radioButton);
            this.P1_Part2_groupBox.Controls.Add(this.P1_P2ItemCode_radioButton);
            this.P1_Part2_groupBox.Controls.Add(this.P1_P2Const_radioButton);
            this.P1_Part2_groupBox.Controls.Add(this.P1_P2Const_numericUpDown);
            this.P1_Part2_groupBox.Location = new System.Drawing.Point(278, 55);
            this.P1_Part2_groupBox.Name = "P1_Part2_groupBox";
            this.P1_Part2_groupBox.Size = new System.Drawing.Size(200, 100);
            this.P1_Part2_groupBox.Text = "Item: part 2";
            // 
            // P1_P2PLUNumber_radioButton
            // 
            this.P1_P2PLUNumber_radioButton.AutoSize = true;
            this.P1_P2PLUNumber_radioButton.Location = new System.Drawing.Point(6, 20);
            this.P1_P2PLUNumber_radioButton.Name = "P1_P2PLUNumber_radioButton";
            this.P1_P2PLUNumber_radioButton.Text = "PLU number";
            this.P1_P2PLUNumber_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_P2ItemCode_radioButton
            // 
            this.P1_P2ItemCode_radioButton.AutoSize = true;
            this.P1_P2ItemCode_radioButton.Location = new System.Drawing.Point(6, 42);
            this.P1_P2ItemCode_radioButton.Name = "P1_P2ItemCode_radioButton";
            this.P1_P2ItemCode_radioButton.Text = "Item Code";
            this.P1_P2ItemCode_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_P2Const_radioButton
            // 
            this.P1_P2Const_radioButton.Location = new System.Drawing.Point(6, 62);
            this.P1_P2Const_radioButton.Name = "P1_P2Const_radioButton";
            this.P1_P2Const_radioButton.Size = new System.Drawing.Size(90, 20);
            this.P1_P2Const_radioButton.Text = "Constant";
            this.P1_P2Const_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_P2Const_numericUpDown
            // 
            this.P1_P2Const_numericUpDown.Location = new System.Drawing.Point(100, 63);
            this.P1_P2Const_numericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.P1_P2Const_numericUpDown.Name = "P1_P2Const_numericUpDown";
            this.P1_P2Const_numericUpDown.Size = new System.Drawing.Size(90, 20);
            // 
            // P1_Part3_groupBox
            // 
            this.P1_Part3_groupBox.Controls.Add(this.P1_P3Total_radioButton);
            this.P1_Part3_groupBox.Controls.Add(this.P1_P3Amount_radioButton);
            this.P1_Part3_groupBox.Location = new System.Drawing.Point(483, 55);
            this.P1_Part3_groupBox.Name = "P1_Part3_groupBox";
            this.P1_Part3_groupBox.Size = new System.Drawing.Size(200, 75);
            this.P1_Part3_groupBox.Text = "Item: part 3";
            // 
            // P1_P3Total_radioButton
            // 
            this.P1_P3Total_radioButton.AutoSize = true;
            this.P1_P3Total_radioButton.Location = new System.Drawing.Point(6, 20);
            this.P1_P3Total_radioButton.Name = "P1_P3Total_radioButton";
            this.P1_P3Total_radioButton.Text = "Grand Total";
            this.P1_P3Total_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_P3Amount_radioButton
            // 
            this.P1_P3Amount_radioButton.AutoSize = true;
            this.P1_P3Amount_radioButton.Location = new System.Drawing.Point(6, 42);
            this.P1_P3Amount_radioButton.Name = "P1_P3Amount_radioButton";
            this.P1_P3Amount_radioButton.Text = "Weight/Pcs";
            this.P1_P3Amount_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_Part4_groupBox
            // 
            this.P1_Part4_groupBox.Controls.Add(this.P1_P4Total_radioButton);
            this.P1_Part4_groupBox.Controls.Add(this.P1_P4Amount_radioButton);
            this.P1_Part4_groupBox.Location = new System.Drawing.Point(3, 160);
            this.P1_Part4_groupBox.Name = "P1_Part4_groupBox";
            this.P1_Part4_groupBox.Size = new System.Drawing.Size(200, 75);
            this.P1_Part4_groupBox.Text = "Item: part 4";
            // 
            // P1_P4Total_radioButton
            // 
            this.P1_P4Total_radioButton.AutoSize = true;
            this.P1_P4Total_radioButton.Location = new System.Drawing.Point(6, 20);
            this.P1_P4Total_radioButton.Name = "P1_P4Total_radioButton";
            this.P1_P4Total_radioButton.Text = "Grand Total";
            // 
            // P1_P4Amount_radioButton
            // 
            this.P1_P4Amount_radioButton.AutoSize = true;
            this.P1_P4Amount_radioButton.Location = new System.Drawing.Point(6, 42);
            this.P1_P4Amount_radioButton.Name = "P1_P4Amount_radioButton";
            this.P1_P4Amount_radioButton.Text = "Weight/Pcs";
            // 
            // P1_Part5_groupBox
            // 
            this.P1_Part5_groupBox.Controls.Add(this.P1_Check_S_radioButton);
            this.P1_Part5_groupBox.Controls.Add(this.P1_Check_NS_radioButton);
            this.P1_Part5_groupBox.Controls.Add(this.P1_Check_C0_radioButton);
            this.P1_Part5_groupBox.Location = new System.Drawing.Point(208, 160);
            this.P1_Part5_groupBox.Name = "P1_Part5_groupBox";
            this.P1_Part5_groupBox.Size = new System.Drawing.Size(200, 95);
            this.P1_Part5_groupBox.Text = "Checksum";
            // 
            // P1_Check_S_radioButton
            // 
            this.P1_Check_S_radioButton.AutoSize = true;
            this.P1_Check_S_radioButton.Location = new System.Drawing.Point(6, 20);
            this.P1_Check_S_radioButton.Name = "P1_Check_S_radioButton";
            this.P1_Check_S_radioButton.Text = "Standard";
            // 
            // P1_Check_NS_radioButton
            // 
            this.P1_Check_NS_radioButton.AutoSize = true;
            this.P1_Check_NS_radioButton.Location = new System.Drawing.Point(6, 42);
            this.P1_Check_NS_radioButton.Name = "P1_Check_NS_radioButton";
            this.P1_Check_NS_radioButton.Text = "Non-standard";
            // 
            // P1_Check_C0_radioButton
            // 
            this.P1_Check_C0_radioButton.AutoSize = true;
            this.P1_Check_C0_radioButton.Location = new System.Drawing.Point(6, 64);
            this.P1_Check_C0_radioButton.Name = "P1_Check_C0_radioButton";
            this.P1_Check_C0_radioButton.Text = "Character (0)";
            // 
            // P1_Part3_4Sum_groupBox
            // 
            this.P1_Part3_4Sum_groupBox.Controls.Add(this.P1_P3_4TotalWeight_radioButton);
            this.P1_Part3_4Sum_groupBox.Controls.Add(this.P1_P3_4TotalPcs_radioButton);
            this.P1_Part3_4Sum_groupBox.Location = new System.Drawing.Point(413, 160);
            this.P1_Part3_4Sum_groupBox.Name = "P1_Part3_4Sum_groupBox";
            this.P1_Part3_4Sum_groupBox.Size = new System.Drawing.Size(200, 75);
            this.P1_Part3_4Sum_groupBox.Text = "Sum: part 3 or 4";
            // 
            // P1_P3_4TotalWeight_radioButton
            // 
            this.P1_P3_4TotalWeight_radioButton.AutoSize = true;
            this.P1_P3_4TotalWeight_radioButton.Location = new System.Drawing.Point(6, 20);
            this.P1_P3_4TotalWeight_radioButton.Name = "P1_P3_4TotalWeight_radioButton";
            this.P1_P3_4TotalWeight_radioButton.Text = "Total Weight";
            // 
            // P1_P3_4TotalPcs_radioButton
            // 
            this.P1_P3_4TotalPcs_radioButton.AutoSize = true;
            this.P1_P3_4TotalPcs_radioButton.Location = new System.Drawing.Point(6, 42);
            this.P1_P3_4TotalPcs_radioButton.Name = "P1_P3_4TotalPcs_radioButton";
            this.P1_P3_4TotalPcs_radioButton.Text = "Total Pcs";
            // 
            // T2_checkBox
            // 
            this.T2_checkBox.AutoSize = true;
            this.T2_checkBox.Name = "T2_checkBox";
            this.T2_checkBox.Text = "Print units, prefix and suffix";
            this.T2_checkBox.CheckedChanged += new System.EventHandler(this.Tx_checkBox_CheckedChanged);
            // 
            // P2_panel
            // 
            this.P2_panel.Controls.Add(this.P2_TimeFormat_groupBox);
            this.P2_panel.Controls.Add(this.P2_UnitSetting_groupBox);
            this.P2_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P2_panel.Name = "P2_panel";
            this.P2_panel.Size = new System.Drawing.Size(690, 178);
            // 
            // P2_TimeFormat_groupBox
            // 
            this.P2_TimeFormat_groupBox.Controls.Add(this.P2_TimeP0_radioButton);
            this.P2_TimeFormat_groupBox.Controls.Add(this.P2_TimeP1_radioButton);
            this.P2_TimeFormat_groupBox.Controls.Add(this.P2_TimeP2_radioButton);
            this.P2_TimeFormat_groupBox.Controls.Add(this.P2_TimeP3_radioButton);
            this.P2_TimeFormat_groupBox.Controls.Add(this.P2_TimeP4_radioButton);
            this.P2_TimeFormat_groupBox.Controls.Add(this.P2_TimeP5_radioButton);
            this.P2_TimeFormat_groupBox.Location = new System.Drawing.Point(3, 3);
            this.P2_TimeFormat_groupBox.Name = "P2_TimeFormat_groupBox";
            this.P2_TimeFormat_groupBox.Size = new System.Drawing.Size(170, 166);
            this.P2_TimeFormat_groupBox.Text = "Time format";
            // 
            // P2_TimeP0_radioButton
            // 
            this.P2_TimeP0_radioButton.AutoSize = true;
            this.P2_TimeP0_radioButton.Location = new System.Drawing.Point(6, 20);
            this.P2_TimeP0_radioButton.Name = "P2_TimeP0_radioButton";
            this.P2_TimeP0_radioButton.Text = "Format 0";
            // 
            // P2_TimeP1_radioButton
            // 
            this.P2_TimeP1_radioButton.AutoSize = true;
            this.P2_TimeP1_radioButton.Location = new System.Drawing.Point(6, 44);
            this.P2_TimeP1_radioButton.Name = "P2_TimeP1_radioButton";
            this.P2_TimeP1_radioButton.Text = "Format 1";
            // 
            // P2_TimeP2_radioButton
            // 
            this.P2_TimeP2_radioButton.AutoSize = true;
            this.P2_TimeP2_radioButton.Location = new System.Drawing.Point(6, 68);
            this.P2_TimeP2_radioButton.Name = "P2_TimeP2_radioButton";
            this.P2_TimeP2_radioButton.Text = "Format 2";
            // 
            // P2_TimeP3_radioButton
            // 
            this.P2_TimeP3_radioButton.AutoSize = true;
            this.P2_TimeP3_radioButton.Location = new System.Drawing.Point(6, 92);
            this.P2_TimeP3_radioButton.Name = "P2_TimeP3_radioButton";
            this.P2_TimeP3_radioButton.Text = "Format 3";
            // 
            // P2_TimeP4_radioButton
            // 
            this.P2_TimeP4_radioButton.AutoSize = true;
            this.P2_TimeP4_radioButton.Location = new System.Drawing.Point(6, 116);
            this.P2_TimeP4_radioButton.Name = "P2_TimeP4_radioButton";
            this.P2_TimeP4_radioButton.Text = "Format 4";
            // 
            // P2_TimeP5_radioButton
            // 
            this.P2_TimeP5_radioButton.AutoSize = true;
            this.P2_TimeP5_radioButton.Location = new System.Drawing.Point(6, 140);
            this.P2_TimeP5_radioButton.Name = "P2_TimeP5_radioButton";
            this.P2_TimeP5_radioButton.Text = "Format 5";
            // 
            // P2_UnitSetting_groupBox
            // 
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_Prefix_label);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_Prefix_textBox);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_Suffix_label);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_Suffix_textBox);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_PrintUnit_Amount_checkbox);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_PrintUnit_UPrice_checkbox);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_PrintUnit_Money_checkbox);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_PrintUnit_tWeight_label);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_PrintUnit_addWeight_label);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_PrintUnit_Weight_label);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_PrintUnit_UPriceWeight_label);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_PrintUnit_tPcs_label);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_PrintUnit_addPcs_label);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_PrintUnit_Pcs_label);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_PrintUnit_UPricePcs_label);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_Money_label);
            this.P2_UnitSetting_groupBox.Controls.Add(this.P2_PrintUnit_Money_label);
            this.P2_UnitSetting_groupBox.Location = new System.Drawing.Point(178, 3);
            this.P2_UnitSetting_groupBox.Name = "P2_UnitSetting_groupBox";
            this.P2_UnitSetting_groupBox.Size = new System.Drawing.Size(505, 166);
            this.P2_UnitSetting_groupBox.Text = "Unit Setting";
            // 
            // P2_Prefix_label
            // 
            this.P2_Prefix_label.AutoSize = true;
            this.P2_Prefix_label.Location = new System.Drawing.Point(10, 24);
            this.P2_Prefix_label.Name = "P2_Prefix_label";
            this.P2_Prefix_label.Text = "Prefix";
            // 
            // P2_Prefix_textBox
            // 
            this.P2_Prefix_textBox.Location = new System.Drawing.Point(60, 21);
            this.P2_Prefix_textBox.Name = "P2_Prefix_textBox";
            this.P2_Prefix_textBox.Size = new System.Drawing.Size(70, 20);
            this.P2_Prefix_textBox.TextChanged += new System.EventHandler(this.P2_PrintUnit_X_Changed);
            // 
            // P2_Suffix_label
            // 
            this.P2_Suffix_label.AutoSize = true;
            this.P2_Suffix_label.Location = new System.Drawing.Point(150, 24);
            this.P2_Suffix_label.Name = "P2_Suffix_label";
            this.P2_Suffix_label.Text = "Suffix";
            // 
            // P2_Suffix_textBox
            // 
            this.P2_Suffix_textBox.Location = new System.Drawing.Point(200, 21);
            this.P2_Suffix_textBox.Name = "P2_Suffix_textBox";
            this.P2_Suffix_textBox.Size = new System.Drawing.Size(70, 20);
            this.P2_Suffix_textBox.TextChanged += new System.EventHandler(this.P2_PrintUnit_X_Changed);
            // 
            // P2_PrintUnit_Amount_checkbox
            // 
            this.P2_PrintUnit_Amount_checkbox.AutoSize = true;
            this.P2_PrintUnit_Amount_checkbox.Location = new System.Drawing.Point(10, 56);
            this.P2_PrintUnit_Amount_checkbox.Name = "P2_PrintUnit_Amount_checkbox";
            this.P2_PrintUnit_Amount_checkbox.Text = "Print unit with weight/pcs";
            this.P2_PrintUnit_Amount_checkbox.CheckedChanged += new System.EventHandler(this.P2_PrintUnit_X_Changed);
            // 
            // P2_PrintUnit_UPrice_checkbox
            // 
            this.P2_PrintUnit_UPrice_checkbox.AutoSize = true;
            this.P2_PrintUnit_UPrice_checkbox.Location = new System.Drawing.Point(10, 82);
            this.P2_PrintUnit_UPrice_checkbox.Name = "P2_PrintUnit_UPrice_checkbox";
            this.P2_PrintUnit_UPrice_checkbox.Text = "Print unit with unit price";
            this.P2_PrintUnit_UPrice_checkbox.CheckedChanged += new System.EventHandler(this.P2_PrintUnit_X_Changed);
            // 
            // P2_PrintUnit_Money_checkbox
            // 
            this.P2_PrintUnit_Money_checkbox.AutoSize = true;
            this.P2_PrintUnit_Money_checkbox.Location = new System.Drawing.Point(10, 108);
            this.P2_PrintUnit_Money_checkbox.Name = "P2_PrintUnit_Money_checkbox";
            this.P2_PrintUnit_Money_checkbox.Text = "Print unit with money";
            this.P2_PrintUnit_Money_checkbox.CheckedChanged += new System.EventHandler(this.P2_PrintUnit_X_Changed);
            // 
            // P2_PrintUnit_tWeight_label
            // 
            this.P2_PrintUnit_tWeight_label.AutoSize = true;
            this.P2_PrintUnit_tWeight_label.Location = new System.Drawing.Point(235, 60);
            this.P2_PrintUnit_tWeight_label.Name = "P2_PrintUnit_tWeight_label";
            this.P2_PrintUnit_tWeight_label.Text = "Weight";
            // 
            // P2_PrintUnit_addWeight_label
            // 
            this.P2_PrintUnit_addWeight_label.AutoSize = true;
            this.P2_PrintUnit_addWeight_label.Location = new System.Drawing.Point(290, 60);
            this.P2_PrintUnit_addWeight_label.Name = "P2_PrintUnit_addWeight_label";
            this.P2_PrintUnit_addWeight_label.Text = "kg";
            // 
            // P2_PrintUnit_Weight_label
            // 
            this.P2_PrintUnit_Weight_label.AutoSize = true;
            this.P2_PrintUnit_Weight_label.Location = new System.Drawing.Point(330, 60);
            this.P2_PrintUnit_Weight_label.Name = "P2_PrintUnit_Weight_label";
            this.P2_PrintUnit_Weight_label.Text = "1.000";
            // 
            // P2_PrintUnit_UPriceWeight_label
            // 
            this.P2_PrintUnit_UPriceWeight_label.AutoSize = true;
            this.P2_PrintUnit_UPriceWeight_label.Location = new System.Drawing.Point(410, 60);
            this.P2_PrintUnit_UPriceWeight_label.Name = "P2_PrintUnit_UPriceWeight_label";
            this.P2_PrintUnit_UPriceWeight_label.Text = "1.00";
            // 
            // P2_PrintUnit_tPcs_label
            // 
            this.P2_PrintUnit_tPcs_label.AutoSize = true;
            this.P2_PrintUnit_tPcs_label.Location = new System.Drawing.Point(235, 86);
            this.P2_PrintUnit_tPcs_label.Name = "P2_PrintUnit_tPcs_label";
            this.P2_PrintUnit_tPcs_label.Text = "Count";
            // 
            // P2_PrintUnit_addPcs_label
            // 
            this.P2_PrintUnit_addPcs_label.AutoSize = true;
            this.P2_PrintUnit_addPcs_label.Location = new System.Drawing.Point(290, 86);
            this.P2_PrintUnit_addPcs_label.Name = "P2_PrintUnit_addPcs_label";
            this.P2_PrintUnit_addPcs_label.Text = "pcs";
            // 
            // P2_PrintUnit_Pcs_label
            // 
            this.P2_PrintUnit_Pcs_label.AutoSize = true;
            this.P2_PrintUnit_Pcs_label.Location = new System.Drawing.Point(330, 86);
            this.P2_PrintUnit_Pcs_label.Name = "P2_PrintUnit_Pcs_label";
            this.P2_PrintUnit_Pcs_label.Text = "1";
            // 
            // P2_PrintUnit_UPricePcs_label
            // 
            this.P2_PrintUnit_UPricePcs_label.AutoSize = true;
            this.P2_PrintUnit_UPricePcs_label.Location = new System.Drawing.Point(410, 86);
            this.P2_PrintUnit_UPricePcs_label.Name = "P2_PrintUnit_UPricePcs_label";
            this.P2_PrintUnit_UPricePcs_label.Text = "1.00";
            // 
            // P2_Money_label
            // 
            this.P2_Money_label.AutoSize = true;
            this.P2_Money_label.Location = new System.Drawing.Point(235, 112);
            this.P2_Money_label.Name = "P2_Money_label";
            this.P2_Money_label.Text = "Money Unit";
            // 
            // P2_PrintUnit_Money_label
            // 
            this.P2_PrintUnit_Money_label.AutoSize = true;
            this.P2_PrintUnit_Money_label.Location = new System.Drawing.Point(330, 112);
            this.P2_PrintUnit_Money_label.Name = "P2_PrintUnit_Money_label";
            this.P2_PrintUnit_Money_label.Text = "1.00";
            // 
            // T3_checkBox
            // 
            this.T3_checkBox.AutoSize = true;
            this.T3_checkBox.Name = "T3_checkBox";
            this.T3_checkBox.Text = "Information display";
            this.T3_checkBox.CheckedChanged += new System.EventHandler(this.Tx_checkBox_CheckedChanged);
            // 
            // P3_panel
            // 
            this.P3_panel.Controls.Add(this.P3_PLUinfo_groupBox);
            this.P3_panel.Controls.Add(this.P3_noPLUinfo_groupBox);
            this.P3_panel.Controls.Add(this.P3_2_panel);
            this.P3_panel.Controls.Add(this.panel1);
            this.P3_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P3_panel.Name = "P3_panel";
            this.P3_panel.Size = new System.Drawing.Size(690, 262);
            // 
            // P3_PLUinfo_groupBox
            // 
            this.P3_PLUinfo_groupBox.Controls.Add(this.P3_1_panel);
            this.P3_PLUinfo_groupBox.Controls.Add(this.P3_label1);
            this.P3_PLUinfo_groupBox.Controls.Add(this.P3_PLUinfo_Font0_radioButton);
            this.P3_PLUinfo_groupBox.Controls.Add(this.P3_PLUinfo_Font1_radioButton);
            this.P3_PLUinfo_groupBox.Controls.Add(this.P3_PLUinfo_Font2_radioButton);
            this.P3_PLUinfo_groupBox.Controls.Add(this.P3_PLUinfo_Font3_radioButton);
            this.P3_PLUinfo_groupBox.Location = new System.Drawing.Point(3, 3);
            this.P3_PLUinfo_groupBox.Name = "P3_PLUinfo_groupBox";
            this.P3_PLUinfo_groupBox.Size = new System.Drawing.Size(340, 124);
            this.P3_PLUinfo_groupBox.Text = "PLU info display";
            // 
            // P3_1_panel
            // 
            this.P3_1_panel.Controls.Add(this.P3_label2);
            this.P3_1_panel.Controls.Add(this.P3_PLUinfo_S1_comboBox);
            this.P3_1_panel.Controls.Add(this.P3_PLUinfo_S2_comboBox);
            this.P3_1_panel.Controls.Add(this.P3_DoubleSource_checkBox);
            this.P3_1_panel.Location = new System.Drawing.Point(3, 16);
            this.P3_1_panel.Name = "P3_1_panel";
            this.P3_1_panel.Size = new System.Drawing.Size(332, 56);
            // 
            // P3_label2
            // 
            this.P3_label2.AutoSize = true;
            this.P3_label2.Location = new System.Drawing.Point(3, 6);
            this.P3_label2.Name = "P3_label2";
            this.P3_label2.Text = "Source";
            // 
            // P3_PLUinfo_S1_comboBox
            // 
            this.P3_PLUinfo_S1_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_PLUinfo_S1_comboBox.Location = new System.Drawing.Point(60, 3);
            this.P3_PLUinfo_S1_comboBox.Name = "P3_PLUinfo_S1_comboBox";
            this.P3_PLUinfo_S1_comboBox.Size = new System.Drawing.Size(150, 21);
            // 
            // P3_PLUinfo_S2_comboBox
            // 
            this.P3_PLUinfo_S2_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_PLUinfo_S2_comboBox.Location = new System.Drawing.Point(60, 30);
            this.P3_PLUinfo_S2_comboBox.Name = "P3_PLUinfo_S2_comboBox";
            this.P3_PLUinfo_S2_comboBox.Size = new System.Drawing.Size(150, 21);
            this.P3_PLUinfo_S2_comboBox.Visible = false;
            // 
            // P3_DoubleSource_checkBox
            // 
            this.P3_DoubleSource_checkBox.AutoSize = true;
            this.P3_DoubleSource_checkBox.Location = new System.Drawing.Point(218, 5);
            this.P3_DoubleSource_checkBox.Name = "P3_DoubleSource_checkBox";
            this.P3_DoubleSource_checkBox.Text = "Double Source";
            this.P3_DoubleSource_checkBox.CheckedChanged += new System.EventHandler(this.P3_DoubleSource_checkBox_CheckedChanged);
            // 
            // P3_label1
            // 
            this.P3_label1.AutoSize = true;
            this.P3_label1.Location = new System.Drawing.Point(6, 78);
            this.P3_label1.Name = "P3_label1";
            this.P3_label1.Text = "Font";
            // 
            // P3_PLUinfo_Font0_radioButton
            // 
            this.P3_PLUinfo_Font0_radioButton.AutoSize = true;
            this.P3_PLUinfo_Font0_radioButton.Location = new System.Drawing.Point(50, 76);
            this.P3_PLUinfo_Font0_radioButton.Name = "P3_PLUinfo_Font0_radioButton";
            this.P3_PLUinfo_Font0_radioButton.Text = "Self-adapting";
            // 
            // P3_PLUinfo_Font1_radioButton
            // 
            this.P3_PLUinfo_Font1_radioButton.AutoSize = true;
            this.P3_PLUinfo_Font1_radioButton.Location = new System.Drawing.Point(170, 76);
            this.P3_PLUinfo_Font1_radioButton.Name = "P3_PLUinfo_Font1_radioButton";
            this.P3_PLUinfo_Font1_radioButton.Text = "Font 1";
            // 
            // P3_PLUinfo_Font2_radioButton
            // 
            this.P3_PLUinfo_Font2_radioButton.AutoSize = true;
            this.P3_PLUinfo_Font2_radioButton.Location = new System.Drawing.Point(50, 98);
            this.P3_PLUinfo_Font2_radioButton.Name = "P3_PLUinfo_Font2_radioButton";
            this.P3_PLUinfo_Font2_radioButton.Text = "Font 0";
            // 
            // P3_PLUinfo_Font3_radioButton
            // 
            this.P3_PLUinfo_Font3_radioButton.AutoSize = true;
            this.P3_PLUinfo_Font3_radioButton.Location = new System.Drawing.Point(170, 98);
            this.P3_PLUinfo_Font3_radioButton.Name = "P3_PLUinfo_Font3_radioButton";
            this.P3_PLUinfo_Font3_radioButton.Text = "2-line mode";
            // 
            // P3_noPLUinfo_groupBox
            // 
            this.P3_noPLUinfo_groupBox.Controls.Add(this.P3_label3);
            this.P3_noPLUinfo_groupBox.Controls.Add(this.P3_noPLUinfo_Font0_radioButton);
            this.P3_noPLUinfo_groupBox.Controls.Add(this.P3_noPLUinfo_Font1_radioButton);
            this.P3_noPLUinfo_groupBox.Controls.Add(this.P3_noPLUinfo_Font2_radioButton);
            this.P3_noPLUinfo_groupBox.Controls.Add(this.P3_noPLUinfo_Font3_radioButton);
            this.P3_noPLUinfo_groupBox.Location = new System.Drawing.Point(348, 3);
            this.P3_noPLUinfo_groupBox.Name = "P3_noPLUinfo_groupBox";
            this.P3_noPLUinfo_groupBox.Size = new System.Drawing.Size(337, 124);
            this.P3_noPLUinfo_groupBox.Text = "No PLU info display";
            // 
            // P3_label3
            // 
            this.P3_label3.AutoSize = true;
            this.P3_label3.Location = new System.Drawing.Point(6, 22);
            this.P3_label3.Name = "P3_label3";
            this.P3_label3.Text = "Font";
            // 
            // P3_noPLUinfo_Font0_radioButton
            // 
            this.P3_noPLUinfo_Font0_radioButton.AutoSize = true;
            this.P3_noPLUinfo_Font0_radioButton.Location = new System.Drawing.Point(63, 20);
            this.P3_noPLUinfo_Font0_radioButton.Name = "P3_noPLUinfo_Font0_radioButton";
            this.P3_noPLUinfo_Font0_radioButton.Text = "Self-adapting";
            // 
            // P3_noPLUinfo_Font1_radioButton
            // 
            this.P3_noPLUinfo_Font1_radioButton.AutoSize = true;
            this.P3_noPLUinfo_Font1_radioButton.Location = new System.Drawing.Point(63, 42);
            this.P3_noPLUinfo_Font1_radioButton.Name = "P3_noPLUinfo_Font1_radioButton";
            this.P3_noPLUinfo_Font1_radioButton.Text = "Font 1";
            // 
            // P3_noPLUinfo_Font2_radioButton
            // 
            this.P3_noPLUinfo_Font2_radioButton.AutoSize = true;
            this.P3_noPLUinfo_Font2_radioButton.Location = new System.Drawing.Point(63, 64);
            this.P3_noPLUinfo_Font2_radioButton.Name = "P3_noPLUinfo_Font2_radioButton";
            this.P3_noPLUinfo_Font2_radioButton.Text = "Font 0";
            // 
            // P3_noPLUinfo_Font3_radioButton
            // 
            this.P3_noPLUinfo_Font3_radioButton.AutoSize = true;
            this.P3_noPLUinfo_Font3_radioButton.Location = new System.Drawing.Point(63, 86);
            this.P3_noPLUinfo_Font3_radioButton.Name = "P3_noPLUinfo_Font3_radioButton";
            this.P3_noPLUinfo_Font3_radioButton.Text = "2-line mode";
            // 
            // P3_2_panel
            // 
            this.P3_2_panel.Controls.Add(this.P3_label4);
            this.P3_2_panel.Controls.Add(this.P3_Idleinfo_Source0_radioButton);
            this.P3_2_panel.Controls.Add(this.P3_Idleinfo_Source1_radioButton);
            this.P3_2_panel.Controls.Add(this.P3_Idleinfo_Source2_radioButton);
            this.P3_2_panel.Controls.Add(this.P3_Idleinfo_Source3_radioButton);
            this.P3_2_panel.Controls.Add(this.P3_Idleinfo_Source3_textBox);
            this.P3_2_panel.Location = new System.Drawing.Point(3, 130);
            this.P3_2_panel.Name = "P3_2_panel";
            this.P3_2_panel.Size = new System.Drawing.Size(340, 126);
            // 
            // P3_label4
            // 
            this.P3_label4.AutoSize = true;
            this.P3_label4.Location = new System.Drawing.Point(3, 3);
            this.P3_label4.Name = "P3_label4";
            this.P3_label4.Text = "Idle";
            // 
            // P3_Idleinfo_Source0_radioButton
            // 
            this.P3_Idleinfo_Source0_radioButton.AutoSize = true;
            this.P3_Idleinfo_Source0_radioButton.Location = new System.Drawing.Point(20, 22);
            this.P3_Idleinfo_Source0_radioButton.Name = "P3_Idleinfo_Source0_radioButton";
            this.P3_Idleinfo_Source0_radioButton.Text = "Time";
            // 
            // P3_Idleinfo_Source1_radioButton
            // 
            this.P3_Idleinfo_Source1_radioButton.AutoSize = true;
            this.P3_Idleinfo_Source1_radioButton.Location = new System.Drawing.Point(20, 46);
            this.P3_Idleinfo_Source1_radioButton.Name = "P3_Idleinfo_Source1_radioButton";
            this.P3_Idleinfo_Source1_radioButton.Text = "Store Name";
            // 
            // P3_Idleinfo_Source2_radioButton
            // 
            this.P3_Idleinfo_Source2_radioButton.AutoSize = true;
            this.P3_Idleinfo_Source2_radioButton.Location = new System.Drawing.Point(20, 70);
            this.P3_Idleinfo_Source2_radioButton.Name = "P3_Idleinfo_Source2_radioButton";
            this.P3_Idleinfo_Source2_radioButton.Text = "Device Name";
            // 
            // P3_Idleinfo_Source3_radioButton
            // 
            this.P3_Idleinfo_Source3_radioButton.AutoSize = true;
            this.P3_Idleinfo_Source3_radioButton.Location = new System.Drawing.Point(20, 94);
            this.P3_Idleinfo_Source3_radioButton.Name = "P3_Idleinfo_Source3_radioButton";
            this.P3_Idleinfo_Source3_radioButton.Text = "Custom Text";
            this.P3_Idleinfo_Source3_radioButton.CheckedChanged += new System.EventHandler(this.P3_Idleinfo_Source3_radioButton_CheckedChanged);
            // 
            // P3_Idleinfo_Source3_textBox
            // 
            this.P3_Idleinfo_Source3_textBox.Location = new System.Drawing.Point(130, 93);
            this.P3_Idleinfo_Source3_textBox.Name = "P3_Idleinfo_Source3_textBox";
            this.P3_Idleinfo_Source3_textBox.Size = new System.Drawing.Size(200, 20);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.P3_label5);
            this.panel1.Controls.Add(this.P3_Accedinfo_Source0_radioButton);
            this.panel1.Controls.Add(this.P3_Accedinfo_Source1_radioButton);
            this.panel1.Location = new System.Drawing.Point(348, 130);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(337, 80);
            // 
            // P3_label5
            // 
            this.P3_label5.AutoSize = true;
            this.P3_label5.Location = new System.Drawing.Point(3, 3);
            this.P3_label5.Name = "P3_label5";
            this.P3_label5.Text = "Accumulated";
            // 
            // P3_Accedinfo_Source0_radioButton
            // 
            this.P3_Accedinfo_Source0_radioButton.AutoSize = true;
            this.P3_Accedinfo_Source0_radioButton.Location = new System.Drawing.Point(20, 22);
            this.P3_Accedinfo_Source0_radioButton.Name = "P3_Accedinfo_Source0_radioButton";
            this.P3_Accedinfo_Source0_radioButton.Text = "Accumulated info 0";
            // 
            // P3_Accedinfo_Source1_radioButton
            // 
            this.P3_Accedinfo_Source1_radioButton.AutoSize = true;
            this.P3_Accedinfo_Source1_radioButton.Location = new System.Drawing.Point(20, 46);
            this.P3_Accedinfo_Source1_radioButton.Name = "P3_Accedinfo_Source1_radioButton";
            this.P3_Accedinfo_Source1_radioButton.Text = "Same as idle";
            // 
            // T4_checkBox
            // 
            this.T4_checkBox.AutoSize = true;
            this.T4_checkBox.Name = "T4_checkBox";
            this.T4_checkBox.Text = "Radix point and rounding";
            this.T4_checkBox.CheckedChanged += new System.EventHandler(this.Tx_checkBox_CheckedChanged);
            // 
            // P4_panel
            // 
            this.P4_panel.Controls.Add(this.P4_UPriceRadixPoint_groupBox);
            this.P4_panel.Controls.Add(this.P4_TotalRadixPoint_groupBox);
            this.P4_panel.Controls.Add(this.P4_ItemRounding_groupBox);
            this.P4_panel.Controls.Add(this.P4_TotalRounding_groupBox);
            this.P4_panel.Controls.Add(this.P4_UpdateSoftware_button);
            this.P4_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P4_panel.Name = "P4_panel";
            this.P4_panel.Size = new System.Drawing.Size(690, 158);
            // 
            // P4_UPriceRadixPoint_groupBox
            // 
            this.P4_UPriceRadixPoint_groupBox.Controls.Add(this.P4_UPriceRadixPoint0_radioButton);
            this.P4_UPriceRadixPoint_groupBox.Controls.Add(this.P4_UPriceRadixPoint1_radioButton);
            this.P4_UPriceRadixPoint_groupBox.Controls.Add(this.P4_UPriceRadixPoint2_radioButton);
            this.P4_UPriceRadixPoint_groupBox.Controls.Add(this.P4_UPriceRadixPoint3_radioButton);
            this.P4_UPriceRadixPoint_groupBox.Location = new System.Drawing.Point(3, 3);
            this.P4_UPriceRadixPoint_groupBox.Name = "P4_UPriceRadixPoint_groupBox";
            this.P4_UPriceRadixPoint_groupBox.Size = new System.Drawing.Size(130, 125);
            this.P4_UPriceRadixPoint_groupBox.Text = "Unit price radix point";
            // 
            // P4_UPriceRadixPoint0_radioButton
            // 
            this.P4_UPriceRadixPoint0_radioButton.AutoSize = true;
            this.P4_UPriceRadixPoint0_radioButton.Location = new System.Drawing.Point(10, 20);
            this.P4_UPriceRadixPoint0_radioButton.Name = "P4_UPriceRadixPoint0_radioButton";
            this.P4_UPriceRadixPoint0_radioButton.Text = "0";
            this.P4_UPriceRadixPoint0_radioButton.CheckedChanged += new System.EventHandler(this.P4_UPriceRadixPoint_radioButton_CheckedChanged);
            // 
            // P4_UPriceRadixPoint1_radioButton
            // 
            this.P4_UPriceRadixPoint1_radioButton.AutoSize = true;
            this.P4_UPriceRadixPoint1_radioButton.Location = new System.Drawing.Point(10, 44);
            this.P4_UPriceRadixPoint1_radioButton.Name = "P4_UPriceRadixPoint1_radioButton";
            this.P4_UPriceRadixPoint1_radioButton.Text = "0.0";
            this.P4_UPriceRadixPoint1_radioButton.CheckedChanged += new System.EventHandler(this.P4_UPriceRadixPoint_radioButton_CheckedChanged);
            // 
            // P4_UPriceRadixPoint2_radioButton
            // 
            this.P4_UPriceRadixPoint2_radioButton.AutoSize = true;
            this.P4_UPriceRadixPoint2_radioButton.Location = new System.Drawing.Point(10, 68);
            this.P4_UPriceRadixPoint2_radioButton.Name = "P4_UPriceRadixPoint2_radioButton";
            this.P4_UPriceRadixPoint2_radioButton.Text = "0.00";
            this.P4_UPriceRadixPoint2_radioButton.CheckedChanged += new System.EventHandler(this.P4_UPriceRadixPoint_radioButton_CheckedChanged);
            // 
            // P4_UPriceRadixPoint3_radioButton
            // 
            this.P4_UPriceRadixPoint3_radioButton.AutoSize = true;
            this.P4_UPriceRadixPoint3_radioButton.Location = new System.Drawing.Point(10, 92);
            this.P4_UPriceRadixPoint3_radioButton.Name = "P4_UPriceRadixPoint3_radioButton";
            this.P4_UPriceRadixPoint3_radioButton.Text = "0.000";
            this.P4_UPriceRadixPoint3_radioButton.CheckedChanged += new System.EventHandler(this.P4_UPriceRadixPoint_radioButton_CheckedChanged);
            // 
            // P4_TotalRadixPoint_groupBox
            // 
            this.P4_TotalRadixPoint_groupBox.Controls.Add(this.P4_TotalRadixPoint0_radioButton);
            this.P4_TotalRadixPoint_groupBox.Controls.Add(this.P4_TotalRadixPoint1_radioButton);
            this.P4_TotalRadixPoint_groupBox.Controls.Add(this.P4_TotalRadixPoint2_radioButton);
            this.P4_TotalRadixPoint_groupBox.Controls.Add(this.P4_TotalRadixPoint3_radioButton);
            this.P4_TotalRadixPoint_groupBox.Location = new System.Drawing.Point(138, 3);
            this.P4_TotalRadixPoint_groupBox.Name = "P4_TotalRadixPoint_groupBox";
            this.P4_TotalRadixPoint_groupBox.Size = new System.Drawing.Size(130, 125);
            this.P4_TotalRadixPoint_groupBox.Text = "Total Radix Point";
            // 
            // P4_TotalRadixPoint0_radioButton
            // 
            this.P4_TotalRadixPoint0_radioButton.AutoSize = true;
            this.P4_TotalRadixPoint0_radioButton.Location = new System.Drawing.Point(10, 20);
            this.P4_TotalRadixPoint0_radioButton.Name = "P4_TotalRadixPoint0_radioButton";
            this.P4_TotalRadixPoint0_radioButton.Text = "0";
            this.P4_TotalRadixPoint0_radioButton.CheckedChanged += new System.EventHandler(this.P4_TotalRadixPoint_radioButton_CheckedChanged);
            // 
            // P4_TotalRadixPoint1_radioButton
            // 
            this.P4_TotalRadixPoint1_radioButton.AutoSize = true;
            this.P4_TotalRadixPoint1_radioButton.Location = new System.Drawing.Point(10, 44);
            this.P4_TotalRadixPoint1_radioButton.Name = "P4_TotalRadixPoint1_radioButton";
            this.P4_TotalRadixPoint1_radioButton.Text = "0.0";
            this.P4_TotalRadixPoint1_radioButton.CheckedChanged += new System.EventHandler(this.P4_TotalRadixPoint_radioButton_CheckedChanged);
            // 
            // P4_TotalRadixPoint2_radioButton
            // 
            this.P4_TotalRadixPoint2_radioButton.AutoSize = true;
            this.P4_TotalRadixPoint2_radioButton.Location = new System.Drawing.Point(10, 68);
            this.P4_TotalRadixPoint2_radioButton.Name = "P4_TotalRadixPoint2_radioButton";
            this.P4_TotalRadixPoint2_radioButton.Text = "0.00";
            this.P4_TotalRadixPoint2_radioButton.CheckedChanged += new System.EventHandler(this.P4_TotalRadixPoint_radioButton_CheckedChanged);
            // 
            // P4_TotalRadixPoint3_radioButton
            // 
            this.P4_TotalRadixPoint3_radioButton.AutoSize = true;
            this.P4_TotalRadixPoint3_radioButton.Location = new System.Drawing.Point(10, 92);
            this.P4_TotalRadixPoint3_radioButton.Name = "P4_TotalRadixPoint3_radioButton";
            this.P4_TotalRadixPoint3_radioButton.Text = "0.000";
            this.P4_TotalRadixPoint3_radioButton.CheckedChanged += new System.EventHandler(this.P4_TotalRadixPoint_radioButton_CheckedChanged);
            // 
            // P4_ItemRounding_groupBox
            // 
            this.P4_ItemRounding_groupBox.Controls.Add(this.P4_ItemRounding0_S0_radioButton);
            this.P4_ItemRounding_groupBox.Controls.Add(this.P4_ItemRounding1_S9_radioButton);
            this.P4_ItemRounding_groupBox.Controls.Add(this.P4_ItemRounding2_S1_radioButton);
            this.P4_ItemRounding_groupBox.Controls.Add(this.P4_ItemRounding3_S10_radioButton);
            this.P4_ItemRounding_groupBox.Controls.Add(this.P4_ItemRounding4_S2_radioButton);
            this.P4_ItemRounding_groupBox.Location = new System.Drawing.Point(273, 3);
            this.P4_ItemRounding_groupBox.Name = "P4_ItemRounding_groupBox";
            this.P4_ItemRounding_groupBox.Size = new System.Drawing.Size(130, 145);
            this.P4_ItemRounding_groupBox.Text = "Item Total Rounding";
            // 
            // P4_ItemRounding0_S0_radioButton
            // 
            this.P4_ItemRounding0_S0_radioButton.AutoSize = true;
            this.P4_ItemRounding0_S0_radioButton.Location = new System.Drawing.Point(10, 20);
            this.P4_ItemRounding0_S0_radioButton.Name = "P4_ItemRounding0_S0_radioButton";
            this.P4_ItemRounding0_S0_radioButton.Text = "0.01";
            this.P4_ItemRounding0_S0_radioButton.CheckedChanged += new System.EventHandler(this.P4_ItemRoundingX_SX_radioButton_CheckedChanged);
            // 
            // P4_ItemRounding1_S9_radioButton
            // 
            this.P4_ItemRounding1_S9_radioButton.AutoSize = true;
            this.P4_ItemRounding1_S9_radioButton.Location = new System.Drawing.Point(10, 44);
            this.P4_ItemRounding1_S9_radioButton.Name = "P4_ItemRounding1_S9_radioButton";
            this.P4_ItemRounding1_S9_radioButton.Text = "0.05";
            this.P4_ItemRounding1_S9_radioButton.CheckedChanged += new System.EventHandler(this.P4_ItemRoundingX_SX_radioButton_CheckedChanged);
            // 
            // P4_ItemRounding2_S1_radioButton
            // 
            this.P4_ItemRounding2_S1_radioButton.AutoSize = true;
            this.P4_ItemRounding2_S1_radioButton.Location = new System.Drawing.Point(10, 68);
            this.P4_ItemRounding2_S1_radioButton.Name = "P4_ItemRounding2_S1_radioButton";
            this.P4_ItemRounding2_S1_radioButton.Text = "0.10";
            this.P4_ItemRounding2_S1_radioButton.CheckedChanged += new System.EventHandler(this.P4_ItemRoundingX_SX_radioButton_CheckedChanged);
            // 
            // P4_ItemRounding3_S10_radioButton
            // 
            this.P4_ItemRounding3_S10_radioButton.AutoSize = true;
            this.P4_ItemRounding3_S10_radioButton.Location = new System.Drawing.Point(10, 92);
            this.P4_ItemRounding3_S10_radioButton.Name = "P4_ItemRounding3_S10_radioButton";
            this.P4_ItemRounding3_S10_radioButton.Text = "0.50";
            this.P4_ItemRounding3_S10_radioButton.CheckedChanged += new System.EventHandler(this.P4_ItemRoundingX_SX_radioButton_CheckedChanged);
            // 
            // P4_ItemRounding4_S2_radioButton
            // 
            this.P4_ItemRounding4_S2_radioButton.AutoSize = true;
            this.P4_ItemRounding4_S2_radioButton.Location = new System.Drawing.Point(10, 116);
            this.P4_ItemRounding4_S2_radioButton.Name = "P4_ItemRounding4_S2_radioButton";
            this.P4_ItemRounding4_S2_radioButton.Text = "1.00";
            this.P4_ItemRounding4_S2_radioButton.CheckedChanged += new System.EventHandler(this.P4_ItemRoundingX_SX_radioButton_CheckedChanged);
            // 
            // P4_TotalRounding_groupBox
            // 
            this.P4_TotalRounding_groupBox.Controls.Add(this.P4_TotalRounding0_S0_radioButton);
            this.P4_TotalRounding_groupBox.Controls.Add(this.P4_TotalRounding1_S9_radioButton);
            this.P4_TotalRounding_groupBox.Controls.Add(this.P4_TotalRounding2_S1_radioButton);
            this.P4_TotalRounding_groupBox.Controls.Add(this.P4_TotalRounding3_S10_radioButton);
            this.P4_TotalRounding_groupBox.Controls.Add(this.P4_TotalRounding4_S2_radioButton);
            this.P4_TotalRounding_groupBox.Location = new System.Drawing.Point(408, 3);
            this.P4_TotalRounding_groupBox.Name = "P4_TotalRounding_groupBox";
            this.P4_TotalRounding_groupBox.Size = new System.Drawing.Size(130, 145);
            this.P4_TotalRounding_groupBox.Text = "Grand Total Rounding";
            // 
            // P4_TotalRounding0_S0_radioButton
            // 
            this.P4_TotalRounding0_S0_radioButton.AutoSize = true;
            this.P4_TotalRounding0_S0_radioButton.Location = new System.Drawing.Point(10, 20);
            this.P4_TotalRounding0_S0_radioButton.Name = "P4_TotalRounding0_S0_radioButton";
            this.P4_TotalRounding0_S0_radioButton.Text = "0.01";
            // 
            // P4_TotalRounding1_S9_radioButton
            // 
            this.P4_TotalRounding1_S9_radioButton.AutoSize = true;
            this.P4_TotalRounding1_S9_radioButton.Location = new System.Drawing.Point(10, 44);
            this.P4_TotalRounding1_S9_radioButton.Name = "P4_TotalRounding1_S9_radioButton";
            this.P4_TotalRounding1_S9_radioButton.Text = "0.05";
            // 
            // P4_TotalRounding2_S1_radioButton
            // 
            this.P4_TotalRounding2_S1_radioButton.AutoSize = true;
            this.P4_TotalRounding2_S1_radioButton.Location = new System.Drawing.Point(10, 68);
            this.P4_TotalRounding2_S1_radioButton.Name = "P4_TotalRounding2_S1_radioButton";
            this.P4_TotalRounding2_S1_radioButton.Text = "0.10";
            // 
            // P4_TotalRounding3_S10_radioButton
            // 
            this.P4_TotalRounding3_S10_radioButton.AutoSize = true;
            this.P4_TotalRounding3_S10_radioButton.Location = new System.Drawing.Point(10, 92);
            this.P4_TotalRounding3_S10_radioButton.Name = "P4_TotalRounding3_S10_radioButton";
            this.P4_TotalRounding3_S10_radioButton.Text = "0.50";
            // 
            // P4_TotalRounding4_S2_radioButton
            // 
            this.P4_TotalRounding4_S2_radioButton.AutoSize = true;
            this.P4_TotalRounding4_S2_radioButton.Location = new System.Drawing.Point(10, 116);
            this.P4_TotalRounding4_S2_radioButton.Name = "P4_TotalRounding4_S2_radioButton";
            this.P4_TotalRounding4_S2_radioButton.Text = "1.00";
            // 
            // P4_UpdateSoftware_button
            // 
            this.P4_UpdateSoftware_button.Location = new System.Drawing.Point(543, 3);
            this.P4_UpdateSoftware_button.Name = "P4_UpdateSoftware_button";
            this.P4_UpdateSoftware_button.Size = new System.Drawing.Size(140, 40);
            this.P4_UpdateSoftware_button.Text = "Update Software";
            this.P4_UpdateSoftware_button.Click += new System.EventHandler(this.P4_UpdateSoftware_button_Click);
            // 
            // T5_checkBox
            // 
            this.T5_checkBox.AutoSize = true;
            this.T5_checkBox.Name = "T5_checkBox";
            this.T5_checkBox.Text = "Management rights";
            this.T5_checkBox.CheckedChanged += new System.EventHandler(this.Tx_checkBox_CheckedChanged);
            // 
            // P5_panel
            // 
            this.P5_panel.Controls.Add(this.P5_UnitPrice_groupBox);
            this.P5_panel.Controls.Add(this.P5_TotalPrice_groupBox);
            this.P5_panel.Controls.Add(this.P5_AuthMenu_groupBox);
            this.P5_panel.Controls.Add(this.P5_PriceFProg_groupBox);
            this.P5_panel.Controls.Add(this.P5_ZeroReturn_groupBox);
            this.P5_panel.Controls.Add(this.P5_Other_groupBox);
            this.P5_panel.Controls.Add(this.P5_Unconfirmed_groupBox);
            this.P5_panel.Controls.Add(this.P5_VBuffer_groupBox);
            this.P5_panel.Controls.Add(this.P5_Payments_groupBox);
            this.P5_panel.Controls.Add(this.P5_Hangup_groupBox);
            this.P5_panel.Controls.Add(this.P5_BuyBack_groupBox);
            this.P5_panel.Controls.Add(this.P5_PassTip1_label);
            this.P5_panel.Controls.Add(this.P5_FullOperation_button);
            this.P5_panel.Controls.Add(this.P5_LimitedOperation_button);
            this.P5_panel.Controls.Add(this.P5_PassTip2_label);
            this.P5_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P5_panel.Name = "P5_panel";
            this.P5_panel.Size = new System.Drawing.Size(690, 826);
            // 
            // P5_UnitPrice_groupBox
            // 
            this.P5_UnitPrice_groupBox.Controls.Add(this.P5_UnitPrice_Allowed_radioButton);
            this.P5_UnitPrice_groupBox.Controls.Add(this.P5_UnitPrice_Forbidden_radioButton);
            this.P5_UnitPrice_groupBox.Controls.Add(this.P5_UnitPrice_OnlyLower_radioButton);
            this.P5_UnitPrice_groupBox.Controls.Add(this.P5_UnitPrice_OnlyHigher_radioButton);
            this.P5_UnitPrice_groupBox.Location = new System.Drawing.Point(3, 3);
            this.P5_UnitPrice_groupBox.Name = "P5_UnitPrice_groupBox";
            this.P5_UnitPrice_groupBox.Size = new System.Drawing.Size(340, 112);
            this.P5_UnitPrice_groupBox.Text = "Unit Price Change";
            // 
            // P5_UnitPrice_Allowed_radioButton
            // 
            this.P5_UnitPrice_Allowed_radioButton.AutoSize = true;
            this.P5_UnitPrice_Allowed_radioButton.Location = new System.Drawing.Point(10, 18);
            this.P5_UnitPrice_Allowed_radioButton.Name = "P5_UnitPrice_Allowed_radioButton";
            this.P5_UnitPrice_Allowed_radioButton.Text = "Allowed";
            this.P5_UnitPrice_Allowed_radioButton.CheckedChanged += new System.EventHandler(this.P5_UnitPrice_State_radioButton_CheckedChanged);
            // 
            // P5_UnitPrice_Forbidden_radioButton
            // 
            this.P5_UnitPrice_Forbidden_radioButton.AutoSize = true;
            this.P5_UnitPrice_Forbidden_radioButton.Location = new System.Drawing.Point(10, 40);
            this.P5_UnitPrice_Forbidden_radioButton.Name = "P5_UnitPrice_Forbidden_radioButton";
            this.P5_UnitPrice_Forbidden_radioButton.Text = "Forbidden";
            this.P5_UnitPrice_Forbidden_radioButton.CheckedChanged += new System.EventHandler(this.P5_UnitPrice_State_radioButton_CheckedChanged);
            // 
            // P5_UnitPrice_OnlyLower_radioButton
            // 
            this.P5_UnitPrice_OnlyLower_radioButton.AutoSize = true;
            this.P5_UnitPrice_OnlyLower_radioButton.Location = new System.Drawing.Point(10, 62);
            this.P5_UnitPrice_OnlyLower_radioButton.Name = "P5_UnitPrice_OnlyLower_radioButton";
            this.P5_UnitPrice_OnlyLower_radioButton.Text = "Only lower";
            this.P5_UnitPrice_OnlyLower_radioButton.CheckedChanged += new System.EventHandler(this.P5_UnitPrice_State_radioButton_CheckedChanged);
            // 
            // P5_UnitPrice_OnlyHigher_radioButton
            // 
            this.P5_UnitPrice_OnlyHigher_radioButton.AutoSize = true;
            this.P5_UnitPrice_OnlyHigher_radioButton.Location = new System.Drawing.Point(10, 84);
            this.P5_UnitPrice_OnlyHigher_radioButton.Name = "P5_UnitPrice_OnlyHigher_radioButton";
            this.P5_UnitPrice_OnlyHigher_radioButton.Text = "Only higher";
            this.P5_UnitPrice_OnlyHigher_radioButton.CheckedChanged += new System.EventHandler(this.P5_UnitPrice_State_radioButton_CheckedChanged);
            // 
            // P5_TotalPrice_groupBox
            // 
            this.P5_TotalPrice_groupBox.Controls.Add(this.P5_TotalPrice_Allowed_radioButton);
            this.P5_TotalPrice_groupBox.Controls.Add(this.P5_TotalPrice_Forbidden_radioButton);
            this.P5_TotalPrice_groupBox.Controls.Add(this.P5_TotalPrice_OnlyLower_radioButton);
            this.P5_TotalPrice_groupBox.Controls.Add(this.P5_TotalPrice_OnlyHigher_radioButton);
            this.P5_TotalPrice_groupBox.Location = new System.Drawing.Point(348, 3);
            this.P5_TotalPrice_groupBox.Name = "P5_TotalPrice_groupBox";
            this.P5_TotalPrice_groupBox.Size = new System.Drawing.Size(337, 112);
            this.P5_TotalPrice_groupBox.Text = "Grand Total Change";
            // 
            // P5_TotalPrice_Allowed_radioButton
            // 
            this.P5_TotalPrice_Allowed_radioButton.AutoSize = true;
            this.P5_TotalPrice_Allowed_radioButton.Location = new System.Drawing.Point(10, 18);
            this.P5_TotalPrice_Allowed_radioButton.Name = "P5_TotalPrice_Allowed_radioButton";
            this.P5_TotalPrice_Allowed_radioButton.Text = "Allowed";
            // 
            // P5_TotalPrice_Forbidden_radioButton
            // 
            this.P5_TotalPrice_Forbidden_radioButton.AutoSize = true;
            this.P5_TotalPrice_Forbidden_radioButton.Location = new System.Drawing.Point(10, 40);
            this.P5_TotalPrice_Forbidden_radioButton.Name = "P5_TotalPrice_Forbidden_radioButton";
            this.P5_TotalPrice_Forbidden_radioButton.Text = "Forbidden";
            // 
            // P5_TotalPrice_OnlyLower_radioButton
            // 
            this.P5_TotalPrice_OnlyLower_radioButton.AutoSize = true;
            this.P5_TotalPrice_OnlyLower_radioButton.Location = new System.Drawing.Point(10, 62);
            this.P5_TotalPrice_OnlyLower_radioButton.Name = "P5_TotalPrice_OnlyLower_radioButton";
            this.P5_TotalPrice_OnlyLower_radioButton.Text = "Only lower";
            // 
            // P5_TotalPrice_OnlyHigher_radioButton
            // 
            this.P5_TotalPrice_OnlyHigher_radioButton.AutoSize = true;
            this.P5_TotalPrice_OnlyHigher_radioButton.Location = new System.Drawing.Point(10, 84);
            this.P5_TotalPrice_OnlyHigher_radioButton.Name = "P5_TotalPrice_OnlyHigher_radioButton";
            this.P5_TotalPrice_OnlyHigher_radioButton.Text = "Only higher";
            // 
            // P5_AuthMenu_groupBox
            // 
            this.P5_AuthMenu_groupBox.Controls.Add(this.P5_AM_Sale_checkBox);
            this.P5_AuthMenu_groupBox.Controls.Add(this.P5_AM_Prog_checkBox);
            this.P5_AuthMenu_groupBox.Controls.Add(this.P5_AM_Account_checkBox);
            this.P5_AuthMenu_groupBox.Controls.Add(this.P5_AM_Drawer_checkBox);
            this.P5_AuthMenu_groupBox.Controls.Add(this.P5_AM_PriceFProg_checkBox);
            this.P5_AuthMenu_groupBox.Location = new System.Drawing.Point(348, 119);
            this.P5_AuthMenu_groupBox.Name = "P5_AuthMenu_groupBox";
            this.P5_AuthMenu_groupBox.Size = new System.Drawing.Size(337, 136);
            this.P5_AuthMenu_groupBox.Text = "Admin password needed for";
            // 
            // P5_AM_Sale_checkBox
            // 
            this.P5_AM_Sale_checkBox.AutoSize = true;
            this.P5_AM_Sale_checkBox.Location = new System.Drawing.Point(10, 18);
            this.P5_AM_Sale_checkBox.Name = "P5_AM_Sale_checkBox";
            this.P5_AM_Sale_checkBox.Text = "Sale";
            // 
            // P5_AM_Prog_checkBox
            // 
            this.P5_AM_Prog_checkBox.AutoSize = true;
            this.P5_AM_Prog_checkBox.Location = new System.Drawing.Point(10, 40);
            this.P5_AM_Prog_checkBox.Name = "P5_AM_Prog_checkBox";
            this.P5_AM_Prog_checkBox.Text = "Program";
            // 
            // P5_AM_Account_checkBox
            // 
            this.P5_AM_Account_checkBox.AutoSize = true;
            this.P5_AM_Account_checkBox.Location = new System.Drawing.Point(10, 62);
            this.P5_AM_Account_checkBox.Name = "P5_AM_Account_checkBox";
            this.P5_AM_Account_checkBox.Text = "Account";
            // 
            // P5_AM_Drawer_checkBox
            // 
            this.P5_AM_Drawer_checkBox.AutoSize = true;
            this.P5_AM_Drawer_checkBox.Location = new System.Drawing.Point(10, 84);
            this.P5_AM_Drawer_checkBox.Name = "P5_AM_Drawer_checkBox";
            this.P5_AM_Drawer_checkBox.Text = "Drawer";
            // 
            // P5_AM_PriceFProg_checkBox
            // 
            this.P5_AM_PriceFProg_checkBox.AutoSize = true;
            this.P5_AM_PriceFProg_checkBox.Location = new System.Drawing.Point(10, 106);
            this.P5_AM_PriceFProg_checkBox.Name = "P5_AM_PriceFProg_checkBox";
            this.P5_AM_PriceFProg_checkBox.Text = "Price F-prog";
            // 
            // P5_PriceFProg_groupBox
            // 
            this.P5_PriceFProg_groupBox.Controls.Add(this.P5_PriceFProg_0_radioButton);
            this.P5_PriceFProg_groupBox.Controls.Add(this.P5_PriceFProg_1_radioButton);
            this.P5_PriceFProg_groupBox.Controls.Add(this.P5_PriceFProg_2_radioButton);
            this.P5_PriceFProg_groupBox.Controls.Add(this.P5_PriceFProg_3_radioButton);
            this.P5_PriceFProg_groupBox.Controls.Add(this.P5_PriceFProg_4_radioButton);
            this.P5_PriceFProg_groupBox.Location = new System.Drawing.Point(3, 119);
            this.P5_PriceFProg_groupBox.Name = "P5_PriceFProg_groupBox";
            this.P5_PriceFProg_groupBox.Size = new System.Drawing.Size(340, 132);
            this.P5_PriceFProg_groupBox.Text = "Quick unit price change (Price F-prog)";
            // 
            // P5_PriceFProg_0_radioButton
            // 
            this.P5_PriceFProg_0_radioButton.AutoSize = true;
            this.P5_PriceFProg_0_radioButton.Location = new System.Drawing.Point(10, 18);
            this.P5_PriceFProg_0_radioButton.Name = "P5_PriceFProg_0_radioButton";
            this.P5_PriceFProg_0_radioButton.Text = "Forbidden";
            // 
            // P5_PriceFProg_1_radioButton
            // 
            this.P5_PriceFProg_1_radioButton.AutoSize = true;
            this.P5_PriceFProg_1_radioButton.Location = new System.Drawing.Point(10, 40);
            this.P5_PriceFProg_1_radioButton.Name = "P5_PriceFProg_1_radioButton";
            this.P5_PriceFProg_1_radioButton.Text = "Long press (Price)";
            // 
            // P5_PriceFProg_2_radioButton
            // 
            this.P5_PriceFProg_2_radioButton.AutoSize = true;
            this.P5_PriceFProg_2_radioButton.Location = new System.Drawing.Point(10, 62);
            this.P5_PriceFProg_2_radioButton.Name = "P5_PriceFProg_2_radioButton";
            this.P5_PriceFProg_2_radioButton.Text = "Press (Price)";
            // 
            // P5_PriceFProg_3_radioButton
            // 
            this.P5_PriceFProg_3_radioButton.AutoSize = true;
            this.P5_PriceFProg_3_radioButton.Location = new System.Drawing.Point(10, 84);
            this.P5_PriceFProg_3_radioButton.Name = "P5_PriceFProg_3_radioButton";
            this.P5_PriceFProg_3_radioButton.Text = "Press (Price), long for name";
            // 
            // P5_PriceFProg_4_radioButton
            // 
            this.P5_PriceFProg_4_radioButton.AutoSize = true;
            this.P5_PriceFProg_4_radioButton.Location = new System.Drawing.Point(10, 106);
            this.P5_PriceFProg_4_radioButton.Name = "P5_PriceFProg_4_radioButton";
            this.P5_PriceFProg_4_radioButton.Text = "Automatically save after transaction";
            // 
            // P5_ZeroReturn_groupBox
            // 
            this.P5_ZeroReturn_groupBox.Controls.Add(this.P5_ZeroReturn_0_radioButton);
            this.P5_ZeroReturn_groupBox.Controls.Add(this.P5_ZeroReturn_3_radioButton);
            this.P5_ZeroReturn_groupBox.Controls.Add(this.P5_ZeroReturn_4_radioButton);
            this.P5_ZeroReturn_groupBox.Location = new System.Drawing.Point(3, 255);
            this.P5_ZeroReturn_groupBox.Name = "P5_ZeroReturn_groupBox";
            this.P5_ZeroReturn_groupBox.Size = new System.Drawing.Size(340, 90);
            this.P5_ZeroReturn_groupBox.Text = "Autoprinting after zero return";
            // 
            // P5_ZeroReturn_0_radioButton
            // 
            this.P5_ZeroReturn_0_radioButton.AutoSize = true;
            this.P5_ZeroReturn_0_radioButton.Location = new System.Drawing.Point(10, 18);
            this.P5_ZeroReturn_0_radioButton.Name = "P5_ZeroReturn_0_radioButton";
            this.P5_ZeroReturn_0_radioButton.Text = "Forbidden";
            // 
            // P5_ZeroReturn_3_radioButton
            // 
            this.P5_ZeroReturn_3_radioButton.AutoSize = true;
            this.P5_ZeroReturn_3_radioButton.Location = new System.Drawing.Point(10, 40);
            this.P5_ZeroReturn_3_radioButton.Name = "P5_ZeroReturn_3_radioButton";
            this.P5_ZeroReturn_3_radioButton.Text = "Autoprint";
            // 
            // P5_ZeroReturn_4_radioButton
            // 
            this.P5_ZeroReturn_4_radioButton.AutoSize = true;
            this.P5_ZeroReturn_4_radioButton.Location = new System.Drawing.Point(10, 62);
            this.P5_ZeroReturn_4_radioButton.Name = "P5_ZeroReturn_4_radioButton";
            this.P5_ZeroReturn_4_radioButton.Text = "Autoprint (can't cancel)";
            // 
            // P5_Other_groupBox
            // 
            this.P5_Other_groupBox.Controls.Add(this.P5_Other_PLUFProg_checkBox);
            this.P5_Other_groupBox.Controls.Add(this.P5_Other_scPLUFProg_checkBox);
            this.P5_Other_groupBox.Controls.Add(this.P5_Other_SpecFProg_checkBox);
            this.P5_Other_groupBox.Controls.Add(this.P5_Other_USBboot_checkBox);
            this.P5_Other_groupBox.Location = new System.Drawing.Point(348, 259);
            this.P5_Other_groupBox.Name = "P5_Other_groupBox";
            this.P5_Other_groupBox.Size = new System.Drawing.Size(337, 112);
            this.P5_Other_groupBox.Text = "Other";
            // 
            // P5_Other_PLUFProg_checkBox
            // 
            this.P5_Other_PLUFProg_checkBox.AutoSize = true;
            this.P5_Other_PLUFProg_checkBox.Location = new System.Drawing.Point(10, 18);
            this.P5_Other_PLUFProg_checkBox.Name = "P5_Other_PLUFProg_checkBox";
            this.P5_Other_PLUFProg_checkBox.Text = "PLU F-prog";
            // 
            // P5_Other_scPLUFProg_checkBox
            // 
            this.P5_Other_scPLUFProg_checkBox.AutoSize = true;
            this.P5_Other_scPLUFProg_checkBox.Location = new System.Drawing.Point(10, 40);
            this.P5_Other_scPLUFProg_checkBox.Name = "P5_Other_scPLUFProg_checkBox";
            this.P5_Other_scPLUFProg_checkBox.Text = "Shortcut key F-prog";
            // 
            // P5_Other_SpecFProg_checkBox
            // 
            this.P5_Other_SpecFProg_checkBox.AutoSize = true;
            this.P5_Other_SpecFProg_checkBox.Location = new System.Drawing.Point(10, 62);
            this.P5_Other_SpecFProg_checkBox.Name = "P5_Other_SpecFProg_checkBox";
            this.P5_Other_SpecFProg_checkBox.Text = "Spec F-prog";
            // 
            // P5_Other_USBboot_checkBox
            // 
            this.P5_Other_USBboot_checkBox.AutoSize = true;
            this.P5_Other_USBboot_checkBox.Location = new System.Drawing.Point(10, 84);
            this.P5_Other_USBboot_checkBox.Name = "P5_Other_USBboot_checkBox";
            this.P5_Other_USBboot_checkBox.Text = "Boot from USB";
            // 
            // P5_Unconfirmed_groupBox
            // 
            this.P5_Unconfirmed_groupBox.Controls.Add(this.P5_Unconfirmed_0_radioButton);
            this.P5_Unconfirmed_groupBox.Controls.Add(this.P5_Unconfirmed_1_radioButton);
            this.P5_Unconfirmed_groupBox.Controls.Add(this.P5_Unconfirmed_2_radioButton);
            this.P5_Unconfirmed_groupBox.Location = new System.Drawing.Point(3, 349);
            this.P5_Unconfirmed_groupBox.Name = "P5_Unconfirmed_groupBox";
            this.P5_Unconfirmed_groupBox.Size = new System.Drawing.Size(340, 90);
            this.P5_Unconfirmed_groupBox.Text = "Record of unconfirmed data";
            // 
            // P5_Unconfirmed_0_radioButton
            // 
            this.P5_Unconfirmed_0_radioButton.AutoSize = true;
            this.P5_Unconfirmed_0_radioButton.Location = new System.Drawing.Point(10, 18);
            this.P5_Unconfirmed_0_radioButton.Name = "P5_Unconfirmed_0_radioButton";
            this.P5_Unconfirmed_0_radioButton.Text = "Disable";
            // 
            // P5_Unconfirmed_1_radioButton
            // 
            this.P5_Unconfirmed_1_radioButton.AutoSize = true;
            this.P5_Unconfirmed_1_radioButton.Location = new System.Drawing.Point(10, 40);
            this.P5_Unconfirmed_1_radioButton.Name = "P5_Unconfirmed_1_radioButton";
            this.P5_Unconfirmed_1_radioButton.Text = "Record Priced Operation";
            // 
            // P5_Unconfirmed_2_radioButton
            // 
            this.P5_Unconfirmed_2_radioButton.AutoSize = true;
            this.P5_Unconfirmed_2_radioButton.Location = new System.Drawing.Point(10, 62);
            this.P5_Unconfirmed_2_radioButton.Name = "P5_Unconfirmed_2_radioButton";
            this.P5_Unconfirmed_2_radioButton.Text = "Record priced/weighted operation";
            // 
            // P5_VBuffer_groupBox
            // 
            this.P5_VBuffer_groupBox.Controls.Add(this.P5_VBuffer_0_radioButton);
            this.P5_VBuffer_groupBox.Controls.Add(this.P5_VBuffer_1_radioButton);
            this.P5_VBuffer_groupBox.Controls.Add(this.P5_VBuffer_2_radioButton);
            this.P5_VBuffer_groupBox.Controls.Add(this.P5_VBuffer_3_radioButton);
            this.P5_VBuffer_groupBox.Location = new System.Drawing.Point(3, 443);
            this.P5_VBuffer_groupBox.Name = "P5_VBuffer_groupBox";
            this.P5_VBuffer_groupBox.Size = new System.Drawing.Size(340, 112);
            this.P5_VBuffer_groupBox.Text = "Accumulated buffer clear (press Amend)";
            // 
            // P5_VBuffer_0_radioButton
            // 
            this.P5_VBuffer_0_radioButton.AutoSize = true;
            this.P5_VBuffer_0_radioButton.Location = new System.Drawing.Point(10, 18);
            this.P5_VBuffer_0_radioButton.Name = "P5_VBuffer_0_radioButton";
            this.P5_VBuffer_0_radioButton.Text = "Manual operation (not recorded)";
            // 
            // P5_VBuffer_1_radioButton
            // 
            this.P5_VBuffer_1_radioButton.AutoSize = true;
            this.P5_VBuffer_1_radioButton.Location = new System.Drawing.Point(10, 40);
            this.P5_VBuffer_1_radioButton.Name = "P5_VBuffer_1_radioButton";
            this.P5_VBuffer_1_radioButton.Text = "Clear all (recorded)";
            // 
            // P5_VBuffer_2_radioButton
            // 
            this.P5_VBuffer_2_radioButton.AutoSize = true;
            this.P5_VBuffer_2_radioButton.Location = new System.Drawing.Point(10, 62);
            this.P5_VBuffer_2_radioButton.Name = "P5_VBuffer_2_radioButton";
            this.P5_VBuffer_2_radioButton.Text = "Clear all (not recorded)";
            // 
            // P5_VBuffer_3_radioButton
            // 
            this.P5_VBuffer_3_radioButton.AutoSize = true;
            this.P5_VBuffer_3_radioButton.Location = new System.Drawing.Point(10, 84);
            this.P5_VBuffer_3_radioButton.Name = "P5_VBuffer_3_radioButton";
            this.P5_VBuffer_3_radioButton.Text = "Manual operation (recorded)";
            // 
            // P5_Payments_groupBox
            // 
            this.P5_Payments_groupBox.Controls.Add(this.P5_Payments_A1_checkBox);
            this.P5_Payments_groupBox.Controls.Add(this.P5_Payments_A2_checkBox);
            this.P5_Payments_groupBox.Controls.Add(this.P5_Payments_A4_checkBox);
            this.P5_Payments_groupBox.Controls.Add(this.P5_Payments_A8_checkBox);
            this.P5_Payments_groupBox.Controls.Add(this.P5_Payments_A16_checkBox);
            this.P5_Payments_groupBox.Controls.Add(this.P5_Payments_A32_checkBox);
            this.P5_Payments_groupBox.Location = new System.Drawing.Point(348, 375);
            this.P5_Payments_groupBox.Name = "P5_Payments_groupBox";
            this.P5_Payments_groupBox.Size = new System.Drawing.Size(337, 156);
            this.P5_Payments_groupBox.Text = "Payments";
            // 
            // P5_Payments_A1_checkBox
            // 
            this.P5_Payments_A1_checkBox.AutoSize = true;
            this.P5_Payments_A1_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.P5_Payments_A1_checkBox.Checked = true;
            this.P5_Payments_A1_checkBox.Enabled = false;
            this.P5_Payments_A1_checkBox.Location = new System.Drawing.Point(10, 18);
            this.P5_Payments_A1_checkBox.Name = "P5_Payments_A1_checkBox";
            this.P5_Payments_A1_checkBox.Text = "Cash";
            // 
            // P5_Payments_A2_checkBox
            // 
            this.P5_Payments_A2_checkBox.AutoSize = true;
            this.P5_Payments_A2_checkBox.Location = new System.Drawing.Point(10, 40);
            this.P5_Payments_A2_checkBox.Name = "P5_Payments_A2_checkBox";
            this.P5_Payments_A2_checkBox.Text = "Card pay (9999995)";
            // 
            // P5_Payments_A4_checkBox
            // 
            this.P5_Payments_A4_checkBox.AutoSize = true;
            this.P5_Payments_A4_checkBox.Location = new System.Drawing.Point(10, 62);
            this.P5_Payments_A4_checkBox.Name = "P5_Payments_A4_checkBox";
            this.P5_Payments_A4_checkBox.Text = "Other pay 1: Payment 1 (9999994)";
            // 
            // P5_Payments_A8_checkBox
            // 
            this.P5_Payments_A8_checkBox.AutoSize = true;
            this.P5_Payments_A8_checkBox.Location = new System.Drawing.Point(10, 84);
            this.P5_Payments_A8_checkBox.Name = "P5_Payments_A8_checkBox";
            this.P5_Payments_A8_checkBox.Text = "Other pay 2: Payment 2 (9999993)";
            // 
            // P5_Payments_A16_checkBox
            // 
            this.P5_Payments_A16_checkBox.AutoSize = true;
            this.P5_Payments_A16_checkBox.Location = new System.Drawing.Point(10, 106);
            this.P5_Payments_A16_checkBox.Name = "P5_Payments_A16_checkBox";
            this.P5_Payments_A16_checkBox.Text = "Other pay 3: Payment 3 (9999992)";
            // 
            // P5_Payments_A32_checkBox
            // 
            this.P5_Payments_A32_checkBox.AutoSize = true;
            this.P5_Payments_A32_checkBox.Location = new System.Drawing.Point(10, 128);
            this.P5_Payments_A32_checkBox.Name = "P5_Payments_A32_checkBox";
            this.P5_Payments_A32_checkBox.Text = "Store payments (9999991)";
            // 
            // P5_Hangup_groupBox
            // 
            this.P5_Hangup_groupBox.Controls.Add(this.P5_Hangup_0_radioButton);
            this.P5_Hangup_groupBox.Controls.Add(this.P5_Hangup_1_radioButton);
            this.P5_Hangup_groupBox.Controls.Add(this.P5_Hangup_2_radioButton);
            this.P5_Hangup_groupBox.Controls.Add(this.P5_Hangup_3_radioButton);
            this.P5_Hangup_groupBox.Location = new System.Drawing.Point(3, 563);
            this.P5_Hangup_groupBox.Name = "P5_Hangup_groupBox";
            this.P5_Hangup_groupBox.Size = new System.Drawing.Size(683, 112);
            this.P5_Hangup_groupBox.Text = "Hang up and load back (press Shift and Amend)";
            // 
            // P5_Hangup_0_radioButton
            // 
            this.P5_Hangup_0_radioButton.AutoSize = true;
            this.P5_Hangup_0_radioButton.Location = new System.Drawing.Point(10, 18);
            this.P5_Hangup_0_radioButton.Name = "P5_Hangup_0_radioButton";
            this.P5_Hangup_0_radioButton.Text = "Forbidden";
            // 
            // P5_Hangup_1_radioButton
            // 
            this.P5_Hangup_1_radioButton.AutoSize = true;
            this.P5_Hangup_1_radioButton.Location = new System.Drawing.Point(10, 40);
            this.P5_Hangup_1_radioButton.Name = "P5_Hangup_1_radioButton";
            this.P5_Hangup_1_radioButton.Text = "Only hung-up bills can be loaded once";
            // 
            // P5_Hangup_2_radioButton
            // 
            this.P5_Hangup_2_radioButton.AutoSize = true;
            this.P5_Hangup_2_radioButton.Location = new System.Drawing.Point(10, 62);
            this.P5_Hangup_2_radioButton.Name = "P5_Hangup_2_radioButton";
            this.P5_Hangup_2_radioButton.Text = "Only hung-up bills can be loaded (no times limit)";
            // 
            // P5_Hangup_3_radioButton
            // 
            this.P5_Hangup_3_radioButton.AutoSize = true;
            this.P5_Hangup_3_radioButton.Location = new System.Drawing.Point(10, 84);
            this.P5_Hangup_3_radioButton.Name = "P5_Hangup_3_radioButton";
            this.P5_Hangup_3_radioButton.Text = "All bills can be loaded";
            // 
            // P5_BuyBack_groupBox
            // 
            this.P5_BuyBack_groupBox.Controls.Add(this.P5_BuyBack_A1_checkBox);
            this.P5_BuyBack_groupBox.Controls.Add(this.P5_BuyBack_A2_checkBox);
            this.P5_BuyBack_groupBox.Controls.Add(this.P5_BuyBack_A4_checkBox);
            this.P5_BuyBack_groupBox.Controls.Add(this.P5_BuyBack_A8_checkBox);
            this.P5_BuyBack_groupBox.Controls.Add(this.P5_BuyBack_A16_checkBox);
            this.P5_BuyBack_groupBox.Controls.Add(this.panel2);
            this.P5_BuyBack_groupBox.Location = new System.Drawing.Point(3, 679);
            this.P5_BuyBack_groupBox.Name = "P5_BuyBack_groupBox";
            this.P5_BuyBack_groupBox.Size = new System.Drawing.Size(683, 108);
            this.P5_BuyBack_groupBox.Text = "Other Transactions";
            // 
            // P5_BuyBack_A1_checkBox
            // 
            this.P5_BuyBack_A1_checkBox.AutoSize = true;
            this.P5_BuyBack_A1_checkBox.Location = new System.Drawing.Point(10, 18);
            this.P5_BuyBack_A1_checkBox.Name = "P5_BuyBack_A1_checkBox";
            this.P5_BuyBack_A1_checkBox.Text = "Existing log buyback";
            // 
            // P5_BuyBack_A2_checkBox
            // 
            this.P5_BuyBack_A2_checkBox.AutoSize = true;
            this.P5_BuyBack_A2_checkBox.Location = new System.Drawing.Point(10, 40);
            this.P5_BuyBack_A2_checkBox.Name = "P5_BuyBack_A2_checkBox";
            this.P5_BuyBack_A2_checkBox.Text = "New input buyback";
            this.P5_BuyBack_A2_checkBox.CheckedChanged += new System.EventHandler(this.P5_BuyBack_A2_checkBox_CheckedChanged);
            // 
            // P5_BuyBack_A4_checkBox
            // 
            this.P5_BuyBack_A4_checkBox.AutoSize = true;
            this.P5_BuyBack_A4_checkBox.Location = new System.Drawing.Point(30, 62);
            this.P5_BuyBack_A4_checkBox.Name = "P5_BuyBack_A4_checkBox";
            this.P5_BuyBack_A4_checkBox.Text = "Mix allowed with sale";
            // 
            // P5_BuyBack_A8_checkBox
            // 
            this.P5_BuyBack_A8_checkBox.AutoSize = true;
            this.P5_BuyBack_A8_checkBox.Location = new System.Drawing.Point(210, 62);
            this.P5_BuyBack_A8_checkBox.Name = "P5_BuyBack_A8_checkBox";
            this.P5_BuyBack_A8_checkBox.Text = "Amounts with";
            // 
            // P5_BuyBack_A16_checkBox
            // 
            this.P5_BuyBack_A16_checkBox.AutoSize = true;
            this.P5_BuyBack_A16_checkBox.Location = new System.Drawing.Point(210, 84);
            this.P5_BuyBack_A16_checkBox.Name = "P5_BuyBack_A16_checkBox";
            this.P5_BuyBack_A16_checkBox.Text = "Prices with";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.P5_BuyBack_1_Label);
            this.panel2.Controls.Add(this.P5_BuyBack_A32_checkBox);
            this.panel2.Controls.Add(this.P5_BuyBack_A64_checkBox);
            this.panel2.Controls.Add(this.P5_BuyBack_A128_checkBox);
            this.panel2.Controls.Add(this.P5_BuyBack_A256_checkBox);
            this.panel2.Location = new System.Drawing.Point(340, 14);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(336, 88);
            // 
            // P5_BuyBack_1_Label
            // 
            this.P5_BuyBack_1_Label.AutoSize = true;
            this.P5_BuyBack_1_Label.Location = new System.Drawing.Point(3, 3);
            this.P5_BuyBack_1_Label.Name = "P5_BuyBack_1_Label";
            this.P5_BuyBack_1_Label.Text = "Entrance: press PLU + Amend; Switch: press x";
            // 
            // P5_BuyBack_A32_checkBox
            // 
            this.P5_BuyBack_A32_checkBox.AutoSize = true;
            this.P5_BuyBack_A32_checkBox.Location = new System.Drawing.Point(6, 24);
            this.P5_BuyBack_A32_checkBox.Name = "P5_BuyBack_A32_checkBox";
            this.P5_BuyBack_A32_checkBox.Text = "Inbound";
            this.P5_BuyBack_A32_checkBox.CheckedChanged += new System.EventHandler(this.P5_BuyBack_A2_checkBox_CheckedChanged);
            // 
            // P5_BuyBack_A64_checkBox
            // 
            this.P5_BuyBack_A64_checkBox.AutoSize = true;
            this.P5_BuyBack_A64_checkBox.Location = new System.Drawing.Point(6, 46);
            this.P5_BuyBack_A64_checkBox.Name = "P5_BuyBack_A64_checkBox";
            this.P5_BuyBack_A64_checkBox.Text = "Outbound";
            this.P5_BuyBack_A64_checkBox.CheckedChanged += new System.EventHandler(this.P5_BuyBack_A2_checkBox_CheckedChanged);
            // 
            // P5_BuyBack_A128_checkBox
            // 
            this.P5_BuyBack_A128_checkBox.AutoSize = true;
            this.P5_BuyBack_A128_checkBox.Location = new System.Drawing.Point(160, 24);
            this.P5_BuyBack_A128_checkBox.Name = "P5_BuyBack_A128_checkBox";
            this.P5_BuyBack_A128_checkBox.Text = "Stocktaking";
            this.P5_BuyBack_A128_checkBox.CheckedChanged += new System.EventHandler(this.P5_BuyBack_A2_checkBox_CheckedChanged);
            // 
            // P5_BuyBack_A256_checkBox
            // 
            this.P5_BuyBack_A256_checkBox.AutoSize = true;
            this.P5_BuyBack_A256_checkBox.Location = new System.Drawing.Point(160, 46);
            this.P5_BuyBack_A256_checkBox.Name = "P5_BuyBack_A256_checkBox";
            this.P5_BuyBack_A256_checkBox.Text = "Order";
            this.P5_BuyBack_A256_checkBox.CheckedChanged += new System.EventHandler(this.P5_BuyBack_A2_checkBox_CheckedChanged);
            // 
            // P5_PassTip1_label
            // 
            this.P5_PassTip1_label.AutoSize = true;
            this.P5_PassTip1_label.Location = new System.Drawing.Point(6, 798);
            this.P5_PassTip1_label.Name = "P5_PassTip1_label";
            this.P5_PassTip1_label.Text = "Presets:";
            // 
            // P5_FullOperation_button
            // 
            this.P5_FullOperation_button.Location = new System.Drawing.Point(70, 793);
            this.P5_FullOperation_button.Name = "P5_FullOperation_button";
            this.P5_FullOperation_button.Size = new System.Drawing.Size(130, 25);
            this.P5_FullOperation_button.Text = "Full operation";
            this.P5_FullOperation_button.Click += new System.EventHandler(this.P5_FullOperation_button_Click);
            // 
            // P5_LimitedOperation_button
            // 
            this.P5_LimitedOperation_button.Location = new System.Drawing.Point(206, 793);
            this.P5_LimitedOperation_button.Name = "P5_LimitedOperation_button";
            this.P5_LimitedOperation_button.Size = new System.Drawing.Size(130, 25);
            this.P5_LimitedOperation_button.Text = "Limited operation";
            this.P5_LimitedOperation_button.Click += new System.EventHandler(this.P5_LimitedOperation_button_Click);
            // 
            // P5_PassTip2_label
            // 
            this.P5_PassTip2_label.AutoSize = true;
            this.P5_PassTip2_label.Location = new System.Drawing.Point(345, 798);
            this.P5_PassTip2_label.Name = "P5_PassTip2_label";
            this.P5_PassTip2_label.Text = "A preset fills in the settings above; Save keeps them.";
            // 
            // T6_checkBox
            // 
            this.T6_checkBox.AutoSize = true;
            this.T6_checkBox.Name = "T6_checkBox";
            this.T6_checkBox.Text = "Label and paper";
            this.T6_checkBox.CheckedChanged += new System.EventHandler(this.Tx_checkBox_CheckedChanged);
            // 
            // P6_panel
            // 
            this.P6_panel.Controls.Add(this.P6_GapPapper_radio);
            this.P6_panel.Controls.Add(this.P6_GapGray_numericUpDown);
            this.P6_panel.Controls.Add(this.P6_PlainPapper_radio);
            this.P6_panel.Controls.Add(this.P6_PlainGray_numericUpDown);
            this.P6_panel.Controls.Add(this.GrayLevel_label);
            this.P6_panel.Controls.Add(this.P6_ItemID_label);
            this.P6_panel.Controls.Add(this.P6_SumID_label);
            this.P6_panel.Controls.Add(this.P6_WidthBasic_label);
            this.P6_panel.Controls.Add(this.P6_HeightBasic_label);
            this.P6_panel.Controls.Add(this.P6_dots_label);
            this.P6_panel.Controls.Add(this.P6_mm_label);
            this.P6_panel.Controls.Add(this.P6_ItemLabel_radioButton);
            this.P6_panel.Controls.Add(this.P6_SumLabel_radioButton);
            this.P6_panel.Controls.Add(this.P6_1_splitContainer);
            this.P6_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P6_panel.Name = "P6_panel";
            this.P6_panel.Size = new System.Drawing.Size(690, 420);
            // 
            // P6_GapPapper_radio
            // 
            this.P6_GapPapper_radio.Location = new System.Drawing.Point(6, 5);
            this.P6_GapPapper_radio.Name = "P6_GapPapper_radio";
            this.P6_GapPapper_radio.Size = new System.Drawing.Size(90, 20);
            this.P6_GapPapper_radio.Text = "Gap paper";
            // 
            // P6_GapGray_numericUpDown
            // 
            this.P6_GapGray_numericUpDown.Location = new System.Drawing.Point(100, 5);
            this.P6_GapGray_numericUpDown.Maximum = new decimal(new int[] {15, 0, 0, 0});
            this.P6_GapGray_numericUpDown.Name = "P6_GapGray_numericUpDown";
            this.P6_GapGray_numericUpDown.Size = new System.Drawing.Size(45, 20);
            // 
            // P6_PlainPapper_radio
            // 
            this.P6_PlainPapper_radio.Location = new System.Drawing.Point(160, 5);
            this.P6_PlainPapper_radio.Name = "P6_PlainPapper_radio";
            this.P6_PlainPapper_radio.Size = new System.Drawing.Size(100, 20);
            this.P6_PlainPapper_radio.Text = "Plain paper";
            // 
            // P6_PlainGray_numericUpDown
            // 
            this.P6_PlainGray_numericUpDown.Location = new System.Drawing.Point(265, 5);
            this.P6_PlainGray_numericUpDown.Maximum = new decimal(new int[] {15, 0, 0, 0});
            this.P6_PlainGray_numericUpDown.Name = "P6_PlainGray_numericUpDown";
            this.P6_PlainGray_numericUpDown.Size = new System.Drawing.Size(45, 20);
            // 
            // GrayLevel_label
            // 
            this.GrayLevel_label.AutoSize = true;
            this.GrayLevel_label.Location = new System.Drawing.Point(320, 9);
            this.GrayLevel_label.Name = "GrayLevel_label";
            this.GrayLevel_label.Text = "Gray Level";
            // 
            // P6_ItemID_label
            // 
            this.P6_ItemID_label.AutoSize = true;
            this.P6_ItemID_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.P6_ItemID_label.ForeColor = System.Drawing.Color.Blue;
            this.P6_ItemID_label.Location = new System.Drawing.Point(430, 9);
            this.P6_ItemID_label.Name = "P6_ItemID_label";
            this.P6_ItemID_label.Text = "Item label";
            this.P6_ItemID_label.Visible = false;
            // 
            // P6_SumID_label
            // 
            this.P6_SumID_label.AutoSize = true;
            this.P6_SumID_label.Location = new System.Drawing.Point(500, 9);
            this.P6_SumID_label.Name = "P6_SumID_label";
            this.P6_SumID_label.Text = "Sum label";
            this.P6_SumID_label.Visible = false;
            // 
            // P6_WidthBasic_label
            // 
            this.P6_WidthBasic_label.AutoSize = true;
            this.P6_WidthBasic_label.Location = new System.Drawing.Point(570, 9);
            this.P6_WidthBasic_label.Name = "P6_WidthBasic_label";
            this.P6_WidthBasic_label.Text = "Width:";
            this.P6_WidthBasic_label.Visible = false;
            // 
            // P6_HeightBasic_label
            // 
            this.P6_HeightBasic_label.AutoSize = true;
            this.P6_HeightBasic_label.Location = new System.Drawing.Point(620, 9);
            this.P6_HeightBasic_label.Name = "P6_HeightBasic_label";
            this.P6_HeightBasic_label.Text = "Height:";
            this.P6_HeightBasic_label.Visible = false;
            // 
            // P6_dots_label
            // 
            this.P6_dots_label.AutoSize = true;
            this.P6_dots_label.Location = new System.Drawing.Point(670, 9);
            this.P6_dots_label.Name = "P6_dots_label";
            this.P6_dots_label.Text = " dots";
            this.P6_dots_label.Visible = false;
            // 
            // P6_mm_label
            // 
            this.P6_mm_label.AutoSize = true;
            this.P6_mm_label.Location = new System.Drawing.Point(710, 9);
            this.P6_mm_label.Name = "P6_mm_label";
            this.P6_mm_label.Text = " mm";
            this.P6_mm_label.Visible = false;
            // 
            // P6_ItemLabel_radioButton
            // 
            this.P6_ItemLabel_radioButton.AutoSize = true;
            this.P6_ItemLabel_radioButton.Location = new System.Drawing.Point(430, 28);
            this.P6_ItemLabel_radioButton.Name = "P6_ItemLabel_radioButton";
            this.P6_ItemLabel_radioButton.Text = "Item label";
            this.P6_ItemLabel_radioButton.Visible = false;
            // 
            // P6_SumLabel_radioButton
            // 
            this.P6_SumLabel_radioButton.AutoSize = true;
            this.P6_SumLabel_radioButton.Location = new System.Drawing.Point(530, 28);
            this.P6_SumLabel_radioButton.Name = "P6_SumLabel_radioButton";
            this.P6_SumLabel_radioButton.Text = "Sum label";
            this.P6_SumLabel_radioButton.Visible = false;
            // 
            // P6_1_splitContainer
            // 
            this.P6_1_splitContainer.Location = new System.Drawing.Point(3, 32);
            this.P6_1_splitContainer.Name = "P6_1_splitContainer";
            this.P6_1_splitContainer.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.P6_1_splitContainer.Size = new System.Drawing.Size(682, 383);
            this.P6_1_splitContainer.SplitterDistance = 250;
            // 
            // P6_1_splitContainer.Panel1
            // 
            this.P6_1_splitContainer.Panel1.Controls.Add(this.labelDataGridView);
            // 
            // P6_1_splitContainer.Panel2
            // 
            this.P6_1_splitContainer.Panel2.Controls.Add(this.P6_2_splitContainer);
            // 
            // labelDataGridView
            // 
            this.labelDataGridView.AllowUserToAddRows = false;
            this.labelDataGridView.AllowUserToDeleteRows = false;
            this.labelDataGridView.AutoGenerateColumns = false;
            this.labelDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.labelDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn4,
            this.VersionColumn});
            this.labelDataGridView.DataSource = this.labelBindingSource;
            this.labelDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataGridView.MultiSelect = false;
            this.labelDataGridView.Name = "labelDataGridView";
            this.labelDataGridView.ReadOnly = true;
            this.labelDataGridView.RowHeadersVisible = false;
            this.labelDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.labelDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.labelDataGridView_DataError);
            // 
            // P6_2_splitContainer
            // 
            this.P6_2_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P6_2_splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.P6_2_splitContainer.Name = "P6_2_splitContainer";
            this.P6_2_splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.P6_2_splitContainer.Size = new System.Drawing.Size(428, 383);
            this.P6_2_splitContainer.SplitterDistance = 100;
            // 
            // P6_2_splitContainer.Panel1
            // 
            this.P6_2_splitContainer.Panel1.Controls.Add(this.P6_ItemID_radioButton);
            this.P6_2_splitContainer.Panel1.Controls.Add(this.P6_ItemRotate_checkBox);
            this.P6_2_splitContainer.Panel1.Controls.Add(this.P6_SumID_radioButton);
            this.P6_2_splitContainer.Panel1.Controls.Add(this.P6_SumRotate_checkBox);
            // 
            // P6_2_splitContainer.Panel2
            // 
            this.P6_2_splitContainer.Panel2.Controls.Add(this.P6_3_splitContainer);
            // 
            // P6_ItemID_radioButton
            // 
            this.P6_ItemID_radioButton.AutoSize = true;
            this.P6_ItemID_radioButton.Checked = true;
            this.P6_ItemID_radioButton.Location = new System.Drawing.Point(3, 5);
            this.P6_ItemID_radioButton.Name = "P6_ItemID_radioButton";
            this.P6_ItemID_radioButton.Text = "Item label";
            this.P6_ItemID_radioButton.CheckedChanged += new System.EventHandler(this.P6_xID_radioButton_CheckedChanged);
            // 
            // P6_ItemRotate_checkBox
            // 
            this.P6_ItemRotate_checkBox.AutoSize = true;
            this.P6_ItemRotate_checkBox.Location = new System.Drawing.Point(22, 27);
            this.P6_ItemRotate_checkBox.Name = "P6_ItemRotate_checkBox";
            this.P6_ItemRotate_checkBox.Text = "Rotate 180\u00b0";
            // 
            // P6_SumID_radioButton
            // 
            this.P6_SumID_radioButton.AutoSize = true;
            this.P6_SumID_radioButton.Location = new System.Drawing.Point(3, 52);
            this.P6_SumID_radioButton.Name = "P6_SumID_radioButton";
            this.P6_SumID_radioButton.Text = "Sum label";
            this.P6_SumID_radioButton.CheckedChanged += new System.EventHandler(this.P6_xID_radioButton_CheckedChanged);
            // 
            // P6_SumRotate_checkBox
            // 
            this.P6_SumRotate_checkBox.AutoSize = true;
            this.P6_SumRotate_checkBox.Location = new System.Drawing.Point(22, 74);
            this.P6_SumRotate_checkBox.Name = "P6_SumRotate_checkBox";
            this.P6_SumRotate_checkBox.Text = "Rotate 180\u00b0";
            // 
            // P6_3_splitContainer
            // 
            this.P6_3_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P6_3_splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.P6_3_splitContainer.Name = "P6_3_splitContainer";
            this.P6_3_splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.P6_3_splitContainer.Size = new System.Drawing.Size(428, 279);
            this.P6_3_splitContainer.SplitterDistance = 56;
            // 
            // P6_3_splitContainer.Panel1
            // 
            this.P6_3_splitContainer.Panel1.Controls.Add(this.P6_WidthInfo_label);
            this.P6_3_splitContainer.Panel1.Controls.Add(this.P6_HeightInfo_label);
            this.P6_3_splitContainer.Panel1.Controls.Add(this.P6_Width_label);
            this.P6_3_splitContainer.Panel1.Controls.Add(this.P6_Width_numericUpDown);
            this.P6_3_splitContainer.Panel1.Controls.Add(this.P6_mm_label1);
            this.P6_3_splitContainer.Panel1.Controls.Add(this.heightLabel);
            this.P6_3_splitContainer.Panel1.Controls.Add(this.P6_Height_numericUpDown);
            this.P6_3_splitContainer.Panel1.Controls.Add(this.P6_mm_label2);
            // 
            // P6_3_splitContainer.Panel2
            // 
            this.P6_3_splitContainer.Panel2.Controls.Add(this.splitContainer1);
            // 
            // P6_WidthInfo_label
            // 
            this.P6_WidthInfo_label.AutoSize = true;
            this.P6_WidthInfo_label.Location = new System.Drawing.Point(3, 6);
            this.P6_WidthInfo_label.Name = "P6_WidthInfo_label";
            this.P6_WidthInfo_label.Text = "Width:";
            // 
            // P6_HeightInfo_label
            // 
            this.P6_HeightInfo_label.AutoSize = true;
            this.P6_HeightInfo_label.Location = new System.Drawing.Point(3, 32);
            this.P6_HeightInfo_label.Name = "P6_HeightInfo_label";
            this.P6_HeightInfo_label.Text = "Height:";
            // 
            // P6_Width_label
            // 
            this.P6_Width_label.AutoSize = true;
            this.P6_Width_label.Location = new System.Drawing.Point(220, 6);
            this.P6_Width_label.Name = "P6_Width_label";
            this.P6_Width_label.Text = "Width:";
            // 
            // P6_Width_numericUpDown
            // 
            this.P6_Width_numericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.labelBindingSource, "Width", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.P6_Width_numericUpDown.Location = new System.Drawing.Point(270, 3);
            this.P6_Width_numericUpDown.Maximum = new decimal(new int[] {2000, 0, 0, 0});
            this.P6_Width_numericUpDown.Name = "P6_Width_numericUpDown";
            this.P6_Width_numericUpDown.Size = new System.Drawing.Size(60, 20);
            // 
            // P6_mm_label1
            // 
            this.P6_mm_label1.AutoSize = true;
            this.P6_mm_label1.Location = new System.Drawing.Point(335, 6);
            this.P6_mm_label1.Name = "P6_mm_label1";
            this.P6_mm_label1.Text = "dots";
            // 
            // heightLabel
            // 
            this.heightLabel.AutoSize = true;
            this.heightLabel.Location = new System.Drawing.Point(220, 32);
            this.heightLabel.Name = "heightLabel";
            this.heightLabel.Text = "Height:";
            // 
            // P6_Height_numericUpDown
            // 
            this.P6_Height_numericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.labelBindingSource, "Height", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.P6_Height_numericUpDown.Location = new System.Drawing.Point(270, 29);
            this.P6_Height_numericUpDown.Maximum = new decimal(new int[] {2000, 0, 0, 0});
            this.P6_Height_numericUpDown.Name = "P6_Height_numericUpDown";
            this.P6_Height_numericUpDown.Size = new System.Drawing.Size(60, 20);
            // 
            // P6_mm_label2
            // 
            this.P6_mm_label2.AutoSize = true;
            this.P6_mm_label2.Location = new System.Drawing.Point(335, 32);
            this.P6_mm_label2.Name = "P6_mm_label2";
            this.P6_mm_label2.Text = "dots";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Size = new System.Drawing.Size(428, 219);
            this.splitContainer1.SplitterDistance = 290;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.subPanel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.P6_Flush_button);
            this.splitContainer1.Panel2.Controls.Add(this.P6_EditMenu_button);
            // 
            // subPanel
            // 
            this.subPanel.Location = new System.Drawing.Point(0, 0);
            this.subPanel.Name = "subPanel";
            this.subPanel.Size = new System.Drawing.Size(360, 270);
            this.subPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.subPanel_Paint);
            // 
            // P6_Flush_button
            // 
            this.P6_Flush_button.Location = new System.Drawing.Point(3, 3);
            this.P6_Flush_button.Name = "P6_Flush_button";
            this.P6_Flush_button.Size = new System.Drawing.Size(120, 25);
            this.P6_Flush_button.Text = "Refresh";
            this.P6_Flush_button.Click += new System.EventHandler(this.P6_Flush_button_Click);
            // 
            // P6_EditMenu_button
            // 
            this.P6_EditMenu_button.Location = new System.Drawing.Point(3, 32);
            this.P6_EditMenu_button.Name = "P6_EditMenu_button";
            this.P6_EditMenu_button.Size = new System.Drawing.Size(120, 25);
            this.P6_EditMenu_button.Text = "Edit print formats";
            this.P6_EditMenu_button.Click += new System.EventHandler(this.P6_EditMenu_button_Click);
            // 
            // T7_checkBox
            // 
            this.T7_checkBox.AutoSize = true;
            this.T7_checkBox.Name = "T7_checkBox";
            this.T7_checkBox.Text = "PLU";
            this.T7_checkBox.CheckedChanged += new System.EventHandler(this.Tx_checkBox_CheckedChanged);
            // 
            // P7_panel
            // 
            this.P7_panel.Controls.Add(this.pLUDataGridView);
            this.P7_panel.Controls.Add(this.pLUBindingNavigator);
            this.P7_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P7_panel.Name = "P7_panel";
            this.P7_panel.Size = new System.Drawing.Size(690, 300);
            // 
            // pLUDataGridView
            // 
            this.pLUDataGridView.AllowUserToAddRows = false;
            this.pLUDataGridView.AutoGenerateColumns = false;
            this.pLUDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.pLUDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewComboBoxColumn1,
            this.priceTextBoxColumn,
            this.Remark,
            this.tareTextBoxColumn,
            this.Index,
            this.PS_UD,
            this.PC_UD});
            this.pLUDataGridView.DataSource = this.pLUBindingSource;
            this.pLUDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLUDataGridView.Name = "pLUDataGridView";
            this.pLUDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pLUDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.pLUDataGridView_DataError);
            this.pLUDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pLUDataGridView_KeyDown);
            // 
            // pLUBindingNavigator
            // 
            this.pLUBindingNavigator.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLUBindingNavigator.Name = "pLUBindingNavigator";
            // 
            // T8_checkBox
            // 
            this.T8_checkBox.AutoSize = true;
            this.T8_checkBox.Name = "T8_checkBox";
            this.T8_checkBox.Text = "Sales mode";
            this.T8_checkBox.CheckedChanged += new System.EventHandler(this.Tx_checkBox_CheckedChanged);
            // 
            // P8_panel
            // 
            this.P8_panel.Controls.Add(this.P8_SalesMode_groupBox);
            this.P8_panel.Controls.Add(this.P8_Sales_Auth_CheckBox);
            this.P8_panel.Controls.Add(this.P8_EditMenu_Button);
            this.P8_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P8_panel.Name = "P8_panel";
            this.P8_panel.Size = new System.Drawing.Size(690, 174);
            // 
            // P8_SalesMode_groupBox
            // 
            this.P8_SalesMode_groupBox.Controls.Add(this.P8_SalesMode_0_RadioButton);
            this.P8_SalesMode_groupBox.Controls.Add(this.P8_SalesMode_1_RadioButton);
            this.P8_SalesMode_groupBox.Controls.Add(this.P8_SalesMode_2_RadioButton);
            this.P8_SalesMode_groupBox.Controls.Add(this.P8_SalesMode_3_RadioButton);
            this.P8_SalesMode_groupBox.Controls.Add(this.P8_SalesMode_4_RadioButton);
            this.P8_SalesMode_groupBox.Controls.Add(this.P8_SalesMode_5_RadioButton);
            this.P8_SalesMode_groupBox.Location = new System.Drawing.Point(3, 3);
            this.P8_SalesMode_groupBox.Name = "P8_SalesMode_groupBox";
            this.P8_SalesMode_groupBox.Size = new System.Drawing.Size(300, 164);
            this.P8_SalesMode_groupBox.Text = "Sales mode";
            // 
            // P8_SalesMode_0_RadioButton
            // 
            this.P8_SalesMode_0_RadioButton.AutoSize = true;
            this.P8_SalesMode_0_RadioButton.Location = new System.Drawing.Point(10, 18);
            this.P8_SalesMode_0_RadioButton.Name = "P8_SalesMode_0_RadioButton";
            this.P8_SalesMode_0_RadioButton.Text = "Mode 0";
            // 
            // P8_SalesMode_1_RadioButton
            // 
            this.P8_SalesMode_1_RadioButton.AutoSize = true;
            this.P8_SalesMode_1_RadioButton.Location = new System.Drawing.Point(10, 42);
            this.P8_SalesMode_1_RadioButton.Name = "P8_SalesMode_1_RadioButton";
            this.P8_SalesMode_1_RadioButton.Text = "Mode 1";
            // 
            // P8_SalesMode_2_RadioButton
            // 
            this.P8_SalesMode_2_RadioButton.AutoSize = true;
            this.P8_SalesMode_2_RadioButton.Location = new System.Drawing.Point(10, 66);
            this.P8_SalesMode_2_RadioButton.Name = "P8_SalesMode_2_RadioButton";
            this.P8_SalesMode_2_RadioButton.Text = "Mode 2";
            // 
            // P8_SalesMode_3_RadioButton
            // 
            this.P8_SalesMode_3_RadioButton.AutoSize = true;
            this.P8_SalesMode_3_RadioButton.Location = new System.Drawing.Point(10, 90);
            this.P8_SalesMode_3_RadioButton.Name = "P8_SalesMode_3_RadioButton";
            this.P8_SalesMode_3_RadioButton.Text = "Mode 3";
            // 
            // P8_SalesMode_4_RadioButton
            // 
            this.P8_SalesMode_4_RadioButton.AutoSize = true;
            this.P8_SalesMode_4_RadioButton.Location = new System.Drawing.Point(10, 114);
            this.P8_SalesMode_4_RadioButton.Name = "P8_SalesMode_4_RadioButton";
            this.P8_SalesMode_4_RadioButton.Text = "Mode 4";
            // 
            // P8_SalesMode_5_RadioButton
            // 
            this.P8_SalesMode_5_RadioButton.AutoSize = true;
            this.P8_SalesMode_5_RadioButton.Location = new System.Drawing.Point(10, 138);
            this.P8_SalesMode_5_RadioButton.Name = "P8_SalesMode_5_RadioButton";
            this.P8_SalesMode_5_RadioButton.Text = "Mode 5";
            // 
            // P8_Sales_Auth_CheckBox
            // 
            this.P8_Sales_Auth_CheckBox.AutoSize = true;
            this.P8_Sales_Auth_CheckBox.Location = new System.Drawing.Point(315, 10);
            this.P8_Sales_Auth_CheckBox.Name = "P8_Sales_Auth_CheckBox";
            this.P8_Sales_Auth_CheckBox.Text = "Salesman authorization";
            // 
            // P8_EditMenu_Button
            // 
            this.P8_EditMenu_Button.Location = new System.Drawing.Point(315, 40);
            this.P8_EditMenu_Button.Name = "P8_EditMenu_Button";
            this.P8_EditMenu_Button.Size = new System.Drawing.Size(130, 25);
            this.P8_EditMenu_Button.Text = "Edit salesmen";
            this.P8_EditMenu_Button.Click += new System.EventHandler(this.P8_EditMenu_Button_Click);
            // 
            // TE_label
            // 
            this.TE_label.Name = "TE_label";
            this.TE_label.Size = new System.Drawing.Size(690, 3);
            this.TE_label.Text = "";
            // 
            // pLUBindingNavigator
            // 
            this.pLUBindingNavigator.AddNewItem = null;
            this.pLUBindingNavigator.BindingSource = this.pLUBindingSource;
            this.pLUBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.pLUBindingNavigator.DeleteItem = null;
            this.pLUBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.toolStripSeparator1,
            this.bindingNavigatorID,
            this.bindingNavigatorGoto});
            this.pLUBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.pLUBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.pLUBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.pLUBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.pLUBindingNavigator.Name = "pLUBindingNavigator";
            this.pLUBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.Text = "|<";
            this.bindingNavigatorMoveFirstItem.ToolTipText = "First Record";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.Text = "<";
            this.bindingNavigatorMovePreviousItem.ToolTipText = "Previous Record";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Text = "/ {0}";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.Text = ">";
            this.bindingNavigatorMoveNextItem.ToolTipText = "Next Record";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.Text = ">|";
            this.bindingNavigatorMoveLastItem.ToolTipText = "Last Record";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorAddNewItem;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.Text = "Add New";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorDeleteItem;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.Text = "Delete";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // bindingNavigatorID
            // 
            this.bindingNavigatorID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bindingNavigatorID.Name = "bindingNavigatorID";
            this.bindingNavigatorID.Size = new System.Drawing.Size(70, 25);
            // 
            // bindingNavigatorGoto
            // 
            this.bindingNavigatorGoto.Image = global::DORDANOR.Properties.Resources.bindingNavigatorGoto;
            this.bindingNavigatorGoto.Name = "bindingNavigatorGoto";
            this.bindingNavigatorGoto.Text = "Switch to";
            this.bindingNavigatorGoto.Click += new System.EventHandler(this.bindingNavigatorGoto_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "LabelID";
            this.dataGridViewTextBoxColumn1.HeaderText = "Number";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Name";
            this.dataGridViewTextBoxColumn5.HeaderText = "Name";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 90;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Sort";
            this.dataGridViewTextBoxColumn4.DataSource = this.labelSortBindingSource;
            this.dataGridViewTextBoxColumn4.DisplayMember = "Display";
            this.dataGridViewTextBoxColumn4.HeaderText = "Sort";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ValueMember = "Value";
            this.dataGridViewTextBoxColumn4.Width = 50;
            // 
            // VersionColumn
            // 
            this.VersionColumn.DataPropertyName = "Version";
            this.VersionColumn.DataSource = this.labelVersionBindingSource;
            this.VersionColumn.DisplayMember = "Display";
            this.VersionColumn.HeaderText = "Version";
            this.VersionColumn.Name = "VersionColumn";
            this.VersionColumn.ValueMember = "Value";
            this.VersionColumn.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "PLUID";
            this.dataGridViewTextBoxColumn2.HeaderText = "Number";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.DataPropertyName = "Name";
            this.dataGridViewTextBoxColumn36.HeaderText = "Name";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.DataPropertyName = "UnitID";
            this.dataGridViewComboBoxColumn1.DataSource = this.unitBindingSource;
            this.dataGridViewComboBoxColumn1.DisplayMember = "Name";
            this.dataGridViewComboBoxColumn1.HeaderText = "Unit";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.ValueMember = "UnitID";
            // 
            // priceTextBoxColumn
            // 
            this.priceTextBoxColumn.DataPropertyName = "Price";
            this.priceTextBoxColumn.HeaderText = "Unit price";
            this.priceTextBoxColumn.Name = "priceTextBoxColumn";
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "Item code";
            this.Remark.Name = "Remark";
            // 
            // tareTextBoxColumn
            // 
            this.tareTextBoxColumn.DataPropertyName = "Tare";
            this.tareTextBoxColumn.HeaderText = "Tare";
            this.tareTextBoxColumn.Name = "tareTextBoxColumn";
            // 
            // Index
            // 
            this.Index.DataPropertyName = "Index";
            this.Index.HeaderText = "Index barcode";
            this.Index.Name = "Index";
            // 
            // PS_UD
            // 
            this.PS_UD.DataPropertyName = "PS_UD";
            this.PS_UD.DataSource = this.pLUPSDateBindingSource3;
            this.PS_UD.DisplayMember = "Display";
            this.PS_UD.HeaderText = "Print shelf date";
            this.PS_UD.Name = "PS_UD";
            this.PS_UD.ValueMember = "Value";
            // 
            // PC_UD
            // 
            this.PC_UD.DataPropertyName = "PC_UD";
            this.PC_UD.HeaderText = "Shelf days";
            this.PC_UD.Name = "PC_UD";
            // 
            // uIDataSet
            // 
            this.uIDataSet.DataSetName = "UIDataSet";
            // 
            // dordaNorDataSet
            // 
            this.dordaNorDataSet.DataSetName = "DORDANORDataSet";
            // 
            // labelBindingSource
            // 
            this.labelBindingSource.DataMember = "Label";
            this.labelBindingSource.DataSource = this.dordaNorDataSet;
            this.labelBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.labelBindingSource_BindingComplete);
            this.labelBindingSource.CurrentChanged += new System.EventHandler(this.labelBindingSource_CurrentChanged);
            this.labelBindingSource.PositionChanged += new System.EventHandler(this.labelBindingSource_PositionChanged);
            // 
            // labelItemBindingSource
            // 
            this.labelItemBindingSource.DataSource = this.labelBindingSource;
            this.labelItemBindingSource.DataMember = "FK_Label_LabelItem";
            // 
            // labelVersionBindingSource
            // 
            this.labelVersionBindingSource.DataMember = "Label_Version";
            this.labelVersionBindingSource.DataSource = this.uIDataSet;
            // 
            // labelSortBindingSource
            // 
            this.labelSortBindingSource.DataMember = "Label_Sort";
            this.labelSortBindingSource.DataSource = this.uIDataSet;
            // 
            // pLUBindingSource
            // 
            this.pLUBindingSource.DataMember = "PLU";
            this.pLUBindingSource.DataSource = this.dordaNorDataSet;
            this.pLUBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.pLUBindingSource_BindingComplete);
            // 
            // unitBindingSource
            // 
            this.unitBindingSource.DataMember = "Unit";
            this.unitBindingSource.DataSource = this.dordaNorDataSet;
            this.unitBindingSource.Filter = "[Name] <> \'#NULL#\'";
            // 
            // pLUPSDateBindingSource3
            // 
            this.pLUPSDateBindingSource3.DataMember = "PLU_PS_Date";
            this.pLUPSDateBindingSource3.DataSource = this.uIDataSet;
            // 
            // QuickSetForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(720, 460);
            this.Controls.Add(this.Main_panel);
            this.Controls.Add(this.toolStrip1);
            this.Name = "QuickSetForm";
            this.Text = "Quick setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QuickSetForm_FormClosing);
            this.Load += new System.EventHandler(this.SysSetForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SysSetForm_Paint);
            this.Leave += new System.EventHandler(this.QuickSetForm_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.P1_P1_ItemFlag_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P1_P2Const_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P1_P1_2SumFlag_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P6_Width_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P6_Height_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelVersionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSortBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSDateBindingSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P6_GapGray_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P6_PlainGray_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingNavigator)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.P5_BuyBack_groupBox.ResumeLayout(false);
            this.P5_BuyBack_groupBox.PerformLayout();
            this.P5_Payments_groupBox.ResumeLayout(false);
            this.P5_Payments_groupBox.PerformLayout();
            this.P5_Hangup_groupBox.ResumeLayout(false);
            this.P5_Hangup_groupBox.PerformLayout();
            this.P5_Unconfirmed_groupBox.ResumeLayout(false);
            this.P5_Unconfirmed_groupBox.PerformLayout();
            this.pLUBindingNavigator.ResumeLayout(false);
            this.pLUBindingNavigator.PerformLayout();
            this.P7_panel.ResumeLayout(false);
            this.P7_panel.PerformLayout();
            this.P8_SalesMode_groupBox.ResumeLayout(false);
            this.P8_SalesMode_groupBox.PerformLayout();
            this.P8_panel.ResumeLayout(false);
            this.P8_panel.PerformLayout();
            this.Main_panel.ResumeLayout(false);
            this.Main_panel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.P2_UnitSetting_groupBox.ResumeLayout(false);
            this.P2_UnitSetting_groupBox.PerformLayout();
            this.P2_TimeFormat_groupBox.ResumeLayout(false);
            this.P2_TimeFormat_groupBox.PerformLayout();
            this.P1_Part3_4Sum_groupBox.ResumeLayout(false);
            this.P1_Part3_4Sum_groupBox.PerformLayout();
            this.P4_UPriceRadixPoint_groupBox.ResumeLayout(false);
            this.P4_UPriceRadixPoint_groupBox.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.P6_3_splitContainer.Panel1.ResumeLayout(false);
            this.P6_3_splitContainer.Panel2.ResumeLayout(false);
            this.P6_3_splitContainer.ResumeLayout(false);
            this.P6_2_splitContainer.Panel1.ResumeLayout(false);
            this.P6_2_splitContainer.Panel2.ResumeLayout(false);
            this.P6_2_splitContainer.ResumeLayout(false);
            this.P6_1_splitContainer.Panel1.ResumeLayout(false);
            this.P6_1_splitContainer.Panel2.ResumeLayout(false);
            this.P6_1_splitContainer.ResumeLayout(false);
            this.P6_panel.ResumeLayout(false);
            this.P6_panel.PerformLayout();
            this.P5_VBuffer_groupBox.ResumeLayout(false);
            this.P5_VBuffer_groupBox.PerformLayout();
            this.P5_ZeroReturn_groupBox.ResumeLayout(false);
            this.P5_ZeroReturn_groupBox.PerformLayout();
            this.P5_Other_groupBox.ResumeLayout(false);
            this.P5_Other_groupBox.PerformLayout();
            this.P5_PriceFProg_groupBox.ResumeLayout(false);
            this.P5_PriceFProg_groupBox.PerformLayout();
            this.P5_AuthMenu_groupBox.ResumeLayout(false);
            this.P5_AuthMenu_groupBox.PerformLayout();
            this.P5_UnitPrice_groupBox.ResumeLayout(false);
            this.P5_UnitPrice_groupBox.PerformLayout();
            this.P5_TotalPrice_groupBox.ResumeLayout(false);
            this.P5_TotalPrice_groupBox.PerformLayout();
            this.P5_panel.ResumeLayout(false);
            this.P5_panel.PerformLayout();
            this.P4_TotalRounding_groupBox.ResumeLayout(false);
            this.P4_TotalRounding_groupBox.PerformLayout();
            this.P4_TotalRadixPoint_groupBox.ResumeLayout(false);
            this.P4_TotalRadixPoint_groupBox.PerformLayout();
            this.P4_ItemRounding_groupBox.ResumeLayout(false);
            this.P4_ItemRounding_groupBox.PerformLayout();
            this.P4_panel.ResumeLayout(false);
            this.P4_panel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.P3_1_panel.ResumeLayout(false);
            this.P3_1_panel.PerformLayout();
            this.P3_2_panel.ResumeLayout(false);
            this.P3_2_panel.PerformLayout();
            this.P3_noPLUinfo_groupBox.ResumeLayout(false);
            this.P3_noPLUinfo_groupBox.PerformLayout();
            this.P3_PLUinfo_groupBox.ResumeLayout(false);
            this.P3_PLUinfo_groupBox.PerformLayout();
            this.P0_panel.ResumeLayout(false);
            this.P0_panel.PerformLayout();
            this.P1_Part1_2Sum_groupBox.ResumeLayout(false);
            this.P1_Part1_2Sum_groupBox.PerformLayout();
            this.P3_panel.ResumeLayout(false);
            this.P3_panel.PerformLayout();
            this.P2_panel.ResumeLayout(false);
            this.P2_panel.PerformLayout();
            this.P1_Type_groupBox.ResumeLayout(false);
            this.P1_Type_groupBox.PerformLayout();
            this.P1_Part4_groupBox.ResumeLayout(false);
            this.P1_Part4_groupBox.PerformLayout();
            this.P1_Part5_groupBox.ResumeLayout(false);
            this.P1_Part5_groupBox.PerformLayout();
            this.P1_Part1_groupBox.ResumeLayout(false);
            this.P1_Part1_groupBox.PerformLayout();
            this.P1_Part2_groupBox.ResumeLayout(false);
            this.P1_Part2_groupBox.PerformLayout();
            this.P1_Part3_groupBox.ResumeLayout(false);
            this.P1_Part3_groupBox.PerformLayout();
            this.P1_panel.ResumeLayout(false);
            this.P1_panel.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
