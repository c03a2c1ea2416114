/*
 * Builds the PLU editor: a grid and tabbed field controls, all bound to pLUBindingSource.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class PluForm : Form
    {
        /// <summary>
        /// Layout and init are suspended first and resumed only after every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DORDANOR.PluForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pLUDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valid = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tareTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.unitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dordaNorDataSet = new DORDANOR.DORDANORDataSet();
            this.ClassID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.classBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pLU_TaxTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uiDataSet = new DORDANOR.UIDataSet();
            this.taxTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sspValue1Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sspValue2Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sspValue3Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sspValue4Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LabelID1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.labelBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.BarT1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.barcodeBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.BarF1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LabelID2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.labelBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.BarT2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.barcodeBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.BarF2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bitmap = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.bitmapBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.Text1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.basicPage = new System.Windows.Forms.TabPage();
            this.Basic_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Basic_Unit_Panel = new System.Windows.Forms.Panel();
            this.unitIDLabel = new System.Windows.Forms.Label();
            this.unitIDComboBox = new System.Windows.Forms.ComboBox();
            this.Basic_Class_Panel = new System.Windows.Forms.Panel();
            this.classIDLabel = new System.Windows.Forms.Label();
            this.classIDComboBox = new System.Windows.Forms.ComboBox();
            this.Basic_Fix1_Panel = new System.Windows.Forms.Panel();
            this.Debug_Label = new System.Windows.Forms.Label();
            this.tareNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pLUIDLabel = new System.Windows.Forms.Label();
            this.FlagValue_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pLUIDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.valid_checkBox = new System.Windows.Forms.CheckBox();
            this.Flag_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.imEx_Label = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.Basic_Measure_Panel = new System.Windows.Forms.Panel();
            this.Measure_CheckBox = new System.Windows.Forms.CheckBox();
            this.Measure_Pos_TextBox = new System.Windows.Forms.TextBox();
            this.Basic_Fix3_Panel = new System.Windows.Forms.Panel();
            this.priceLabel1 = new System.Windows.Forms.Label();
            this.priceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.costNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.costLabel1 = new System.Windows.Forms.Label();
            this.Basic_Tare_Panel = new System.Windows.Forms.Panel();
            this.Tare_Pos_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tareLabel1 = new System.Windows.Forms.Label();
            this.Basic_TarePencent_Panel = new System.Windows.Forms.Panel();
            this.TarePencent_Pos_Label = new System.Windows.Forms.Label();
            this.TarePencent_Pos_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TarePencent_CheckBox = new System.Windows.Forms.CheckBox();
            this.Basic_FixedWeight_Panel = new System.Windows.Forms.Panel();
            this.FixedWeight_Pos_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FixedWeight_CheckBox = new System.Windows.Forms.CheckBox();
            this.Basic_ItemCode_Panel = new System.Windows.Forms.Panel();
            this.remarkLabel = new System.Windows.Forms.Label();
            this.remarkNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Basic_ALPHA_Panel = new System.Windows.Forms.Panel();
            this.alpha_label = new System.Windows.Forms.Label();
            this.Alpha_TextBox = new System.Windows.Forms.TextBox();
            this.Basic_TaxRate_Panel = new System.Windows.Forms.Panel();
            this.taxLabel = new System.Windows.Forms.Label();
            this.taxTextBox = new System.Windows.Forms.TextBox();
            this.Basic_SSP1_Panel = new System.Windows.Forms.Panel();
            this.sspValue1Label = new System.Windows.Forms.Label();
            this.sspComboBox1 = new System.Windows.Forms.ComboBox();
            this.sspValue1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Basic_SType_Panel = new System.Windows.Forms.Panel();
            this.SType_Label = new System.Windows.Forms.Label();
            this.SType_ComboBox = new System.Windows.Forms.ComboBox();
            this.Basic_TaxType_Panel = new System.Windows.Forms.Panel();
            this.taxTypeLabel = new System.Windows.Forms.Label();
            this.taxTypeComboBox = new System.Windows.Forms.ComboBox();
            this.Basic_SSP4_Panel = new System.Windows.Forms.Panel();
            this.sspValue4Label = new System.Windows.Forms.Label();
            this.sspValue4NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sspComboBox4 = new System.Windows.Forms.ComboBox();
            this.Basic_SSP3_Panel = new System.Windows.Forms.Panel();
            this.sspValue3Label = new System.Windows.Forms.Label();
            this.sspComboBox3 = new System.Windows.Forms.ComboBox();
            this.sspValue3NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Basic_SSP2_Panel = new System.Windows.Forms.Panel();
            this.sspComboBox2 = new System.Windows.Forms.ComboBox();
            this.sspValue2Label = new System.Windows.Forms.Label();
            this.sspValue2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TE2_label = new System.Windows.Forms.Label();
            this.Basic_Index_Panel = new System.Windows.Forms.Panel();
            this.indexLabel = new System.Windows.Forms.Label();
            this.indexTextBox = new System.Windows.Forms.TextBox();
            this.Basic_SaveAsWeight_Panel = new System.Windows.Forms.Panel();
            this.SaveAsWeight_CheckBox = new System.Windows.Forms.CheckBox();
            this.labelPage = new System.Windows.Forms.TabPage();
            this.Print_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Print_Bill1_Panel = new System.Windows.Forms.Panel();
            this.labelID1ComboBox = new System.Windows.Forms.ComboBox();
            this.barT1ComboBox = new System.Windows.Forms.ComboBox();
            this.barF1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelID1Label = new System.Windows.Forms.Label();
            this.barF1Label1 = new System.Windows.Forms.Label();
            this.barT1Label1 = new System.Windows.Forms.Label();
            this.Print_Bill2_Panel = new System.Windows.Forms.Panel();
            this.labelID2ComboBox = new System.Windows.Forms.ComboBox();
            this.barF2Label1 = new System.Windows.Forms.Label();
            this.barT2Label1 = new System.Windows.Forms.Label();
            this.barT2ComboBox = new System.Windows.Forms.ComboBox();
            this.barF2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelID2Label = new System.Windows.Forms.Label();
            this.Print_Bitmap_Panel = new System.Windows.Forms.Panel();
            this.Bitmap_ComboBox = new System.Windows.Forms.ComboBox();
            this.bitmapBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bitmapLabel = new System.Windows.Forms.Label();
            this.textPage = new System.Windows.Forms.TabPage();
            this.Text_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Text_1_Panel = new System.Windows.Forms.Panel();
            this.text1TextBox = new System.Windows.Forms.TextBox();
            this.text1Label = new System.Windows.Forms.Label();
            this.Text_2_Panel = new System.Windows.Forms.Panel();
            this.text2TextBox = new System.Windows.Forms.TextBox();
            this.text2Label = new System.Windows.Forms.Label();
            this.Text_3_Panel = new System.Windows.Forms.Panel();
            this.text3TextBox = new System.Windows.Forms.TextBox();
            this.text3Label = new System.Windows.Forms.Label();
            this.Text_4_Panel = new System.Windows.Forms.Panel();
            this.text4TextBox = new System.Windows.Forms.TextBox();
            this.text4Label = new System.Windows.Forms.Label();
            this.Text_5_Panel = new System.Windows.Forms.Panel();
            this.text5TextBox = new System.Windows.Forms.TextBox();
            this.text5Label = new System.Windows.Forms.Label();
            this.Text_6_Panel = new System.Windows.Forms.Panel();
            this.text6TextBox = new System.Windows.Forms.TextBox();
            this.text6Label = new System.Windows.Forms.Label();
            this.Text_7_Panel = new System.Windows.Forms.Panel();
            this.text7_Pos_TextBox = new System.Windows.Forms.TextBox();
            this.text7TextBox = new System.Windows.Forms.TextBox();
            this.text7Label = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timePage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.Time_TimeSD_1_Panel = new System.Windows.Forms.Panel();
            this.pS_SDLabel = new System.Windows.Forms.Label();
            this.pS_SDComboBox = new System.Windows.Forms.ComboBox();
            this.pLUPSDateBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.Time_TimeST_1_Panel = new System.Windows.Forms.Panel();
            this.pS_STLabel = new System.Windows.Forms.Label();
            this.pS_STComboBox = new System.Windows.Forms.ComboBox();
            this.pLUPSTimeBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.Time_TimePD_1_Panel = new System.Windows.Forms.Panel();
            this.pS_PDLabel = new System.Windows.Forms.Label();
            this.pS_PDComboBox = new System.Windows.Forms.ComboBox();
            this.pLUPSDateBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.Time_TimePT_1_Panel = new System.Windows.Forms.Panel();
            this.pS_PTLabel = new System.Windows.Forms.Label();
            this.pS_PTComboBox = new System.Windows.Forms.ComboBox();
            this.pLUPSTimeBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.Time_TimeUD_1_Panel = new System.Windows.Forms.Panel();
            this.pS_UDLabel = new System.Windows.Forms.Label();
            this.pS_UDComboBox = new System.Windows.Forms.ComboBox();
            this.pLUPSDateBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.Time_TimeSD_2_Panel = new System.Windows.Forms.Panel();
            this.pC_SDLabel = new System.Windows.Forms.Label();
            this.pC_SDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Time_TimeST_2_Panel = new System.Windows.Forms.Panel();
            this.pC_STLabel = new System.Windows.Forms.Label();
            this.pC_ST_HNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Time_TimePD_2_Panel = new System.Windows.Forms.Panel();
            this.pC_PDLabel = new System.Windows.Forms.Label();
            this.pC_PDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Time_TimePT_2_Panel = new System.Windows.Forms.Panel();
            this.pC_PTLabel = new System.Windows.Forms.Label();
            this.pC_PT_HNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Time_TimeUD_2_Panel = new System.Windows.Forms.Panel();
            this.pC_UDLabel = new System.Windows.Forms.Label();
            this.pC_UDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.discountPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TE_label = new System.Windows.Forms.Label();
            this.AD4_Data_Panel = new System.Windows.Forms.Panel();
            this.AD4_Day_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD4_L1_Label = new System.Windows.Forms.Label();
            this.AD4_Data_1_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD4_Data_0_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD4_Day0_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD4_L0_Label = new System.Windows.Forms.Label();
            this.AD4_Day6_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD4_Day5_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD4_Day4_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD4_VF_High_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD4_EnableDays_Label = new System.Windows.Forms.Label();
            this.AD4_ValueField_Label = new System.Windows.Forms.Label();
            this.AD4_Day3_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD4_VF_Low_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD4_Day2_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD4_DiscountTo_Label = new System.Windows.Forms.Label();
            this.AD4_Day1_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD4_Data_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD4_Mark0_Label = new System.Windows.Forms.Label();
            this.AD4_Sort_Panel = new System.Windows.Forms.Panel();
            this.AD4_Sort_Label = new System.Windows.Forms.Label();
            this.AD4_Sort_ComboBox = new System.Windows.Forms.ComboBox();
            this.pLUDASortBindingSource4 = new System.Windows.Forms.BindingSource(this.components);
            this.AD3_Data_Panel = new System.Windows.Forms.Panel();
            this.AD3_Day_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD3_L1_Label = new System.Windows.Forms.Label();
            this.AD3_Data_1_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD3_Data_0_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD3_L0_Label = new System.Windows.Forms.Label();
            this.AD3_Day0_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD3_Day6_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD3_Day5_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD3_Day4_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD3_VF_High_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD3_EnableDays_Label = new System.Windows.Forms.Label();
            this.AD3_ValueField_Label = new System.Windows.Forms.Label();
            this.AD3_Day3_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD3_VF_Low_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD3_Day2_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD3_DiscountTo_Label = new System.Windows.Forms.Label();
            this.AD3_Day1_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD3_Data_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD3_Mark0_Label = new System.Windows.Forms.Label();
            this.AD3_Sort_Panel = new System.Windows.Forms.Panel();
            this.AD3_Sort_Label = new System.Windows.Forms.Label();
            this.AD3_Sort_ComboBox = new System.Windows.Forms.ComboBox();
            this.pLUDASortBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.AD2_Sort_Panel = new System.Windows.Forms.Panel();
            this.AD2_Sort_Label = new System.Windows.Forms.Label();
            this.AD2_Sort_ComboBox = new System.Windows.Forms.ComboBox();
            this.pLUDASortBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.AD1_Sort_Panel = new System.Windows.Forms.Panel();
            this.AD1_Sort_Label = new System.Windows.Forms.Label();
            this.AD1_Sort_ComboBox = new System.Windows.Forms.ComboBox();
            this.pLUDASortBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.AD1_Data_Panel = new System.Windows.Forms.Panel();
            this.AD1_Day_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD1_L1_Label = new System.Windows.Forms.Label();
            this.AD1_Data_1_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD1_L0_Label = new System.Windows.Forms.Label();
            this.AD1_Data_0_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD1_Day0_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD1_Day6_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD1_Day5_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD1_Day4_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD1_VF_High_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD1_EnableDays_Label = new System.Windows.Forms.Label();
            this.AD1_ValueField_Label = new System.Windows.Forms.Label();
            this.AD1_Day3_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD1_VF_Low_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD1_Day2_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD1_DiscountTo_Label = new System.Windows.Forms.Label();
            this.AD1_Day1_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD1_Data_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD1_Mark0_Label = new System.Windows.Forms.Label();
            this.InfoPanel = new System.Windows.Forms.Panel();
            this.InfoLabel_Transaction_1 = new System.Windows.Forms.Label();
            this.InfoLabel_Transaction_0 = new System.Windows.Forms.Label();
            this.InfoLabel_Transaction = new System.Windows.Forms.Label();
            this.InfoLabel_DiscountTo = new System.Windows.Forms.Label();
            this.InfoLabel_Day6 = new System.Windows.Forms.Label();
            this.InfoLabel_Day5 = new System.Windows.Forms.Label();
            this.InfoLabel_Day4 = new System.Windows.Forms.Label();
            this.InfoLabel_Day3 = new System.Windows.Forms.Label();
            this.InfoLabel_Day2 = new System.Windows.Forms.Label();
            this.InfoLabel_Day1 = new System.Windows.Forms.Label();
            this.InfoLabel_Value_3 = new System.Windows.Forms.Label();
            this.InfoLabel_Value_2 = new System.Windows.Forms.Label();
            this.InfoLabel_Value_1 = new System.Windows.Forms.Label();
            this.InfoLabel_Day0 = new System.Windows.Forms.Label();
            this.InfoLabel_EnableDays = new System.Windows.Forms.Label();
            this.InfoLabel_ValueField = new System.Windows.Forms.Label();
            this.AD2_Data_Panel = new System.Windows.Forms.Panel();
            this.AD2_Day_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD2_L1_Label = new System.Windows.Forms.Label();
            this.AD2_L0_Label = new System.Windows.Forms.Label();
            this.AD2_Data_1_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD2_Data_0_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD2_Day0_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD2_Day6_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD2_Day5_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD2_Day4_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD2_VF_High_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD2_EnableDays_Label = new System.Windows.Forms.Label();
            this.AD2_ValueField_Label = new System.Windows.Forms.Label();
            this.AD2_Day3_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD2_VF_Low_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD2_Day2_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD2_DiscountTo_Label = new System.Windows.Forms.Label();
            this.AD2_Day1_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD2_Data_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD2_Mark0_Label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dF_ULabel = new System.Windows.Forms.Label();
            this.dF_UComboBox = new System.Windows.Forms.ComboBox();
            this.pLUDFUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dF_DLabel = new System.Windows.Forms.Label();
            this.dF_DComboBox = new System.Windows.Forms.ComboBox();
            this.pLUDFDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dF_UNNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dF_DNNumericUpDown = new System.Windows.Forms.NumericUpDown();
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
            this.cloneToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorID = new System.Windows.Forms.ToolStripTextBox();
            this.gotoType_ToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.numberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingNavigatorGoto = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorFilter = new System.Windows.Forms.ToolStripButton();
            this.FilterAdd_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.validToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.P0_TMSFile_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.P0_Ethernet_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.custom1TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom1TableAdapter();
            this.custom2TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom2TableAdapter();
            this.custom3TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom3TableAdapter();
            this.custom4TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom4TableAdapter();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer_savetick = new System.Windows.Forms.Timer(this.components);
            this.ssp4BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ssp3BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ssp2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ssp1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pLUTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter();
            this.classTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.ClassTableAdapter();
            this.labelTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.LabelTableAdapter();
            this.barcodeTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.BarcodeTableAdapter();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitmapBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).BeginInit();
            this.tabControl.SuspendLayout();
            this.basicPage.SuspendLayout();
            this.Basic_TableLayoutPanel.SuspendLayout();
            this.Basic_Unit_Panel.SuspendLayout();
            this.Basic_Class_Panel.SuspendLayout();
            this.Basic_Fix1_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tareNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlagValue_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUIDNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Flag_NumericUpDown)).BeginInit();
            this.Basic_Measure_Panel.SuspendLayout();
            this.Basic_Fix3_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costNumericUpDown)).BeginInit();
            this.Basic_Tare_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tare_Pos_NumericUpDown)).BeginInit();
            this.Basic_TarePencent_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TarePencent_Pos_NumericUpDown)).BeginInit();
            this.Basic_FixedWeight_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FixedWeight_Pos_NumericUpDown)).BeginInit();
            this.Basic_ItemCode_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remarkNumericUpDown)).BeginInit();
            this.Basic_ALPHA_Panel.SuspendLayout();
            this.Basic_TaxRate_Panel.SuspendLayout();
            this.Basic_SSP1_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue1NumericUpDown)).BeginInit();
            this.Basic_SType_Panel.SuspendLayout();
            this.Basic_TaxType_Panel.SuspendLayout();
            this.Basic_SSP4_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue4NumericUpDown)).BeginInit();
            this.Basic_SSP3_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue3NumericUpDown)).BeginInit();
            this.Basic_SSP2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue2NumericUpDown)).BeginInit();
            this.Basic_Index_Panel.SuspendLayout();
            this.Basic_SaveAsWeight_Panel.SuspendLayout();
            this.labelPage.SuspendLayout();
            this.Print_TableLayoutPanel.SuspendLayout();
            this.Print_Bill1_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barF1NumericUpDown)).BeginInit();
            this.Print_Bill2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barF2NumericUpDown)).BeginInit();
            this.Print_Bitmap_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bitmapBindingSource)).BeginInit();
            this.textPage.SuspendLayout();
            this.Text_TableLayoutPanel.SuspendLayout();
            this.Text_1_Panel.SuspendLayout();
            this.Text_2_Panel.SuspendLayout();
            this.Text_3_Panel.SuspendLayout();
            this.Text_4_Panel.SuspendLayout();
            this.Text_5_Panel.SuspendLayout();
            this.Text_6_Panel.SuspendLayout();
            this.Text_7_Panel.SuspendLayout();
            this.timePage.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.Time_TimeSD_1_Panel.SuspendLayout();
            this.Time_TimeST_1_Panel.SuspendLayout();
            this.Time_TimePD_1_Panel.SuspendLayout();
            this.Time_TimePT_1_Panel.SuspendLayout();
            this.Time_TimeUD_1_Panel.SuspendLayout();
            this.Time_TimeSD_2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_SDNumericUpDown)).BeginInit();
            this.Time_TimeST_2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_ST_HNumericUpDown)).BeginInit();
            this.Time_TimePD_2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_PDNumericUpDown)).BeginInit();
            this.Time_TimePT_2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_PT_HNumericUpDown)).BeginInit();
            this.Time_TimeUD_2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_UDNumericUpDown)).BeginInit();
            this.discountPage.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.AD4_Data_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_Day_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_VF_High_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_VF_Low_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_Data_NumericUpDown)).BeginInit();
            this.AD4_Sort_Panel.SuspendLayout();
            this.AD3_Data_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_Day_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_VF_High_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_VF_Low_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_Data_NumericUpDown)).BeginInit();
            this.AD3_Sort_Panel.SuspendLayout();
            this.AD2_Sort_Panel.SuspendLayout();
            this.AD1_Sort_Panel.SuspendLayout();
            this.AD1_Data_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_Day_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_VF_High_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_VF_Low_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_Data_NumericUpDown)).BeginInit();
            this.InfoPanel.SuspendLayout();
            this.AD2_Data_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_Day_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_VF_High_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_VF_Low_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_Data_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dF_UNNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dF_DNNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingNavigator)).BeginInit();
            this.pLUBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssp4BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssp3BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssp2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssp1BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            resources.ApplyResources(this.splitContainer.Panel1, "splitContainer.Panel1");
            this.splitContainer.Panel1.Controls.Add(this.pLUDataGridView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.tabControl);
            // 
            // pLUDataGridView
            // 
            this.pLUDataGridView.AllowUserToAddRows = false;
            this.pLUDataGridView.AutoGenerateColumns = false;
            this.pLUDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.pLUDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pLUDataGridView, "pLUDataGridView");
            this.pLUDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.pLUDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Valid,
            this.dataGridViewTextBoxColumn36,
            this.priceTextBoxColumn,
            this.costTextBoxColumn,
            this.tareTextBoxColumn,
            this.dataGridViewTextBoxColumn4,
            this.ClassID,
            this.Remark,
            this.Index,
            this.TaxTypeColumn,
            this.taxTextBoxColumn,
            this.sspValue1Column,
            this.sspValue2Column,
            this.sspValue3Column,
            this.sspValue4Column,
            this.LabelID1,
            this.BarT1,
            this.BarF1,
            this.LabelID2,
            this.BarT2,
            this.BarF2,
            this.Bitmap,
            this.Text1,
            this.Text2,
            this.Text3,
            this.Text4,
            this.Text5,
            this.Text6,
            this.Text7});
            this.pLUDataGridView.DataSource = this.pLUBindingSource;
            this.pLUDataGridView.Name = "pLUDataGridView";
            this.pLUDataGridView.RowTemplate.Height = 23;
            this.pLUDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pLUDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.pLUDataGridView_CellValueChanged);
            this.pLUDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.pLUDataGridView_DataError);
            this.pLUDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pLUDataGridView_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PLUID";
            this.dataGridViewTextBoxColumn1.Frozen = true;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // Valid
            // 
            this.Valid.DataPropertyName = "Valid";
            resources.ApplyResources(this.Valid, "Valid");
            this.Valid.Name = "Valid";
            this.Valid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.DataPropertyName = "Name";
            resources.ApplyResources(this.dataGridViewTextBoxColumn36, "dataGridViewTextBoxColumn36");
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            // 
            // priceTextBoxColumn
            // 
            this.priceTextBoxColumn.DataPropertyName = "Price";
            dataGridViewCellStyle1.NullValue = null;
            this.priceTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.priceTextBoxColumn, "priceTextBoxColumn");
            this.priceTextBoxColumn.Name = "priceTextBoxColumn";
            // 
            // costTextBoxColumn
            // 
            this.costTextBoxColumn.DataPropertyName = "Cost";
            resources.ApplyResources(this.costTextBoxColumn, "costTextBoxColumn");
            this.costTextBoxColumn.Name = "costTextBoxColumn";
            // 
            // tareTextBoxColumn
            // 
            this.tareTextBoxColumn.DataPropertyName = "Tare";
            resources.ApplyResources(this.tareTextBoxColumn, "tareTextBoxColumn");
            this.tareTextBoxColumn.Name = "tareTextBoxColumn";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "UnitID";
            this.dataGridViewTextBoxColumn4.DataSource = this.unitBindingSource;
            this.dataGridViewTextBoxColumn4.DisplayMember = "Name";
            resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn4.ValueMember = "UnitID";
            // 
            // unitBindingSource
            // 
            this.unitBindingSource.DataMember = "Unit";
            this.unitBindingSource.DataSource = this.dordaNorDataSet;
            this.unitBindingSource.Filter = "[Name] <> \'#NULL#\'";
            this.unitBindingSource.Sort = "UnitID";
            // 
            // dordaNorDataSet
            // 
            this.dordaNorDataSet.DataSetName = "DORDANORDataSet";
            this.dordaNorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ClassID
            // 
            this.ClassID.DataPropertyName = "ClassID";
            this.ClassID.DataSource = this.classBindingSource;
            this.ClassID.DisplayMember = "Name";
            resources.ApplyResources(this.ClassID, "ClassID");
            this.ClassID.Name = "ClassID";
            this.ClassID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ClassID.ValueMember = "ClassID";
            // 
            // classBindingSource
            // 
            this.classBindingSource.DataMember = "Class";
            this.classBindingSource.DataSource = this.dordaNorDataSet;
            this.classBindingSource.Sort = "ClassID";
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            resources.ApplyResources(this.Remark, "Remark");
            this.Remark.Name = "Remark";
            // 
            // Index
            // 
            this.Index.DataPropertyName = "Index";
            resources.ApplyResources(this.Index, "Index");
            this.Index.Name = "Index";
            // 
            // TaxTypeColumn
            // 
            this.TaxTypeColumn.DataPropertyName = "TaxType";
            this.TaxTypeColumn.DataSource = this.pLU_TaxTypeBindingSource;
            this.TaxTypeColumn.DisplayMember = "Display";
            resources.ApplyResources(this.TaxTypeColumn, "TaxTypeColumn");
            this.TaxTypeColumn.Name = "TaxTypeColumn";
            this.TaxTypeColumn.ValueMember = "Value";
            // 
            // pLU_TaxTypeBindingSource
            // 
            this.pLU_TaxTypeBindingSource.DataMember = "PLU_TaxType";
            this.pLU_TaxTypeBindingSource.DataSource = this.uiDataSet;
            this.pLU_TaxTypeBindingSource.Sort = "Value";
            // 
            // uiDataSet
            // 
            this.uiDataSet.DataSetName = "UIDataSet";
            this.uiDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uiDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // taxTextBoxColumn
            // 
            this.taxTextBoxColumn.DataPropertyName = "Tax";
            resources.ApplyResources(this.taxTextBoxColumn, "taxTextBoxColumn");
            this.taxTextBoxColumn.Name = "taxTextBoxColumn";
            // 
            // sspValue1Column
            // 
            this.sspValue1Column.DataPropertyName = "SspValue1";
            resources.ApplyResources(this.sspValue1Column, "sspValue1Column");
            this.sspValue1Column.Name = "sspValue1Column";
            // 
            // sspValue2Column
            // 
            this.sspValue2Column.DataPropertyName = "SspValue2";
            resources.ApplyResources(this.sspValue2Column, "sspValue2Column");
            this.sspValue2Column.Name = "sspValue2Column";
            // 
            // sspValue3Column
            // 
            this.sspValue3Column.DataPropertyName = "SspValue3";
            resources.ApplyResources(this.sspValue3Column, "sspValue3Column");
            this.sspValue3Column.Name = "sspValue3Column";
            // 
            // sspValue4Column
            // 
            this.sspValue4Column.DataPropertyName = "SspValue4";
            resources.ApplyResources(this.sspValue4Column, "sspValue4Column");
            this.sspValue4Column.Name = "sspValue4Column";
            // 
            // LabelID1
            // 
            this.LabelID1.DataPropertyName = "LabelID1";
            this.LabelID1.DataSource = this.labelBindingSource1;
            this.LabelID1.DisplayMember = "Name";
            resources.ApplyResources(this.LabelID1, "LabelID1");
            this.LabelID1.Name = "LabelID1";
            this.LabelID1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.LabelID1.ValueMember = "LabelID";
            // 
            // labelBindingSource1
            // 
            this.labelBindingSource1.DataMember = "Label";
            this.labelBindingSource1.DataSource = this.dordaNorDataSet;
            this.labelBindingSource1.Filter = "LabelID >=0 AND LabelID <= 99";
            this.labelBindingSource1.Sort = "LabelID";
            // 
            // BarT1
            // 
            this.BarT1.DataPropertyName = "BarT1";
            this.BarT1.DataSource = this.barcodeBindingSource1;
            this.BarT1.DisplayMember = "Name";
            resources.ApplyResources(this.BarT1, "BarT1");
            this.BarT1.Name = "BarT1";
            this.BarT1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BarT1.ValueMember = "BarID";
            // 
            // barcodeBindingSource1
            // 
            this.barcodeBindingSource1.DataMember = "Barcode";
            this.barcodeBindingSource1.DataSource = this.dordaNorDataSet;
            this.barcodeBindingSource1.Sort = "BarID";
            // 
            // BarF1
            // 
            this.BarF1.DataPropertyName = "BarF1";
            resources.ApplyResources(this.BarF1, "BarF1");
            this.BarF1.Name = "BarF1";
            // 
            // LabelID2
            // 
            this.LabelID2.DataPropertyName = "LabelID2";
            this.LabelID2.DataSource = this.labelBindingSource2;
            this.LabelID2.DisplayMember = "Name";
            resources.ApplyResources(this.LabelID2, "LabelID2");
            this.LabelID2.Name = "LabelID2";
            this.LabelID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.LabelID2.ValueMember = "LabelID";
            // 
            // labelBindingSource2
            // 
            this.labelBindingSource2.DataMember = "Label";
            this.labelBindingSource2.DataSource = this.dordaNorDataSet;
            this.labelBindingSource2.Filter = "LabelID >=0 AND LabelID <= 99";
            this.labelBindingSource2.Sort = "LabelID";
            // 
            // BarT2
            // 
            this.BarT2.DataPropertyName = "BarT2";
            this.BarT2.DataSource = this.barcodeBindingSource2;
            this.BarT2.DisplayMember = "Name";
            resources.ApplyResources(this.BarT2, "BarT2");
            this.BarT2.Name = "BarT2";
            this.BarT2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BarT2.ValueMember = "BarID";
            // 
            // barcodeBindingSource2
            // 
            this.barcodeBindingSource2.DataMember = "Barcode";
            this.barcodeBindingSource2.DataSource = this.dordaNorDataSet;
            this.barcodeBindingSource2.Sort = "BarID";
            // 
            // BarF2
            // 
            this.BarF2.DataPropertyName = "BarF2";
            resources.ApplyResources(this.BarF2, "BarF2");
            this.BarF2.Name = "BarF2";
            // 
            // Bitmap
            // 
            this.Bitmap.DataPropertyName = "Bitmap";
            this.Bitmap.DataSource = this.bitmapBindingSource2;
            this.Bitmap.DisplayMember = "Des";
            resources.ApplyResources(this.Bitmap, "Bitmap");
            this.Bitmap.Name = "Bitmap";
            this.Bitmap.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Bitmap.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Bitmap.ValueMember = "ID";
            // 
            // bitmapBindingSource2
            // 
            this.bitmapBindingSource2.AllowNew = false;
            this.bitmapBindingSource2.DataMember = "Bitmap";
            this.bitmapBindingSource2.DataSource = this.dordaNorDataSet;
            // 
            // Text1
            // 
            this.Text1.DataPropertyName = "Text1";
            resources.ApplyResources(this.Text1, "Text1");
            this.Text1.Name = "Text1";
            // 
            // Text2
            // 
            this.Text2.DataPropertyName = "Text2";
            resources.ApplyResources(this.Text2, "Text2");
            this.Text2.Name = "Text2";
            // 
            // Text3
            // 
            this.Text3.DataPropertyName = "Text3";
            resources.ApplyResources(this.Text3, "Text3");
            this.Text3.Name = "Text3";
            // 
            // Text4
            // 
            this.Text4.DataPropertyName = "Text4";
            resources.ApplyResources(this.Text4, "Text4");
            this.Text4.Name = "Text4";
            // 
            // Text5
            // 
            this.Text5.DataPropertyName = "Text5";
            resources.ApplyResources(this.Text5, "Text5");
            this.Text5.Name = "Text5";
            // 
            // Text6
            // 
            this.Text6.DataPropertyName = "Text6";
            resources.ApplyResources(this.Text6, "Text6");
            this.Text6.Name = "Text6";
            // 
            // Text7
            // 
            this.Text7.DataPropertyName = "Text7";
            resources.ApplyResources(this.Text7, "Text7");
            this.Text7.Name = "Text7";
            // 
            // pLUBindingSource
            // 
            this.pLUBindingSource.DataMember = "PLU";
            this.pLUBindingSource.DataSource = this.dordaNorDataSet;
            this.pLUBindingSource.Filter = "";
            this.pLUBindingSource.Sort = "";
            this.pLUBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.pLUBindingSource_BindingComplete);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.basicPage);
            this.tabControl.Controls.Add(this.labelPage);
            this.tabControl.Controls.Add(this.textPage);
            this.tabControl.Controls.Add(this.timePage);
            this.tabControl.Controls.Add(this.discountPage);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // basicPage
            // 
            resources.ApplyResources(this.basicPage, "basicPage");
            this.basicPage.Controls.Add(this.Basic_TableLayoutPanel);
            this.basicPage.Name = "basicPage";
            this.basicPage.UseVisualStyleBackColor = true;
            // 
            // Basic_TableLayoutPanel
            // 
            resources.ApplyResources(this.Basic_TableLayoutPanel, "Basic_TableLayoutPanel");
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_Unit_Panel, 0, 5);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_Class_Panel, 0, 4);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_Fix1_Panel, 0, 0);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_Measure_Panel, 0, 6);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_Fix3_Panel, 0, 11);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_Tare_Panel, 0, 8);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_TarePencent_Panel, 0, 9);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_FixedWeight_Panel, 0, 10);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_ItemCode_Panel, 0, 2);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_ALPHA_Panel, 0, 1);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_TaxRate_Panel, 0, 13);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_SSP1_Panel, 0, 14);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_SType_Panel, 0, 18);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_TaxType_Panel, 0, 12);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_SSP4_Panel, 0, 17);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_SSP3_Panel, 0, 16);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_SSP2_Panel, 0, 15);
            this.Basic_TableLayoutPanel.Controls.Add(this.TE2_label, 0, 20);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_Index_Panel, 0, 3);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_SaveAsWeight_Panel, 0, 7);
            this.Basic_TableLayoutPanel.Name = "Basic_TableLayoutPanel";
            // 
            // Basic_Unit_Panel
            // 
            this.Basic_Unit_Panel.Controls.Add(this.unitIDLabel);
            this.Basic_Unit_Panel.Controls.Add(this.unitIDComboBox);
            resources.ApplyResources(this.Basic_Unit_Panel, "Basic_Unit_Panel");
            this.Basic_Unit_Panel.Name = "Basic_Unit_Panel";
            // 
            // unitIDLabel
            // 
            resources.ApplyResources(this.unitIDLabel, "unitIDLabel");
            this.unitIDLabel.Name = "unitIDLabel";
            // 
            // unitIDComboBox
            // 
            this.unitIDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "UnitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.unitIDComboBox.DataSource = this.unitBindingSource;
            this.unitIDComboBox.DisplayMember = "Name";
            this.unitIDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitIDComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.unitIDComboBox, "unitIDComboBox");
            this.unitIDComboBox.Name = "unitIDComboBox";
            this.unitIDComboBox.ValueMember = "UnitID";
            this.unitIDComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.unitIDComboBox_Format);
            this.unitIDComboBox.SelectedValueChanged += new System.EventHandler(this.unitIDComboBox_SelectedValueChanged);
            // 
            // Basic_Class_Panel
            // 
            this.Basic_Class_Panel.Controls.Add(this.classIDLabel);
            this.Basic_Class_Panel.Controls.Add(this.classIDComboBox);
            resources.ApplyResources(this.Basic_Class_Panel, "Basic_Class_Panel");
            this.Basic_Class_Panel.Name = "Basic_Class_Panel";
            // 
            // classIDLabel
            // 
            resources.ApplyResources(this.classIDLabel, "classIDLabel");
            this.classIDLabel.Name = "classIDLabel";
            // 
            // classIDComboBox
            // 
            this.classIDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "ClassID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.classIDComboBox.DataSource = this.classBindingSource;
            this.classIDComboBox.DisplayMember = "Name";
            this.classIDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.classIDComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.classIDComboBox, "classIDComboBox");
            this.classIDComboBox.Name = "classIDComboBox";
            this.classIDComboBox.ValueMember = "ClassID";
            this.classIDComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.classIDComboBox_Format);
            // 
            // Basic_Fix1_Panel
            // 
            this.Basic_Fix1_Panel.Controls.Add(this.Debug_Label);
            this.Basic_Fix1_Panel.Controls.Add(this.tareNumericUpDown);
            this.Basic_Fix1_Panel.Controls.Add(this.pLUIDLabel);
            this.Basic_Fix1_Panel.Controls.Add(this.FlagValue_NumericUpDown);
            this.Basic_Fix1_Panel.Controls.Add(this.pLUIDNumericUpDown);
            this.Basic_Fix1_Panel.Controls.Add(this.valid_checkBox);
            this.Basic_Fix1_Panel.Controls.Add(this.Flag_NumericUpDown);
            this.Basic_Fix1_Panel.Controls.Add(this.imEx_Label);
            this.Basic_Fix1_Panel.Controls.Add(this.nameLabel);
            this.Basic_Fix1_Panel.Controls.Add(this.nameTextBox);
            resources.ApplyResources(this.Basic_Fix1_Panel, "Basic_Fix1_Panel");
            this.Basic_Fix1_Panel.Name = "Basic_Fix1_Panel";
            // 
            // Debug_Label
            // 
            resources.ApplyResources(this.Debug_Label, "Debug_Label");
            this.Debug_Label.ForeColor = System.Drawing.Color.Red;
            this.Debug_Label.Name = "Debug_Label";
            // 
            // tareNumericUpDown
            // 
            this.tareNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "Tare", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tareNumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.tareNumericUpDown, "tareNumericUpDown");
            this.tareNumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.tareNumericUpDown.Name = "tareNumericUpDown";
            // 
            // pLUIDLabel
            // 
            resources.ApplyResources(this.pLUIDLabel, "pLUIDLabel");
            this.pLUIDLabel.Name = "pLUIDLabel";
            // 
            // FlagValue_NumericUpDown
            // 
            this.FlagValue_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "Flag_Value", true));
            resources.ApplyResources(this.FlagValue_NumericUpDown, "FlagValue_NumericUpDown");
            this.FlagValue_NumericUpDown.Name = "FlagValue_NumericUpDown";
            // 
            // pLUIDNumericUpDown
            // 
            this.pLUIDNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PLUID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pLUIDNumericUpDown, "pLUIDNumericUpDown");
            this.pLUIDNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.pLUIDNumericUpDown.Name = "pLUIDNumericUpDown";
            // 
            // valid_checkBox
            // 
            resources.ApplyResources(this.valid_checkBox, "valid_checkBox");
            this.valid_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.pLUBindingSource, "Valid", true));
            this.valid_checkBox.Name = "valid_checkBox";
            this.valid_checkBox.UseVisualStyleBackColor = true;
            this.valid_checkBox.Click += new System.EventHandler(this.valid_checkBox_Click);
            // 
            // Flag_NumericUpDown
            // 
            this.Flag_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "Flag", true));
            resources.ApplyResources(this.Flag_NumericUpDown, "Flag_NumericUpDown");
            this.Flag_NumericUpDown.Name = "Flag_NumericUpDown";
            this.Flag_NumericUpDown.ValueChanged += new System.EventHandler(this.Flag_NumericUpDown_ValueChanged);
            // 
            // imEx_Label
            // 
            resources.ApplyResources(this.imEx_Label, "imEx_Label");
            this.imEx_Label.Name = "imEx_Label";
            // 
            // nameLabel
            // 
            resources.ApplyResources(this.nameLabel, "nameLabel");
            this.nameLabel.Name = "nameLabel";
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.nameTextBox, "nameTextBox");
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            this.nameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // Basic_Measure_Panel
            // 
            this.Basic_Measure_Panel.Controls.Add(this.Measure_CheckBox);
            this.Basic_Measure_Panel.Controls.Add(this.Measure_Pos_TextBox);
            resources.ApplyResources(this.Basic_Measure_Panel, "Basic_Measure_Panel");
            this.Basic_Measure_Panel.Name = "Basic_Measure_Panel";
            // 
            // Measure_CheckBox
            // 
            resources.ApplyResources(this.Measure_CheckBox, "Measure_CheckBox");
            this.Measure_CheckBox.Name = "Measure_CheckBox";
            this.Measure_CheckBox.UseVisualStyleBackColor = true;
            this.Measure_CheckBox.Click += new System.EventHandler(this.Measure_CheckBox_Click);
            // 
            // Measure_Pos_TextBox
            // 
            resources.ApplyResources(this.Measure_Pos_TextBox, "Measure_Pos_TextBox");
            this.Measure_Pos_TextBox.Name = "Measure_Pos_TextBox";
            // 
            // Basic_Fix3_Panel
            // 
            this.Basic_Fix3_Panel.Controls.Add(this.priceLabel1);
            this.Basic_Fix3_Panel.Controls.Add(this.priceNumericUpDown);
            this.Basic_Fix3_Panel.Controls.Add(this.costNumericUpDown);
            this.Basic_Fix3_Panel.Controls.Add(this.costLabel1);
            resources.ApplyResources(this.Basic_Fix3_Panel, "Basic_Fix3_Panel");
            this.Basic_Fix3_Panel.Name = "Basic_Fix3_Panel";
            // 
            // priceLabel1
            // 
            resources.ApplyResources(this.priceLabel1, "priceLabel1");
            this.priceLabel1.Name = "priceLabel1";
            // 
            // priceNumericUpDown
            // 
            this.priceNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "Price", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.priceNumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.priceNumericUpDown, "priceNumericUpDown");
            this.priceNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.priceNumericUpDown.Name = "priceNumericUpDown";
            // 
            // costNumericUpDown
            // 
            this.costNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "Cost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.costNumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.costNumericUpDown, "costNumericUpDown");
            this.costNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.costNumericUpDown.Name = "costNumericUpDown";
            // 
            // costLabel1
            // 
            resources.ApplyResources(this.costLabel1, "costLabel1");
            this.costLabel1.Name = "costLabel1";
            // 
            // Basic_Tare_Panel
            // 
            this.Basic_Tare_Panel.Controls.Add(this.Tare_Pos_NumericUpDown);
            this.Basic_Tare_Panel.Controls.Add(this.tareLabel1);
            resources.ApplyResources(this.Basic_Tare_Panel, "Basic_Tare_Panel");
            this.Basic_Tare_Panel.Name = "Basic_Tare_Panel";
            // 
            // Tare_Pos_NumericUpDown
            // 
            resources.ApplyResources(this.Tare_Pos_NumericUpDown, "Tare_Pos_NumericUpDown");
            this.Tare_Pos_NumericUpDown.Name = "Tare_Pos_NumericUpDown";
            // 
            // tareLabel1
            // 
            resources.ApplyResources(this.tareLabel1, "tareLabel1");
            this.tareLabel1.Name = "tareLabel1";
            // 
            // Basic_TarePencent_Panel
            // 
            this.Basic_TarePencent_Panel.Controls.Add(this.TarePencent_Pos_Label);
            this.Basic_TarePencent_Panel.Controls.Add(this.TarePencent_Pos_NumericUpDown);
            this.Basic_TarePencent_Panel.Controls.Add(this.TarePencent_CheckBox);
            resources.ApplyResources(this.Basic_TarePencent_Panel, "Basic_TarePencent_Panel");
            this.Basic_TarePencent_Panel.Name = "Basic_TarePencent_Panel";
            // 
            // TarePencent_Pos_Label
            // 
            resources.ApplyResources(this.TarePencent_Pos_Label, "TarePencent_Pos_Label");
            this.TarePencent_Pos_Label.Name = "TarePencent_Pos_Label";
            // 
            // TarePencent_Pos_NumericUpDown
            // 
            resources.ApplyResources(this.TarePencent_Pos_NumericUpDown, "TarePencent_Pos_NumericUpDown");
            this.TarePencent_Pos_NumericUpDown.Name = "TarePencent_Pos_NumericUpDown";
            // 
            // TarePencent_CheckBox
            // 
            resources.ApplyResources(this.TarePencent_CheckBox, "TarePencent_CheckBox");
            this.TarePencent_CheckBox.Name = "TarePencent_CheckBox";
            this.TarePencent_CheckBox.UseVisualStyleBackColor = true;
            this.TarePencent_CheckBox.Click += new System.EventHandler(this.Flag_Changed);
            // 
            // Basic_FixedWeight_Panel
            // 
            this.Basic_FixedWeight_Panel.Controls.Add(this.FixedWeight_Pos_NumericUpDown);
            this.Basic_FixedWeight_Panel.Controls.Add(this.FixedWeight_CheckBox);
            resources.ApplyResources(this.Basic_FixedWeight_Panel, "Basic_FixedWeight_Panel");
            this.Basic_FixedWeight_Panel.Name = "Basic_FixedWeight_Panel";
            // 
            // FixedWeight_Pos_NumericUpDown
            // 
            resources.ApplyResources(this.FixedWeight_Pos_NumericUpDown, "FixedWeight_Pos_NumericUpDown");
            this.FixedWeight_Pos_NumericUpDown.Name = "FixedWeight_Pos_NumericUpDown";
            // 
            // FixedWeight_CheckBox
            // 
            resources.ApplyResources(this.FixedWeight_CheckBox, "FixedWeight_CheckBox");
            this.FixedWeight_CheckBox.Name = "FixedWeight_CheckBox";
            this.FixedWeight_CheckBox.UseVisualStyleBackColor = true;
            this.FixedWeight_CheckBox.Click += new System.EventHandler(this.Flag_Changed);
            // 
            // Basic_ItemCode_Panel
            // 
            this.Basic_ItemCode_Panel.Controls.Add(this.remarkLabel);
            this.Basic_ItemCode_Panel.Controls.Add(this.remarkNumericUpDown);
            resources.ApplyResources(this.Basic_ItemCode_Panel, "Basic_ItemCode_Panel");
            this.Basic_ItemCode_Panel.Name = "Basic_ItemCode_Panel";
            // 
            // remarkLabel
            // 
            resources.ApplyResources(this.remarkLabel, "remarkLabel");
            this.remarkLabel.Name = "remarkLabel";
            // 
            // remarkNumericUpDown
            // 
            this.remarkNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.remarkNumericUpDown, "remarkNumericUpDown");
            this.remarkNumericUpDown.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.remarkNumericUpDown.Name = "remarkNumericUpDown";
            // 
            // Basic_ALPHA_Panel
            // 
            this.Basic_ALPHA_Panel.Controls.Add(this.alpha_label);
            this.Basic_ALPHA_Panel.Controls.Add(this.Alpha_TextBox);
            resources.ApplyResources(this.Basic_ALPHA_Panel, "Basic_ALPHA_Panel");
            this.Basic_ALPHA_Panel.Name = "Basic_ALPHA_Panel";
            // 
            // alpha_label
            // 
            resources.ApplyResources(this.alpha_label, "alpha_label");
            this.alpha_label.Name = "alpha_label";
            // 
            // Alpha_TextBox
            // 
            this.Alpha_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "ALPHA", true));
            resources.ApplyResources(this.Alpha_TextBox, "Alpha_TextBox");
            this.Alpha_TextBox.Name = "Alpha_TextBox";
            // 
            // Basic_TaxRate_Panel
            // 
            this.Basic_TaxRate_Panel.Controls.Add(this.taxLabel);
            this.Basic_TaxRate_Panel.Controls.Add(this.taxTextBox);
            resources.ApplyResources(this.Basic_TaxRate_Panel, "Basic_TaxRate_Panel");
            this.Basic_TaxRate_Panel.Name = "Basic_TaxRate_Panel";
            // 
            // taxLabel
            // 
            resources.ApplyResources(this.taxLabel, "taxLabel");
            this.taxLabel.Name = "taxLabel";
            // 
            // taxTextBox
            // 
            this.taxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Tax", true));
            resources.ApplyResources(this.taxTextBox, "taxTextBox");
            this.taxTextBox.Name = "taxTextBox";
            // 
            // Basic_SSP1_Panel
            // 
            this.Basic_SSP1_Panel.Controls.Add(this.sspValue1Label);
            this.Basic_SSP1_Panel.Controls.Add(this.sspComboBox1);
            this.Basic_SSP1_Panel.Controls.Add(this.sspValue1NumericUpDown);
            resources.ApplyResources(this.Basic_SSP1_Panel, "Basic_SSP1_Panel");
            this.Basic_SSP1_Panel.Name = "Basic_SSP1_Panel";
            // 
            // sspValue1Label
            // 
            resources.ApplyResources(this.sspValue1Label, "sspValue1Label");
            this.sspValue1Label.Name = "sspValue1Label";
            // 
            // sspComboBox1
            // 
            this.sspComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sspComboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.sspComboBox1, "sspComboBox1");
            this.sspComboBox1.Name = "sspComboBox1";
            this.sspComboBox1.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.sspComboBox_Format);
            // 
            // sspValue1NumericUpDown
            // 
            this.sspValue1NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "SspValue1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.sspValue1NumericUpDown, "sspValue1NumericUpDown");
            this.sspValue1NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.sspValue1NumericUpDown.Name = "sspValue1NumericUpDown";
            // 
            // Basic_SType_Panel
            // 
            this.Basic_SType_Panel.Controls.Add(this.SType_Label);
            this.Basic_SType_Panel.Controls.Add(this.SType_ComboBox);
            resources.ApplyResources(this.Basic_SType_Panel, "Basic_SType_Panel");
            this.Basic_SType_Panel.Name = "Basic_SType_Panel";
            // 
            // SType_Label
            // 
            resources.ApplyResources(this.SType_Label, "SType_Label");
            this.SType_Label.Name = "SType_Label";
            // 
            // SType_ComboBox
            // 
            this.SType_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "SType", true));
            this.SType_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SType_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.SType_ComboBox, "SType_ComboBox");
            this.SType_ComboBox.Name = "SType_ComboBox";
            this.SType_ComboBox.SelectedIndexChanged += new System.EventHandler(this.SType_ComboBox_SelectedIndexChanged);
            // 
            // Basic_TaxType_Panel
            // 
            this.Basic_TaxType_Panel.Controls.Add(this.taxTypeLabel);
            this.Basic_TaxType_Panel.Controls.Add(this.taxTypeComboBox);
            resources.ApplyResources(this.Basic_TaxType_Panel, "Basic_TaxType_Panel");
            this.Basic_TaxType_Panel.Name = "Basic_TaxType_Panel";
            // 
            // taxTypeLabel
            // 
            resources.ApplyResources(this.taxTypeLabel, "taxTypeLabel");
            this.taxTypeLabel.Name = "taxTypeLabel";
            // 
            // taxTypeComboBox
            // 
            this.taxTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "TaxType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.taxTypeComboBox.DataSource = this.pLU_TaxTypeBindingSource;
            this.taxTypeComboBox.DisplayMember = "Display";
            this.taxTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.taxTypeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.taxTypeComboBox, "taxTypeComboBox");
            this.taxTypeComboBox.Name = "taxTypeComboBox";
            this.taxTypeComboBox.ValueMember = "Value";
            this.taxTypeComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            this.taxTypeComboBox.SelectedValueChanged += new System.EventHandler(this.taxTypeComboBox_SelectedValueChanged);
            // 
            // Basic_SSP4_Panel
            // 
            this.Basic_SSP4_Panel.Controls.Add(this.sspValue4Label);
            this.Basic_SSP4_Panel.Controls.Add(this.sspValue4NumericUpDown);
            this.Basic_SSP4_Panel.Controls.Add(this.sspComboBox4);
            resources.ApplyResources(this.Basic_SSP4_Panel, "Basic_SSP4_Panel");
            this.Basic_SSP4_Panel.Name = "Basic_SSP4_Panel";
            // 
            // sspValue4Label
            // 
            resources.ApplyResources(this.sspValue4Label, "sspValue4Label");
            this.sspValue4Label.Name = "sspValue4Label";
            // 
            // sspValue4NumericUpDown
            // 
            this.sspValue4NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "SspValue4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.sspValue4NumericUpDown, "sspValue4NumericUpDown");
            this.sspValue4NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.sspValue4NumericUpDown.Name = "sspValue4NumericUpDown";
            // 
            // sspComboBox4
            // 
            this.sspComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sspComboBox4.FormattingEnabled = true;
            resources.ApplyResources(this.sspComboBox4, "sspComboBox4");
            this.sspComboBox4.Name = "sspComboBox4";
            this.sspComboBox4.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.sspComboBox_Format);
            // 
            // Basic_SSP3_Panel
            // 
            this.Basic_SSP3_Panel.Controls.Add(this.sspValue3Label);
            this.Basic_SSP3_Panel.Controls.Add(this.sspComboBox3);
            this.Basic_SSP3_Panel.Controls.Add(this.sspValue3NumericUpDown);
            resources.ApplyResources(this.Basic_SSP3_Panel, "Basic_SSP3_Panel");
            this.Basic_SSP3_Panel.Name = "Basic_SSP3_Panel";
            // 
            // sspValue3Label
            // 
            resources.ApplyResources(this.sspValue3Label, "sspValue3Label");
            this.sspValue3Label.Name = "sspValue3Label";
            // 
            // sspComboBox3
            // 
            this.sspComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sspComboBox3.FormattingEnabled = true;
            resources.ApplyResources(this.sspComboBox3, "sspComboBox3");
            this.sspComboBox3.Name = "sspComboBox3";
            this.sspComboBox3.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.sspComboBox_Format);
            // 
            // sspValue3NumericUpDown
            // 
            this.sspValue3NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "SspValue3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.sspValue3NumericUpDown, "sspValue3NumericUpDown");
            this.sspValue3NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.sspValue3NumericUpDown.Name = "sspValue3NumericUpDown";
            // 
            // Basic_SSP2_Panel
            // 
            this.Basic_SSP2_Panel.Controls.Add(this.sspComboBox2);
            this.Basic_SSP2_Panel.Controls.Add(this.sspValue2Label);
            this.Basic_SSP2_Panel.Controls.Add(this.sspValue2NumericUpDown);
            resources.ApplyResources(this.Basic_SSP2_Panel, "Basic_SSP2_Panel");
            this.Basic_SSP2_Panel.Name = "Basic_SSP2_Panel";
            // 
            // sspComboBox2
            // 
            this.sspComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sspComboBox2.FormattingEnabled = true;
            resources.ApplyResources(this.sspComboBox2, "sspComboBox2");
            this.sspComboBox2.Name = "sspComboBox2";
            this.sspComboBox2.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.sspComboBox_Format);
            // 
            // sspValue2Label
            // 
            resources.ApplyResources(this.sspValue2Label, "sspValue2Label");
            this.sspValue2Label.Name = "sspValue2Label";
            // 
            // sspValue2NumericUpDown
            // 
            this.sspValue2NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "SspValue2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.sspValue2NumericUpDown, "sspValue2NumericUpDown");
            this.sspValue2NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.sspValue2NumericUpDown.Name = "sspValue2NumericUpDown";
            // 
            // TE2_label
            // 
            resources.ApplyResources(this.TE2_label, "TE2_label");
            this.TE2_label.Name = "TE2_label";
            // 
            // Basic_Index_Panel
            // 
            this.Basic_Index_Panel.Controls.Add(this.indexLabel);
            this.Basic_Index_Panel.Controls.Add(this.indexTextBox);
            resources.ApplyResources(this.Basic_Index_Panel, "Basic_Index_Panel");
            this.Basic_Index_Panel.Name = "Basic_Index_Panel";
            // 
            // indexLabel
            // 
            resources.ApplyResources(this.indexLabel, "indexLabel");
            this.indexLabel.Name = "indexLabel";
            // 
            // indexTextBox
            // 
            this.indexTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Index", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.indexTextBox, "indexTextBox");
            this.indexTextBox.Name = "indexTextBox";
            // 
            // Basic_SaveAsWeight_Panel
            // 
            this.Basic_SaveAsWeight_Panel.Controls.Add(this.SaveAsWeight_CheckBox);
            resources.ApplyResources(this.Basic_SaveAsWeight_Panel, "Basic_SaveAsWeight_Panel");
            this.Basic_SaveAsWeight_Panel.Name = "Basic_SaveAsWeight_Panel";
            // 
            // SaveAsWeight_CheckBox
            // 
            resources.ApplyResources(this.SaveAsWeight_CheckBox, "SaveAsWeight_CheckBox");
            this.SaveAsWeight_CheckBox.Name = "SaveAsWeight_CheckBox";
            this.SaveAsWeight_CheckBox.UseVisualStyleBackColor = true;
            this.SaveAsWeight_CheckBox.Click += new System.EventHandler(this.SaveAsWeight_CheckBox_Click);
            // 
            // labelPage
            // 
            resources.ApplyResources(this.labelPage, "labelPage");
            this.labelPage.Controls.Add(this.Print_TableLayoutPanel);
            this.labelPage.Name = "labelPage";
            this.labelPage.UseVisualStyleBackColor = true;
            // 
            // Print_TableLayoutPanel
            // 
            resources.ApplyResources(this.Print_TableLayoutPanel, "Print_TableLayoutPanel");
            this.Print_TableLayoutPanel.Controls.Add(this.Print_Bill1_Panel, 0, 0);
            this.Print_TableLayoutPanel.Controls.Add(this.Print_Bill2_Panel, 0, 1);
            this.Print_TableLayoutPanel.Controls.Add(this.Print_Bitmap_Panel, 0, 2);
            this.Print_TableLayoutPanel.Name = "Print_TableLayoutPanel";
            // 
            // Print_Bill1_Panel
            // 
            this.Print_Bill1_Panel.Controls.Add(this.labelID1ComboBox);
            this.Print_Bill1_Panel.Controls.Add(this.barT1ComboBox);
            this.Print_Bill1_Panel.Controls.Add(this.barF1NumericUpDown);
            this.Print_Bill1_Panel.Controls.Add(this.labelID1Label);
            this.Print_Bill1_Panel.Controls.Add(this.barF1Label1);
            this.Print_Bill1_Panel.Controls.Add(this.barT1Label1);
            resources.ApplyResources(this.Print_Bill1_Panel, "Print_Bill1_Panel");
            this.Print_Bill1_Panel.Name = "Print_Bill1_Panel";
            // 
            // labelID1ComboBox
            // 
            this.labelID1ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "LabelID1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelID1ComboBox.DataSource = this.labelBindingSource1;
            this.labelID1ComboBox.DisplayMember = "Name";
            this.labelID1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.labelID1ComboBox.DropDownWidth = 200;
            this.labelID1ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.labelID1ComboBox, "labelID1ComboBox");
            this.labelID1ComboBox.Name = "labelID1ComboBox";
            this.labelID1ComboBox.ValueMember = "LabelID";
            this.labelID1ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.labelComboBox_Format);
            // 
            // barT1ComboBox
            // 
            this.barT1ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "BarT1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.barT1ComboBox.DataSource = this.barcodeBindingSource1;
            this.barT1ComboBox.DisplayMember = "Name";
            this.barT1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.barT1ComboBox.DropDownWidth = 200;
            this.barT1ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.barT1ComboBox, "barT1ComboBox");
            this.barT1ComboBox.Name = "barT1ComboBox";
            this.barT1ComboBox.ValueMember = "BarID";
            this.barT1ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.barcodeComboBox_Format);
            // 
            // barF1NumericUpDown
            // 
            this.barF1NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "BarF1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.barF1NumericUpDown, "barF1NumericUpDown");
            this.barF1NumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.barF1NumericUpDown.Name = "barF1NumericUpDown";
            // 
            // labelID1Label
            // 
            resources.ApplyResources(this.labelID1Label, "labelID1Label");
            this.labelID1Label.Name = "labelID1Label";
            // 
            // barF1Label1
            // 
            resources.ApplyResources(this.barF1Label1, "barF1Label1");
            this.barF1Label1.Name = "barF1Label1";
            // 
            // barT1Label1
            // 
            resources.ApplyResources(this.barT1Label1, "barT1Label1");
            this.barT1Label1.Name = "barT1Label1";
            // 
            // Print_Bill2_Panel
            // 
            this.Print_Bill2_Panel.Controls.Add(this.labelID2ComboBox);
            this.Print_Bill2_Panel.Controls.Add(this.barF2Label1);
            this.Print_Bill2_Panel.Controls.Add(this.barT2Label1);
            this.Print_Bill2_Panel.Controls.Add(this.barT2ComboBox);
            this.Print_Bill2_Panel.Controls.Add(this.barF2NumericUpDown);
            this.Print_Bill2_Panel.Controls.Add(this.labelID2Label);
            resources.ApplyResources(this.Print_Bill2_Panel, "Print_Bill2_Panel");
            this.Print_Bill2_Panel.Name = "Print_Bill2_Panel";
            // 
            // labelID2ComboBox
            // 
            this.labelID2ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "LabelID2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelID2ComboBox.DataSource = this.labelBindingSource2;
            this.labelID2ComboBox.DisplayMember = "Name";
            this.labelID2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.labelID2ComboBox.DropDownWidth = 200;
            this.labelID2ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.labelID2ComboBox, "labelID2ComboBox");
            this.labelID2ComboBox.Name = "labelID2ComboBox";
            this.labelID2ComboBox.ValueMember = "LabelID";
            this.labelID2ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.labelComboBox_Format);
            // 
            // barF2Label1
            // 
            resources.ApplyResources(this.barF2Label1, "barF2Label1");
            this.barF2Label1.Name = "barF2Label1";
            // 
            // barT2Label1
            // 
            resources.ApplyResources(this.barT2Label1, "barT2Label1");
            this.barT2Label1.Name = "barT2Label1";
            // 
            // barT2ComboBox
            // 
            this.barT2ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "BarT2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.barT2ComboBox.DataSource = this.barcodeBindingSource2;
            this.barT2ComboBox.DisplayMember = "Name";
            this.barT2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.barT2ComboBox.DropDownWidth = 200;
            this.barT2ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.barT2ComboBox, "barT2ComboBox");
            this.barT2ComboBox.Name = "barT2ComboBox";
            this.barT2ComboBox.ValueMember = "BarID";
            this.barT2ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.barcodeComboBox_Format);
            // 
            // barF2NumericUpDown
            // 
            this.barF2NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "BarF2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.barF2NumericUpDown, "barF2NumericUpDown");
            this.barF2NumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.barF2NumericUpDown.Name = "barF2NumericUpDown";
            // 
            // labelID2Label
            // 
            resources.ApplyResources(this.labelID2Label, "labelID2Label");
            this.labelID2Label.Name = "labelID2Label";
            // 
            // Print_Bitmap_Panel
            // 
            this.Print_Bitmap_Panel.Controls.Add(this.Bitmap_ComboBox);
            this.Print_Bitmap_Panel.Controls.Add(this.bitmapLabel);
            resources.ApplyResources(this.Print_Bitmap_Panel, "Print_Bitmap_Panel");
            this.Print_Bitmap_Panel.Name = "Print_Bitmap_Panel";
            // 
            // Bitmap_ComboBox
            // 
            this.Bitmap_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "Bitmap", true));
            this.Bitmap_ComboBox.DataSource = this.bitmapBindingSource;
            this.Bitmap_ComboBox.DisplayMember = "Des";
            this.Bitmap_ComboBox.DropDownWidth = 200;
            this.Bitmap_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.Bitmap_ComboBox, "Bitmap_ComboBox");
            this.Bitmap_ComboBox.Name = "Bitmap_ComboBox";
            this.Bitmap_ComboBox.ValueMember = "ID";
            // 
            // bitmapBindingSource
            // 
            this.bitmapBindingSource.AllowNew = false;
            this.bitmapBindingSource.DataMember = "Bitmap";
            this.bitmapBindingSource.DataSource = this.dordaNorDataSet;
            // 
            // bitmapLabel
            // 
            resources.ApplyResources(this.bitmapLabel, "bitmapLabel");
            this.bitmapLabel.Name = "bitmapLabel";
            // 
            // textPage
            // 
            this.textPage.Controls.Add(this.Text_TableLayoutPanel);
            resources.ApplyResources(this.textPage, "textPage");
            this.textPage.Name = "textPage";
            this.textPage.UseVisualStyleBackColor = true;
            // 
            // Text_TableLayoutPanel
            // 
            resources.ApplyResources(this.Text_TableLayoutPanel, "Text_TableLayoutPanel");
            this.Text_TableLayoutPanel.Controls.Add(this.Text_1_Panel, 0, 0);
            this.Text_TableLayoutPanel.Controls.Add(this.Text_2_Panel, 0, 1);
            this.Text_TableLayoutPanel.Controls.Add(this.Text_3_Panel, 0, 2);
            this.Text_TableLayoutPanel.Controls.Add(this.Text_4_Panel, 0, 3);
            this.Text_TableLayoutPanel.Controls.Add(this.Text_5_Panel, 0, 4);
            this.Text_TableLayoutPanel.Controls.Add(this.Text_6_Panel, 0, 5);
            this.Text_TableLayoutPanel.Controls.Add(this.Text_7_Panel, 0, 6);
            this.Text_TableLayoutPanel.Controls.Add(this.panel1, 0, 7);
            this.Text_TableLayoutPanel.Name = "Text_TableLayoutPanel";
            // 
            // Text_1_Panel
            // 
            this.Text_1_Panel.Controls.Add(this.text1TextBox);
            this.Text_1_Panel.Controls.Add(this.text1Label);
            resources.ApplyResources(this.Text_1_Panel, "Text_1_Panel");
            this.Text_1_Panel.Name = "Text_1_Panel";
            // 
            // text1TextBox
            // 
            this.text1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.text1TextBox, "text1TextBox");
            this.text1TextBox.Name = "text1TextBox";
            this.text1TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // text1Label
            // 
            resources.ApplyResources(this.text1Label, "text1Label");
            this.text1Label.Name = "text1Label";
            // 
            // Text_2_Panel
            // 
            this.Text_2_Panel.Controls.Add(this.text2TextBox);
            this.Text_2_Panel.Controls.Add(this.text2Label);
            resources.ApplyResources(this.Text_2_Panel, "Text_2_Panel");
            this.Text_2_Panel.Name = "Text_2_Panel";
            // 
            // text2TextBox
            // 
            this.text2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.text2TextBox, "text2TextBox");
            this.text2TextBox.Name = "text2TextBox";
            this.text2TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // text2Label
            // 
            resources.ApplyResources(this.text2Label, "text2Label");
            this.text2Label.Name = "text2Label";
            // 
            // Text_3_Panel
            // 
            this.Text_3_Panel.Controls.Add(this.text3TextBox);
            this.Text_3_Panel.Controls.Add(this.text3Label);
            resources.ApplyResources(this.Text_3_Panel, "Text_3_Panel");
            this.Text_3_Panel.Name = "Text_3_Panel";
            // 
            // text3TextBox
            // 
            this.text3TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.text3TextBox, "text3TextBox");
            this.text3TextBox.Name = "text3TextBox";
            this.text3TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // text3Label
            // 
            resources.ApplyResources(this.text3Label, "text3Label");
            this.text3Label.Name = "text3Label";
            // 
            // Text_4_Panel
            // 
            this.Text_4_Panel.Controls.Add(this.text4TextBox);
            this.Text_4_Panel.Controls.Add(this.text4Label);
            resources.ApplyResources(this.Text_4_Panel, "Text_4_Panel");
            this.Text_4_Panel.Name = "Text_4_Panel";
            // 
            // text4TextBox
            // 
            this.text4TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.text4TextBox, "text4TextBox");
            this.text4TextBox.Name = "text4TextBox";
            this.text4TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // text4Label
            // 
            resources.ApplyResources(this.text4Label, "text4Label");
            this.text4Label.Name = "text4Label";
            // 
            // Text_5_Panel
            // 
            this.Text_5_Panel.Controls.Add(this.text5TextBox);
            this.Text_5_Panel.Controls.Add(this.text5Label);
            resources.ApplyResources(this.Text_5_Panel, "Text_5_Panel");
            this.Text_5_Panel.Name = "Text_5_Panel";
            // 
            // text5TextBox
            // 
            this.text5TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text5", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.text5TextBox, "text5TextBox");
            this.text5TextBox.Name = "text5TextBox";
            this.text5TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // text5Label
            // 
            resources.ApplyResources(this.text5Label, "text5Label");
            this.text5Label.Name = "text5Label";
            // 
            // Text_6_Panel
            // 
            this.Text_6_Panel.Controls.Add(this.text6TextBox);
            this.Text_6_Panel.Controls.Add(this.text6Label);
            resources.ApplyResources(this.Text_6_Panel, "Text_6_Panel");
            this.Text_6_Panel.Name = "Text_6_Panel";
            // 
            // text6TextBox
            // 
            this.text6TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.text6TextBox, "text6TextBox");
            this.text6TextBox.Name = "text6TextBox";
            this.text6TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // text6Label
            // 
            resources.ApplyResources(this.text6Label, "text6Label");
            this.text6Label.Name = "text6Label";
            // 
            // Text_7_Panel
            // 
            this.Text_7_Panel.Controls.Add(this.text7_Pos_TextBox);
            this.Text_7_Panel.Controls.Add(this.text7TextBox);
            this.Text_7_Panel.Controls.Add(this.text7Label);
            resources.ApplyResources(this.Text_7_Panel, "Text_7_Panel");
            this.Text_7_Panel.Name = "Text_7_Panel";
            // 
            // text7_Pos_TextBox
            // 
            resources.ApplyResources(this.text7_Pos_TextBox, "text7_Pos_TextBox");
            this.text7_Pos_TextBox.Name = "text7_Pos_TextBox";
            this.text7_Pos_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // text7TextBox
            // 
            this.text7TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text7", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.text7TextBox, "text7TextBox");
            this.text7TextBox.Name = "text7TextBox";
            // 
            // text7Label
            // 
            resources.ApplyResources(this.text7Label, "text7Label");
            this.text7Label.Name = "text7Label";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // timePage
            // 
            resources.ApplyResources(this.timePage, "timePage");
            this.timePage.Controls.Add(this.tableLayoutPanel2);
            this.timePage.Name = "timePage";
            this.timePage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.Time_TimeSD_1_Panel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimeST_1_Panel, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimePD_1_Panel, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimePT_1_Panel, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimeUD_1_Panel, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimeSD_2_Panel, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimeST_2_Panel, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimePD_2_Panel, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimePT_2_Panel, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimeUD_2_Panel, 0, 9);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // Time_TimeSD_1_Panel
            // 
            this.Time_TimeSD_1_Panel.Controls.Add(this.pS_SDLabel);
            this.Time_TimeSD_1_Panel.Controls.Add(this.pS_SDComboBox);
            resources.ApplyResources(this.Time_TimeSD_1_Panel, "Time_TimeSD_1_Panel");
            this.Time_TimeSD_1_Panel.Name = "Time_TimeSD_1_Panel";
            // 
            // pS_SDLabel
            // 
            resources.ApplyResources(this.pS_SDLabel, "pS_SDLabel");
            this.pS_SDLabel.Name = "pS_SDLabel";
            // 
            // pS_SDComboBox
            // 
            this.pS_SDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PS_SD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pS_SDComboBox.DataSource = this.pLUPSDateBindingSource1;
            this.pS_SDComboBox.DisplayMember = "Display";
            this.pS_SDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pS_SDComboBox.DropDownWidth = 200;
            this.pS_SDComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.pS_SDComboBox, "pS_SDComboBox");
            this.pS_SDComboBox.Name = "pS_SDComboBox";
            this.pS_SDComboBox.ValueMember = "Value";
            this.pS_SDComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUPSDateBindingSource1
            // 
            this.pLUPSDateBindingSource1.DataMember = "PLU_PS_DateM";
            this.pLUPSDateBindingSource1.DataSource = this.uiDataSet;
            this.pLUPSDateBindingSource1.Sort = "Value";
            // 
            // Time_TimeST_1_Panel
            // 
            this.Time_TimeST_1_Panel.Controls.Add(this.pS_STLabel);
            this.Time_TimeST_1_Panel.Controls.Add(this.pS_STComboBox);
            resources.ApplyResources(this.Time_TimeST_1_Panel, "Time_TimeST_1_Panel");
            this.Time_TimeST_1_Panel.Name = "Time_TimeST_1_Panel";
            // 
            // pS_STLabel
            // 
            resources.ApplyResources(this.pS_STLabel, "pS_STLabel");
            this.pS_STLabel.Name = "pS_STLabel";
            // 
            // pS_STComboBox
            // 
            this.pS_STComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PS_ST", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pS_STComboBox.DataSource = this.pLUPSTimeBindingSource1;
            this.pS_STComboBox.DisplayMember = "Display";
            this.pS_STComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pS_STComboBox.DropDownWidth = 200;
            this.pS_STComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.pS_STComboBox, "pS_STComboBox");
            this.pS_STComboBox.Name = "pS_STComboBox";
            this.pS_STComboBox.ValueMember = "Value";
            this.pS_STComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUPSTimeBindingSource1
            // 
            this.pLUPSTimeBindingSource1.DataMember = "PLU_PS_Time";
            this.pLUPSTimeBindingSource1.DataSource = this.uiDataSet;
            this.pLUPSTimeBindingSource1.Sort = "Value";
            // 
            // Time_TimePD_1_Panel
            // 
            this.Time_TimePD_1_Panel.Controls.Add(this.pS_PDLabel);
            this.Time_TimePD_1_Panel.Controls.Add(this.pS_PDComboBox);
            resources.ApplyResources(this.Time_TimePD_1_Panel, "Time_TimePD_1_Panel");
            this.Time_TimePD_1_Panel.Name = "Time_TimePD_1_Panel";
            // 
            // pS_PDLabel
            // 
            resources.ApplyResources(this.pS_PDLabel, "pS_PDLabel");
            this.pS_PDLabel.Name = "pS_PDLabel";
            // 
            // pS_PDComboBox
            // 
            this.pS_PDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PS_PD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pS_PDComboBox.DataSource = this.pLUPSDateBindingSource2;
            this.pS_PDComboBox.DisplayMember = "Display";
            this.pS_PDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pS_PDComboBox.DropDownWidth = 200;
            this.pS_PDComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.pS_PDComboBox, "pS_PDComboBox");
            this.pS_PDComboBox.Name = "pS_PDComboBox";
            this.pS_PDComboBox.ValueMember = "Value";
            this.pS_PDComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUPSDateBindingSource2
            // 
            this.pLUPSDateBindingSource2.DataMember = "PLU_PS_DateM";
            this.pLUPSDateBindingSource2.DataSource = this.uiDataSet;
            this.pLUPSDateBindingSource2.Sort = "Value";
            // 
            // Time_TimePT_1_Panel
            // 
            this.Time_TimePT_1_Panel.Controls.Add(this.pS_PTLabel);
            this.Time_TimePT_1_Panel.Controls.Add(this.pS_PTComboBox);
            resources.ApplyResources(this.Time_TimePT_1_Panel, "Time_TimePT_1_Panel");
            this.Time_TimePT_1_Panel.Name = "Time_TimePT_1_Panel";
            // 
            // pS_PTLabel
            // 
            resources.ApplyResources(this.pS_PTLabel, "pS_PTLabel");
            this.pS_PTLabel.Name = "pS_PTLabel";
            // 
            // pS_PTComboBox
            // 
            this.pS_PTComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PS_PT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pS_PTComboBox.DataSource = this.pLUPSTimeBindingSource2;
            this.pS_PTComboBox.DisplayMember = "Display";
            this.pS_PTComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pS_PTComboBox.DropDownWidth = 200;
            this.pS_PTComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.pS_PTComboBox, "pS_PTComboBox");
            this.pS_PTComboBox.Name = "pS_PTComboBox";
            this.pS_PTComboBox.ValueMember = "Value";
            this.pS_PTComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUPSTimeBindingSource2
            // 
            this.pLUPSTimeBindingSource2.DataMember = "PLU_PS_Time";
            this.pLUPSTimeBindingSource2.DataSource = this.uiDataSet;
            this.pLUPSTimeBindingSource2.Sort = "Value";
            // 
            // Time_TimeUD_1_Panel
            // 
            this.Time_TimeUD_1_Panel.Controls.Add(this.pS_UDLabel);
            this.Time_TimeUD_1_Panel.Controls.Add(this.pS_UDComboBox);
            resources.ApplyResources(this.Time_TimeUD_1_Panel, "Time_TimeUD_1_Panel");
            this.Time_TimeUD_1_Panel.Name = "Time_TimeUD_1_Panel";
            // 
            // pS_UDLabel
            // 
            resources.ApplyResources(this.pS_UDLabel, "pS_UDLabel");
            this.pS_UDLabel.Name = "pS_UDLabel";
            // 
            // pS_UDComboBox
            // 
            this.pS_UDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PS_UD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pS_UDComboBox.DataSource = this.pLUPSDateBindingSource3;
            this.pS_UDComboBox.DisplayMember = "Display";
            this.pS_UDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pS_UDComboBox.DropDownWidth = 200;
            this.pS_UDComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.pS_UDComboBox, "pS_UDComboBox");
            this.pS_UDComboBox.Name = "pS_UDComboBox";
            this.pS_UDComboBox.ValueMember = "Value";
            this.pS_UDComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUPSDateBindingSource3
            // 
            this.pLUPSDateBindingSource3.DataMember = "PLU_PS_Date";
            this.pLUPSDateBindingSource3.DataSource = this.uiDataSet;
            this.pLUPSDateBindingSource3.Sort = "Value";
            // 
            // Time_TimeSD_2_Panel
            // 
            this.Time_TimeSD_2_Panel.Controls.Add(this.pC_SDLabel);
            this.Time_TimeSD_2_Panel.Controls.Add(this.pC_SDNumericUpDown);
            resources.ApplyResources(this.Time_TimeSD_2_Panel, "Time_TimeSD_2_Panel");
            this.Time_TimeSD_2_Panel.Name = "Time_TimeSD_2_Panel";
            // 
            // pC_SDLabel
            // 
            resources.ApplyResources(this.pC_SDLabel, "pC_SDLabel");
            this.pC_SDLabel.Name = "pC_SDLabel";
            // 
            // pC_SDNumericUpDown
            // 
            this.pC_SDNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PC_SD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pC_SDNumericUpDown, "pC_SDNumericUpDown");
            this.pC_SDNumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.pC_SDNumericUpDown.Name = "pC_SDNumericUpDown";
            // 
            // Time_TimeST_2_Panel
            // 
            this.Time_TimeST_2_Panel.Controls.Add(this.pC_STLabel);
            this.Time_TimeST_2_Panel.Controls.Add(this.pC_ST_HNumericUpDown);
            resources.ApplyResources(this.Time_TimeST_2_Panel, "Time_TimeST_2_Panel");
            this.Time_TimeST_2_Panel.Name = "Time_TimeST_2_Panel";
            // 
            // pC_STLabel
            // 
            resources.ApplyResources(this.pC_STLabel, "pC_STLabel");
            this.pC_STLabel.Name = "pC_STLabel";
            // 
            // pC_ST_HNumericUpDown
            // 
            this.pC_ST_HNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PC_ST", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pC_ST_HNumericUpDown, "pC_ST_HNumericUpDown");
            this.pC_ST_HNumericUpDown.Maximum = new decimal(new int[] {
            2359,
            0,
            0,
            0});
            this.pC_ST_HNumericUpDown.Name = "pC_ST_HNumericUpDown";
            // 
            // Time_TimePD_2_Panel
            // 
            this.Time_TimePD_2_Panel.Controls.Add(this.pC_PDLabel);
            this.Time_TimePD_2_Panel.Controls.Add(this.pC_PDNumericUpDown);
            resources.ApplyResources(this.Time_TimePD_2_Panel, "Time_TimePD_2_Panel");
            this.Time_TimePD_2_Panel.Name = "Time_TimePD_2_Panel";
            // 
            // pC_PDLabel
            // 
            resources.ApplyResources(this.pC_PDLabel, "pC_PDLabel");
            this.pC_PDLabel.Name = "pC_PDLabel";
            // 
            // pC_PDNumericUpDown
            // 
            this.pC_PDNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PC_PD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pC_PDNumericUpDown, "pC_PDNumericUpDown");
            this.pC_PDNumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.pC_PDNumericUpDown.Name = "pC_PDNumericUpDown";
            // 
            // Time_TimePT_2_Panel
            // 
            this.Time_TimePT_2_Panel.Controls.Add(this.pC_PTLabel);
            this.Time_TimePT_2_Panel.Controls.Add(this.pC_PT_HNumericUpDown);
            resources.ApplyResources(this.Time_TimePT_2_Panel, "Time_TimePT_2_Panel");
            this.Time_TimePT_2_Panel.Name = "Time_TimePT_2_Panel";
            // 
            // pC_PTLabel
            // 
            resources.ApplyResources(this.pC_PTLabel, "pC_PTLabel");
            this.pC_PTLabel.Name = "pC_PTLabel";
            // 
            // pC_PT_HNumericUpDown
            // 
            this.pC_PT_HNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PC_PT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pC_PT_HNumericUpDown, "pC_PT_HNumericUpDown");
            this.pC_PT_HNumericUpDown.Maximum = new decimal(new int[] {
            2359,
            0,
            0,
            0});
            this.pC_PT_HNumericUpDown.Name = "pC_PT_HNumericUpDown";
            // 
            // Time_TimeUD_2_Panel
            // 
            this.Time_TimeUD_2_Panel.Controls.Add(this.pC_UDLabel);
            this.Time_TimeUD_2_Panel.Controls.Add(this.pC_UDNumericUpDown);
            resources.ApplyResources(this.Time_TimeUD_2_Panel, "Time_TimeUD_2_Panel");
            this.Time_TimeUD_2_Panel.Name = "Time_TimeUD_2_Panel";
            // 
            // pC_UDLabel
            // 
            resources.ApplyResources(this.pC_UDLabel, "pC_UDLabel");
            this.pC_UDLabel.Name = "pC_UDLabel";
            // 
            // pC_UDNumericUpDown
            // 
            this.pC_UDNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PC_UD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pC_UDNumericUpDown, "pC_UDNumericUpDown");
            this.pC_UDNumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.pC_UDNumericUpDown.Name = "pC_UDNumericUpDown";
            // 
            // discountPage
            // 
            resources.ApplyResources(this.discountPage, "discountPage");
            this.discountPage.Controls.Add(this.tableLayoutPanel1);
            this.discountPage.Controls.Add(this.label1);
            this.discountPage.Controls.Add(this.dF_ULabel);
            this.discountPage.Controls.Add(this.dF_UComboBox);
            this.discountPage.Controls.Add(this.dF_DLabel);
            this.discountPage.Controls.Add(this.dF_DComboBox);
            this.discountPage.Controls.Add(this.dF_UNNumericUpDown);
            this.discountPage.Controls.Add(this.dF_DNNumericUpDown);
            this.discountPage.Name = "discountPage";
            this.discountPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.TE_label, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.AD4_Data_Panel, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.AD4_Sort_Panel, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.AD3_Data_Panel, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.AD3_Sort_Panel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.AD2_Sort_Panel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.AD1_Sort_Panel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.AD1_Data_Panel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.InfoPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.AD2_Data_Panel, 0, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // TE_label
            // 
            resources.ApplyResources(this.TE_label, "TE_label");
            this.TE_label.Name = "TE_label";
            // 
            // AD4_Data_Panel
            // 
            this.AD4_Data_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day_NumericUpDown);
            this.AD4_Data_Panel.Controls.Add(this.AD4_L1_Label);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Data_1_RadioButton);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Data_0_RadioButton);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day0_CheckBox);
            this.AD4_Data_Panel.Controls.Add(this.AD4_L0_Label);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day6_CheckBox);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day5_CheckBox);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day4_CheckBox);
            this.AD4_Data_Panel.Controls.Add(this.AD4_VF_High_NumericUpDown);
            this.AD4_Data_Panel.Controls.Add(this.AD4_EnableDays_Label);
            this.AD4_Data_Panel.Controls.Add(this.AD4_ValueField_Label);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day3_CheckBox);
            this.AD4_Data_Panel.Controls.Add(this.AD4_VF_Low_NumericUpDown);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day2_CheckBox);
            this.AD4_Data_Panel.Controls.Add(this.AD4_DiscountTo_Label);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day1_CheckBox);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Data_NumericUpDown);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Mark0_Label);
            resources.ApplyResources(this.AD4_Data_Panel, "AD4_Data_Panel");
            this.AD4_Data_Panel.Name = "AD4_Data_Panel";
            // 
            // AD4_Day_NumericUpDown
            // 
            this.AD4_Day_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Day4", true));
            resources.ApplyResources(this.AD4_Day_NumericUpDown, "AD4_Day_NumericUpDown");
            this.AD4_Day_NumericUpDown.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.AD4_Day_NumericUpDown.Name = "AD4_Day_NumericUpDown";
            this.AD4_Day_NumericUpDown.ValueChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
            // 
            // AD4_L1_Label
            // 
            resources.ApplyResources(this.AD4_L1_Label, "AD4_L1_Label");
            this.AD4_L1_Label.Name = "AD4_L1_Label";
            // 
            // AD4_Data_1_RadioButton
            // 
            resources.ApplyResources(this.AD4_Data_1_RadioButton, "AD4_Data_1_RadioButton");
            this.AD4_Data_1_RadioButton.Name = "AD4_Data_1_RadioButton";
            this.AD4_Data_1_RadioButton.UseVisualStyleBackColor = true;
            this.AD4_Data_1_RadioButton.CheckedChanged += new System.EventHandler(this.AD4_Data_x_RadioButton_CheckedChanged);
            // 
            // AD4_Data_0_RadioButton
            // 
            resources.ApplyResources(this.AD4_Data_0_RadioButton, "AD4_Data_0_RadioButton");
            this.AD4_Data_0_RadioButton.Checked = true;
            this.AD4_Data_0_RadioButton.Name = "AD4_Data_0_RadioButton";
            this.AD4_Data_0_RadioButton.TabStop = true;
            this.AD4_Data_0_RadioButton.UseVisualStyleBackColor = true;
            this.AD4_Data_0_RadioButton.CheckedChanged += new System.EventHandler(this.AD4_Data_x_RadioButton_CheckedChanged);
            // 
            // AD4_Day0_CheckBox
            // 
            resources.ApplyResources(this.AD4_Day0_CheckBox, "AD4_Day0_CheckBox");
            this.AD4_Day0_CheckBox.Name = "AD4_Day0_CheckBox";
            this.AD4_Day0_CheckBox.UseVisualStyleBackColor = true;
            this.AD4_Day0_CheckBox.CheckedChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
            // 
            // AD4_L0_Label
            // 
            resources.ApplyResources(this.AD4_L0_Label, "AD4_L0_Label");
            this.AD4_L0_Label.Name = "AD4_L0_Label";
            // 
            // AD4_Day6_CheckBox
            // 
            resources.ApplyResources(this.AD4_Day6_CheckBox, "AD4_Day6_CheckBox");
            this.AD4_Day6_CheckBox.Name = "AD4_Day6_CheckBox";
            this.AD4_Day6_CheckBox.UseVisualStyleBackColor = true;
            this.AD4_Day6_CheckBox.CheckedChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
            // 
            // AD4_Day5_CheckBox
            // 
            resources.ApplyResources(this.AD4_Day5_CheckBox, "AD4_Day5_CheckBox");
            this.AD4_Day5_CheckBox.Name = "AD4_Day5_CheckBox";
            this.AD4_Day5_CheckBox.UseVisualStyleBackColor = true;
            this.AD4_Day5_CheckBox.CheckedChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
            // 
            // AD4_Day4_CheckBox
            // 
            resources.ApplyResources(this.AD4_Day4_CheckBox, "AD4_Day4_CheckBox");
            this.AD4_Day4_CheckBox.Name = "AD4_Day4_CheckBox";
            this.AD4_Day4_CheckBox.UseVisualStyleBackColor = true;
            this.AD4_Day4_CheckBox.CheckedChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
            // 
            // AD4_VF_High_NumericUpDown
            // 
            this.AD4_VF_High_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Up4", true));
            this.AD4_VF_High_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD4_VF_High_NumericUpDown, "AD4_VF_High_NumericUpDown");
            this.AD4_VF_High_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD4_VF_High_NumericUpDown.Name = "AD4_VF_High_NumericUpDown";
            this.AD4_VF_High_NumericUpDown.ValueChanged += new System.EventHandler(this.AD4_VF_xxx_NumericUpDown_ValueChanged);
            // 
            // AD4_EnableDays_Label
            // 
            resources.ApplyResources(this.AD4_EnableDays_Label, "AD4_EnableDays_Label");
            this.AD4_EnableDays_Label.Name = "AD4_EnableDays_Label";
            // 
            // AD4_ValueField_Label
            // 
            resources.ApplyResources(this.AD4_ValueField_Label, "AD4_ValueField_Label");
            this.AD4_ValueField_Label.Name = "AD4_ValueField_Label";
            // 
            // AD4_Day3_CheckBox
            // 
            resources.ApplyResources(this.AD4_Day3_CheckBox, "AD4_Day3_CheckBox");
            this.AD4_Day3_CheckBox.Name = "AD4_Day3_CheckBox";
            this.AD4_Day3_CheckBox.UseVisualStyleBackColor = true;
            this.AD4_Day3_CheckBox.CheckedChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
            // 
            // AD4_VF_Low_NumericUpDown
            // 
            this.AD4_VF_Low_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Dn4", true));
            this.AD4_VF_Low_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD4_VF_Low_NumericUpDown, "AD4_VF_Low_NumericUpDown");
            this.AD4_VF_Low_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD4_VF_Low_NumericUpDown.Name = "AD4_VF_Low_NumericUpDown";
            this.AD4_VF_Low_NumericUpDown.ValueChanged += new System.EventHandler(this.AD4_VF_xxx_NumericUpDown_ValueChanged);
            // 
            // AD4_Day2_CheckBox
            // 
            resources.ApplyResources(this.AD4_Day2_CheckBox, "AD4_Day2_CheckBox");
            this.AD4_Day2_CheckBox.Name = "AD4_Day2_CheckBox";
            this.AD4_Day2_CheckBox.UseVisualStyleBackColor = true;
            this.AD4_Day2_CheckBox.CheckedChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
            // 
            // AD4_DiscountTo_Label
            // 
            resources.ApplyResources(this.AD4_DiscountTo_Label, "AD4_DiscountTo_Label");
            this.AD4_DiscountTo_Label.Name = "AD4_DiscountTo_Label";
            // 
            // AD4_Day1_CheckBox
            // 
            resources.ApplyResources(this.AD4_Day1_CheckBox, "AD4_Day1_CheckBox");
            this.AD4_Day1_CheckBox.Name = "AD4_Day1_CheckBox";
            this.AD4_Day1_CheckBox.UseVisualStyleBackColor = true;
            this.AD4_Day1_CheckBox.CheckedChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
            // 
            // AD4_Data_NumericUpDown
            // 
            this.AD4_Data_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Num4", true));
            this.AD4_Data_NumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.AD4_Data_NumericUpDown, "AD4_Data_NumericUpDown");
            this.AD4_Data_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD4_Data_NumericUpDown.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.AD4_Data_NumericUpDown.Name = "AD4_Data_NumericUpDown";
            this.AD4_Data_NumericUpDown.ValueChanged += new System.EventHandler(this.AD4_Data_x_RadioButton_CheckedChanged);
            // 
            // AD4_Mark0_Label
            // 
            resources.ApplyResources(this.AD4_Mark0_Label, "AD4_Mark0_Label");
            this.AD4_Mark0_Label.Name = "AD4_Mark0_Label";
            // 
            // AD4_Sort_Panel
            // 
            this.AD4_Sort_Panel.Controls.Add(this.AD4_Sort_Label);
            this.AD4_Sort_Panel.Controls.Add(this.AD4_Sort_ComboBox);
            resources.ApplyResources(this.AD4_Sort_Panel, "AD4_Sort_Panel");
            this.AD4_Sort_Panel.Name = "AD4_Sort_Panel";
            // 
            // AD4_Sort_Label
            // 
            resources.ApplyResources(this.AD4_Sort_Label, "AD4_Sort_Label");
            this.AD4_Sort_Label.Name = "AD4_Sort_Label";
            // 
            // AD4_Sort_ComboBox
            // 
            this.AD4_Sort_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "DA_Sort4", true));
            this.AD4_Sort_ComboBox.DataSource = this.pLUDASortBindingSource4;
            this.AD4_Sort_ComboBox.DisplayMember = "Display";
            this.AD4_Sort_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AD4_Sort_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.AD4_Sort_ComboBox, "AD4_Sort_ComboBox");
            this.AD4_Sort_ComboBox.Name = "AD4_Sort_ComboBox";
            this.AD4_Sort_ComboBox.ValueMember = "Value";
            this.AD4_Sort_ComboBox.SelectedIndexChanged += new System.EventHandler(this.ADx_Sort_ComboBox_SelectedIndexChanged);
            this.AD4_Sort_ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUDASortBindingSource4
            // 
            this.pLUDASortBindingSource4.DataMember = "PLU_DA_Sort";
            this.pLUDASortBindingSource4.DataSource = this.uiDataSet;
            this.pLUDASortBindingSource4.Sort = "Value";
            // 
            // AD3_Data_Panel
            // 
            this.AD3_Data_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day_NumericUpDown);
            this.AD3_Data_Panel.Controls.Add(this.AD3_L1_Label);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Data_1_RadioButton);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Data_0_RadioButton);
            this.AD3_Data_Panel.Controls.Add(this.AD3_L0_Label);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day0_CheckBox);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day6_CheckBox);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day5_CheckBox);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day4_CheckBox);
            this.AD3_Data_Panel.Controls.Add(this.AD3_VF_High_NumericUpDown);
            this.AD3_Data_Panel.Controls.Add(this.AD3_EnableDays_Label);
            this.AD3_Data_Panel.Controls.Add(this.AD3_ValueField_Label);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day3_CheckBox);
            this.AD3_Data_Panel.Controls.Add(this.AD3_VF_Low_NumericUpDown);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day2_CheckBox);
            this.AD3_Data_Panel.Controls.Add(this.AD3_DiscountTo_Label);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day1_CheckBox);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Data_NumericUpDown);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Mark0_Label);
            resources.ApplyResources(this.AD3_Data_Panel, "AD3_Data_Panel");
            this.AD3_Data_Panel.Name = "AD3_Data_Panel";
            // 
            // AD3_Day_NumericUpDown
            // 
            this.AD3_Day_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Day3", true));
            resources.ApplyResources(this.AD3_Day_NumericUpDown, "AD3_Day_NumericUpDown");
            this.AD3_Day_NumericUpDown.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.AD3_Day_NumericUpDown.Name = "AD3_Day_NumericUpDown";
            this.AD3_Day_NumericUpDown.ValueChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
            // 
            // AD3_L1_Label
            // 
            resources.ApplyResources(this.AD3_L1_Label, "AD3_L1_Label");
            this.AD3_L1_Label.Name = "AD3_L1_Label";
            // 
            // AD3_Data_1_RadioButton
            // 
            resources.ApplyResources(this.AD3_Data_1_RadioButton, "AD3_Data_1_RadioButton");
            this.AD3_Data_1_RadioButton.Name = "AD3_Data_1_RadioButton";
            this.AD3_Data_1_RadioButton.UseVisualStyleBackColor = true;
            this.AD3_Data_1_RadioButton.CheckedChanged += new System.EventHandler(this.AD3_Data_x_RadioButton_CheckedChanged);
            // 
            // AD3_Data_0_RadioButton
            // 
            resources.ApplyResources(this.AD3_Data_0_RadioButton, "AD3_Data_0_RadioButton");
            this.AD3_Data_0_RadioButton.Checked = true;
            this.AD3_Data_0_RadioButton.Name = "AD3_Data_0_RadioButton";
            this.AD3_Data_0_RadioButton.TabStop = true;
            this.AD3_Data_0_RadioButton.UseVisualStyleBackColor = true;
            this.AD3_Data_0_RadioButton.CheckedChanged += new System.EventHandler(this.AD3_Data_x_RadioButton_CheckedChanged);
            // 
            // AD3_L0_Label
            // 
            resources.ApplyResources(this.AD3_L0_Label, "AD3_L0_Label");
            this.AD3_L0_Label.Name = "AD3_L0_Label";
            // 
            // AD3_Day0_CheckBox
            // 
            resources.ApplyResources(this.AD3_Day0_CheckBox, "AD3_Day0_CheckBox");
            this.AD3_Day0_CheckBox.Name = "AD3_Day0_CheckBox";
            this.AD3_Day0_CheckBox.UseVisualStyleBackColor = true;
            this.AD3_Day0_CheckBox.CheckedChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
            // 
            // AD3_Day6_CheckBox
            // 
            resources.ApplyResources(this.AD3_Day6_CheckBox, "AD3_Day6_CheckBox");
            this.AD3_Day6_CheckBox.Name = "AD3_Day6_CheckBox";
            this.AD3_Day6_CheckBox.UseVisualStyleBackColor = true;
            this.AD3_Day6_CheckBox.CheckedChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
            // 
            // AD3_Day5_CheckBox
            // 
            resources.ApplyResources(this.AD3_Day5_CheckBox, "AD3_Day5_CheckBox");
            this.AD3_Day5_CheckBox.Name = "AD3_Day5_CheckBox";
            this.AD3_Day5_CheckBox.UseVisualStyleBackColor = true;
            this.AD3_Day5_CheckBox.CheckedChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
            // 
            // AD3_Day4_CheckBox
            // 
            resources.ApplyResources(this.AD3_Day4_CheckBox, "AD3_Day4_CheckBox");
            this.AD3_Day4_CheckBox.Name = "AD3_Day4_CheckBox";
            this.AD3_Day4_CheckBox.UseVisualStyleBackColor = true;
            this.AD3_Day4_CheckBox.CheckedChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
            // 
            // AD3_VF_High_NumericUpDown
            // 
            this.AD3_VF_High_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Up3", true));
            this.AD3_VF_High_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD3_VF_High_NumericUpDown, "AD3_VF_High_NumericUpDown");
            this.AD3_VF_High_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD3_VF_High_NumericUpDown.Name = "AD3_VF_High_NumericUpDown";
            this.AD3_VF_High_NumericUpDown.ValueChanged += new System.EventHandler(this.AD3_VF_xxx_NumericUpDown_ValueChanged);
            // 
            // AD3_EnableDays_Label
            // 
            resources.ApplyResources(this.AD3_EnableDays_Label, "AD3_EnableDays_Label");
            this.AD3_EnableDays_Label.Name = "AD3_EnableDays_Label";
            // 
            // AD3_ValueField_Label
            // 
            resources.ApplyResources(this.AD3_ValueField_Label, "AD3_ValueField_Label");
            this.AD3_ValueField_Label.Name = "AD3_ValueField_Label";
            // 
            // AD3_Day3_CheckBox
            // 
            resources.ApplyResources(this.AD3_Day3_CheckBox, "AD3_Day3_CheckBox");
            this.AD3_Day3_CheckBox.Name = "AD3_Day3_CheckBox";
            this.AD3_Day3_CheckBox.UseVisualStyleBackColor = true;
            this.AD3_Day3_CheckBox.CheckedChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
            // 
            // AD3_VF_Low_NumericUpDown
            // 
            this.AD3_VF_Low_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Dn3", true));
            this.AD3_VF_Low_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD3_VF_Low_NumericUpDown, "AD3_VF_Low_NumericUpDown");
            this.AD3_VF_Low_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD3_VF_Low_NumericUpDown.Name = "AD3_VF_Low_NumericUpDown";
            this.AD3_VF_Low_NumericUpDown.ValueChanged += new System.EventHandler(this.AD3_VF_xxx_NumericUpDown_ValueChanged);
            // 
            // AD3_Day2_CheckBox
            // 
            resources.ApplyResources(this.AD3_Day2_CheckBox, "AD3_Day2_CheckBox");
            this.AD3_Day2_CheckBox.Name = "AD3_Day2_CheckBox";
            this.AD3_Day2_CheckBox.UseVisualStyleBackColor = true;
            this.AD3_Day2_CheckBox.CheckedChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
            // 
            // AD3_DiscountTo_Label
            // 
            resources.ApplyResources(this.AD3_DiscountTo_Label, "AD3_DiscountTo_Label");
            this.AD3_DiscountTo_Label.Name = "AD3_DiscountTo_Label";
            // 
            // AD3_Day1_CheckBox
            // 
            resources.ApplyResources(this.AD3_Day1_CheckBox, "AD3_Day1_CheckBox");
            this.AD3_Day1_CheckBox.Name = "AD3_Day1_CheckBox";
            this.AD3_Day1_CheckBox.UseVisualStyleBackColor = true;
            this.AD3_Day1_CheckBox.CheckedChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
            // 
            // AD3_Data_NumericUpDown
            // 
            this.AD3_Data_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Num3", true));
            this.AD3_Data_NumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.AD3_Data_NumericUpDown, "AD3_Data_NumericUpDown");
            this.AD3_Data_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD3_Data_NumericUpDown.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.AD3_Data_NumericUpDown.Name = "AD3_Data_NumericUpDown";
            this.AD3_Data_NumericUpDown.ValueChanged += new System.EventHandler(this.AD3_Data_x_RadioButton_CheckedChanged);
            // 
            // AD3_Mark0_Label
            // 
            resources.ApplyResources(this.AD3_Mark0_Label, "AD3_Mark0_Label");
            this.AD3_Mark0_Label.Name = "AD3_Mark0_Label";
            // 
            // AD3_Sort_Panel
            // 
            this.AD3_Sort_Panel.Controls.Add(this.AD3_Sort_Label);
            this.AD3_Sort_Panel.Controls.Add(this.AD3_Sort_ComboBox);
            resources.ApplyResources(this.AD3_Sort_Panel, "AD3_Sort_Panel");
            this.AD3_Sort_Panel.Name = "AD3_Sort_Panel";
            // 
            // AD3_Sort_Label
            // 
            resources.ApplyResources(this.AD3_Sort_Label, "AD3_Sort_Label");
            this.AD3_Sort_Label.Name = "AD3_Sort_Label";
            // 
            // AD3_Sort_ComboBox
            // 
            this.AD3_Sort_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "DA_Sort3", true));
            this.AD3_Sort_ComboBox.DataSource = this.pLUDASortBindingSource3;
            this.AD3_Sort_ComboBox.DisplayMember = "Display";
            this.AD3_Sort_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AD3_Sort_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.AD3_Sort_ComboBox, "AD3_Sort_ComboBox");
            this.AD3_Sort_ComboBox.Name = "AD3_Sort_ComboBox";
            this.AD3_Sort_ComboBox.ValueMember = "Value";
            this.AD3_Sort_ComboBox.SelectedIndexChanged += new System.EventHandler(this.ADx_Sort_ComboBox_SelectedIndexChanged);
            this.AD3_Sort_ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUDASortBindingSource3
            // 
            this.pLUDASortBindingSource3.DataMember = "PLU_DA_Sort";
            this.pLUDASortBindingSource3.DataSource = this.uiDataSet;
            this.pLUDASortBindingSource3.Sort = "Value";
            // 
            // AD2_Sort_Panel
            // 
            this.AD2_Sort_Panel.Controls.Add(this.AD2_Sort_Label);
            this.AD2_Sort_Panel.Controls.Add(this.AD2_Sort_ComboBox);
            resources.ApplyResources(this.AD2_Sort_Panel, "AD2_Sort_Panel");
            this.AD2_Sort_Panel.Name = "AD2_Sort_Panel";
            // 
            // AD2_Sort_Label
            // 
            resources.ApplyResources(this.AD2_Sort_Label, "AD2_Sort_Label");
            this.AD2_Sort_Label.Name = "AD2_Sort_Label";
            // 
            // AD2_Sort_ComboBox
            // 
            this.AD2_Sort_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "DA_Sort2", true));
            this.AD2_Sort_ComboBox.DataSource = this.pLUDASortBindingSource2;
            this.AD2_Sort_ComboBox.DisplayMember = "Display";
            this.AD2_Sort_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AD2_Sort_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.AD2_Sort_ComboBox, "AD2_Sort_ComboBox");
            this.AD2_Sort_ComboBox.Name = "AD2_Sort_ComboBox";
            this.AD2_Sort_ComboBox.ValueMember = "Value";
            this.AD2_Sort_ComboBox.SelectedIndexChanged += new System.EventHandler(this.ADx_Sort_ComboBox_SelectedIndexChanged);
            this.AD2_Sort_ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUDASortBindingSource2
            // 
            this.pLUDASortBindingSource2.DataMember = "PLU_DA_Sort";
            this.pLUDASortBindingSource2.DataSource = this.uiDataSet;
            this.pLUDASortBindingSource2.Sort = "Value";
            // 
            // AD1_Sort_Panel
            // 
            this.AD1_Sort_Panel.Controls.Add(this.AD1_Sort_Label);
            this.AD1_Sort_Panel.Controls.Add(this.AD1_Sort_ComboBox);
            resources.ApplyResources(this.AD1_Sort_Panel, "AD1_Sort_Panel");
            this.AD1_Sort_Panel.Name = "AD1_Sort_Panel";
            // 
            // AD1_Sort_Label
            // 
            resources.ApplyResources(this.AD1_Sort_Label, "AD1_Sort_Label");
            this.AD1_Sort_Label.Name = "AD1_Sort_Label";
            // 
            // AD1_Sort_ComboBox
            // 
            this.AD1_Sort_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "DA_Sort1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AD1_Sort_ComboBox.DataSource = this.pLUDASortBindingSource1;
            this.AD1_Sort_ComboBox.DisplayMember = "Display";
            this.AD1_Sort_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AD1_Sort_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.AD1_Sort_ComboBox, "AD1_Sort_ComboBox");
            this.AD1_Sort_ComboBox.Name = "AD1_Sort_ComboBox";
            this.AD1_Sort_ComboBox.ValueMember = "Value";
            this.AD1_Sort_ComboBox.SelectedIndexChanged += new System.EventHandler(this.ADx_Sort_ComboBox_SelectedIndexChanged);
            this.AD1_Sort_ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUDASortBindingSource1
            // 
            this.pLUDASortBindingSource1.DataMember = "PLU_DA_Sort";
            this.pLUDASortBindingSource1.DataSource = this.uiDataSet;
            this.pLUDASortBindingSource1.Sort = "Value";
            // 
            // AD1_Data_Panel
            // 
            this.AD1_Data_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day_NumericUpDown);
            this.AD1_Data_Panel.Controls.Add(this.AD1_L1_Label);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Data_1_RadioButton);
            this.AD1_Data_Panel.Controls.Add(this.AD1_L0_Label);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Data_0_RadioButton);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day0_CheckBox);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day6_CheckBox);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day5_CheckBox);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day4_CheckBox);
            this.AD1_Data_Panel.Controls.Add(this.AD1_VF_High_NumericUpDown);
            this.AD1_Data_Panel.Controls.Add(this.AD1_EnableDays_Label);
            this.AD1_Data_Panel.Controls.Add(this.AD1_ValueField_Label);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day3_CheckBox);
            this.AD1_Data_Panel.Controls.Add(this.AD1_VF_Low_NumericUpDown);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day2_CheckBox);
            this.AD1_Data_Panel.Controls.Add(this.AD1_DiscountTo_Label);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day1_CheckBox);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Data_NumericUpDown);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Mark0_Label);
            resources.ApplyResources(this.AD1_Data_Panel, "AD1_Data_Panel");
            this.AD1_Data_Panel.Name = "AD1_Data_Panel";
            // 
            // AD1_Day_NumericUpDown
            // 
            this.AD1_Day_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Day1", true));
            resources.ApplyResources(this.AD1_Day_NumericUpDown, "AD1_Day_NumericUpDown");
            this.AD1_Day_NumericUpDown.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.AD1_Day_NumericUpDown.Name = "AD1_Day_NumericUpDown";
            this.AD1_Day_NumericUpDown.ValueChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
            // 
            // AD1_L1_Label
            // 
            resources.ApplyResources(this.AD1_L1_Label, "AD1_L1_Label");
            this.AD1_L1_Label.Name = "AD1_L1_Label";
            // 
            // AD1_Data_1_RadioButton
            // 
            resources.ApplyResources(this.AD1_Data_1_RadioButton, "AD1_Data_1_RadioButton");
            this.AD1_Data_1_RadioButton.Name = "AD1_Data_1_RadioButton";
            this.AD1_Data_1_RadioButton.UseVisualStyleBackColor = true;
            this.AD1_Data_1_RadioButton.CheckedChanged += new System.EventHandler(this.AD1_Data_x_RadioButton_CheckedChanged);
            // 
            // AD1_L0_Label
            // 
            resources.ApplyResources(this.AD1_L0_Label, "AD1_L0_Label");
            this.AD1_L0_Label.Name = "AD1_L0_Label";
            // 
            // AD1_Data_0_RadioButton
            // 
            resources.ApplyResources(this.AD1_Data_0_RadioButton, "AD1_Data_0_RadioButton");
            this.AD1_Data_0_RadioButton.Checked = true;
            this.AD1_Data_0_RadioButton.Name = "AD1_Data_0_RadioButton";
            this.AD1_Data_0_RadioButton.TabStop = true;
            this.AD1_Data_0_RadioButton.UseVisualStyleBackColor = true;
            this.AD1_Data_0_RadioButton.CheckedChanged += new System.EventHandler(this.AD1_Data_x_RadioButton_CheckedChanged);
            // 
            // AD1_Day0_CheckBox
            // 
            resources.ApplyResources(this.AD1_Day0_CheckBox, "AD1_Day0_CheckBox");
            this.AD1_Day0_CheckBox.Name = "AD1_Day0_CheckBox";
            this.AD1_Day0_CheckBox.UseVisualStyleBackColor = true;
            this.AD1_Day0_CheckBox.CheckedChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
            // 
            // AD1_Day6_CheckBox
            // 
            resources.ApplyResources(this.AD1_Day6_CheckBox, "AD1_Day6_CheckBox");
            this.AD1_Day6_CheckBox.Name = "AD1_Day6_CheckBox";
            this.AD1_Day6_CheckBox.UseVisualStyleBackColor = true;
            this.AD1_Day6_CheckBox.CheckedChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
            // 
            // AD1_Day5_CheckBox
            // 
            resources.ApplyResources(this.AD1_Day5_CheckBox, "AD1_Day5_CheckBox");
            this.AD1_Day5_CheckBox.Name = "AD1_Day5_CheckBox";
            this.AD1_Day5_CheckBox.UseVisualStyleBackColor = true;
            this.AD1_Day5_CheckBox.CheckedChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
            // 
            // AD1_Day4_CheckBox
            // 
            resources.ApplyResources(this.AD1_Day4_CheckBox, "AD1_Day4_CheckBox");
            this.AD1_Day4_CheckBox.Name = "AD1_Day4_CheckBox";
            this.AD1_Day4_CheckBox.UseVisualStyleBackColor = true;
            this.AD1_Day4_CheckBox.CheckedChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
            // 
            // AD1_VF_High_NumericUpDown
            // 
            this.AD1_VF_High_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Up1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AD1_VF_High_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD1_VF_High_NumericUpDown, "AD1_VF_High_NumericUpDown");
            this.AD1_VF_High_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD1_VF_High_NumericUpDown.Name = "AD1_VF_High_NumericUpDown";
            this.AD1_VF_High_NumericUpDown.ValueChanged += new System.EventHandler(this.AD1_VF_xxx_NumericUpDown_ValueChanged);
            // 
            // AD1_EnableDays_Label
            // 
            resources.ApplyResources(this.AD1_EnableDays_Label, "AD1_EnableDays_Label");
            this.AD1_EnableDays_Label.Name = "AD1_EnableDays_Label";
            // 
            // AD1_ValueField_Label
            // 
            resources.ApplyResources(this.AD1_ValueField_Label, "AD1_ValueField_Label");
            this.AD1_ValueField_Label.Name = "AD1_ValueField_Label";
            // 
            // AD1_Day3_CheckBox
            // 
            resources.ApplyResources(this.AD1_Day3_CheckBox, "AD1_Day3_CheckBox");
            this.AD1_Day3_CheckBox.Name = "AD1_Day3_CheckBox";
            this.AD1_Day3_CheckBox.UseVisualStyleBackColor = true;
            this.AD1_Day3_CheckBox.CheckedChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
            // 
            // AD1_VF_Low_NumericUpDown
            // 
            this.AD1_VF_Low_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Dn1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AD1_VF_Low_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD1_VF_Low_NumericUpDown, "AD1_VF_Low_NumericUpDown");
            this.AD1_VF_Low_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD1_VF_Low_NumericUpDown.Name = "AD1_VF_Low_NumericUpDown";
            this.AD1_VF_Low_NumericUpDown.ValueChanged += new System.EventHandler(this.AD1_VF_xxx_NumericUpDown_ValueChanged);
            // 
            // AD1_Day2_CheckBox
            // 
            resources.ApplyResources(this.AD1_Day2_CheckBox, "AD1_Day2_CheckBox");
            this.AD1_Day2_CheckBox.Name = "AD1_Day2_CheckBox";
            this.AD1_Day2_CheckBox.UseVisualStyleBackColor = true;
            this.AD1_Day2_CheckBox.CheckedChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
            // 
            // AD1_DiscountTo_Label
            // 
            resources.ApplyResources(this.AD1_DiscountTo_Label, "AD1_DiscountTo_Label");
            this.AD1_DiscountTo_Label.Name = "AD1_DiscountTo_Label";
            // 
            // AD1_Day1_CheckBox
            // 
            resources.ApplyResources(this.AD1_Day1_CheckBox, "AD1_Day1_CheckBox");
            this.AD1_Day1_CheckBox.Name = "AD1_Day1_CheckBox";
            this.AD1_Day1_CheckBox.UseVisualStyleBackColor = true;
            this.AD1_Day1_CheckBox.CheckedChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
            // 
            // AD1_Data_NumericUpDown
            // 
            this.AD1_Data_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Num1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AD1_Data_NumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.AD1_Data_NumericUpDown, "AD1_Data_NumericUpDown");
            this.AD1_Data_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD1_Data_NumericUpDown.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.AD1_Data_NumericUpDown.Name = "AD1_Data_NumericUpDown";
            this.AD1_Data_NumericUpDown.ValueChanged += new System.EventHandler(this.AD1_Data_x_RadioButton_CheckedChanged);
            // 
            // AD1_Mark0_Label
            // 
            resources.ApplyResources(this.AD1_Mark0_Label, "AD1_Mark0_Label");
            this.AD1_Mark0_Label.Name = "AD1_Mark0_Label";
            // 
            // InfoPanel
            // 
            this.InfoPanel.Controls.Add(this.InfoLabel_Transaction_1);
            this.InfoPanel.Controls.Add(this.InfoLabel_Transaction_0);
            this.InfoPanel.Controls.Add(this.InfoLabel_Transaction);
            this.InfoPanel.Controls.Add(this.InfoLabel_DiscountTo);
            this.InfoPanel.Controls.Add(this.InfoLabel_Day6);
            this.InfoPanel.Controls.Add(this.InfoLabel_Day5);
            this.InfoPanel.Controls.Add(this.InfoLabel_Day4);
            this.InfoPanel.Controls.Add(this.InfoLabel_Day3);
            this.InfoPanel.Controls.Add(this.InfoLabel_Day2);
            this.InfoPanel.Controls.Add(this.InfoLabel_Day1);
            this.InfoPanel.Controls.Add(this.InfoLabel_Value_3);
            this.InfoPanel.Controls.Add(this.InfoLabel_Value_2);
            this.InfoPanel.Controls.Add(this.InfoLabel_Value_1);
            this.InfoPanel.Controls.Add(this.InfoLabel_Day0);
            this.InfoPanel.Controls.Add(this.InfoLabel_EnableDays);
            this.InfoPanel.Controls.Add(this.InfoLabel_ValueField);
            resources.ApplyResources(this.InfoPanel, "InfoPanel");
            this.InfoPanel.Name = "InfoPanel";
            // 
            // InfoLabel_Transaction_1
            // 
            resources.ApplyResources(this.InfoLabel_Transaction_1, "InfoLabel_Transaction_1");
            this.InfoLabel_Transaction_1.Name = "InfoLabel_Transaction_1";
            // 
            // InfoLabel_Transaction_0
            // 
            resources.ApplyResources(this.InfoLabel_Transaction_0, "InfoLabel_Transaction_0");
            this.InfoLabel_Transaction_0.Name = "InfoLabel_Transaction_0";
            // 
            // InfoLabel_Transaction
            // 
            resources.ApplyResources(this.InfoLabel_Transaction, "InfoLabel_Transaction");
            this.InfoLabel_Transaction.Name = "InfoLabel_Transaction";
            // 
            // InfoLabel_DiscountTo
            // 
            resources.ApplyResources(this.InfoLabel_DiscountTo, "InfoLabel_DiscountTo");
            this.InfoLabel_DiscountTo.Name = "InfoLabel_DiscountTo";
            // 
            // InfoLabel_Day6
            // 
            resources.ApplyResources(this.InfoLabel_Day6, "InfoLabel_Day6");
            this.InfoLabel_Day6.Name = "InfoLabel_Day6";
            // 
            // InfoLabel_Day5
            // 
            resources.ApplyResources(this.InfoLabel_Day5, "InfoLabel_Day5");
            this.InfoLabel_Day5.Name = "InfoLabel_Day5";
            // 
            // InfoLabel_Day4
            // 
            resources.ApplyResources(this.InfoLabel_Day4, "InfoLabel_Day4");
            this.InfoLabel_Day4.Name = "InfoLabel_Day4";
            // 
            // InfoLabel_Day3
            // 
            resources.ApplyResources(this.InfoLabel_Day3, "InfoLabel_Day3");
            this.InfoLabel_Day3.Name = "InfoLabel_Day3";
            // 
            // InfoLabel_Day2
            // 
            resources.ApplyResources(this.InfoLabel_Day2, "InfoLabel_Day2");
            this.InfoLabel_Day2.Name = "InfoLabel_Day2";
            // 
            // InfoLabel_Day1
            // 
            resources.ApplyResources(this.InfoLabel_Day1, "InfoLabel_Day1");
            this.InfoLabel_Day1.Name = "InfoLabel_Day1";
            // 
            // InfoLabel_Value_3
            // 
            resources.ApplyResources(this.InfoLabel_Value_3, "InfoLabel_Value_3");
            this.InfoLabel_Value_3.Name = "InfoLabel_Value_3";
            // 
            // InfoLabel_Value_2
            // 
            resources.ApplyResources(this.InfoLabel_Value_2, "InfoLabel_Value_2");
            this.InfoLabel_Value_2.Name = "InfoLabel_Value_2";
            // 
            // InfoLabel_Value_1
            // 
            resources.ApplyResources(this.InfoLabel_Value_1, "InfoLabel_Value_1");
            this.InfoLabel_Value_1.Name = "InfoLabel_Value_1";
            // 
            // InfoLabel_Day0
            // 
            resources.ApplyResources(this.InfoLabel_Day0, "InfoLabel_Day0");
            this.InfoLabel_Day0.Name = "InfoLabel_Day0";
            // 
            // InfoLabel_EnableDays
            // 
            resources.ApplyResources(this.InfoLabel_EnableDays, "InfoLabel_EnableDays");
            this.InfoLabel_EnableDays.Name = "InfoLabel_EnableDays";
            // 
            // InfoLabel_ValueField
            // 
            resources.ApplyResources(this.InfoLabel_ValueField, "InfoLabel_ValueField");
            this.InfoLabel_ValueField.Name = "InfoLabel_ValueField";
            // 
            // AD2_Data_Panel
            // 
            this.AD2_Data_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day_NumericUpDown);
            this.AD2_Data_Panel.Controls.Add(this.AD2_L1_Label);
            this.AD2_Data_Panel.Controls.Add(this.AD2_L0_Label);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Data_1_RadioButton);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Data_0_RadioButton);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day0_CheckBox);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day6_CheckBox);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day5_CheckBox);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day4_CheckBox);
            this.AD2_Data_Panel.Controls.Add(this.AD2_VF_High_NumericUpDown);
            this.AD2_Data_Panel.Controls.Add(this.AD2_EnableDays_Label);
            this.AD2_Data_Panel.Controls.Add(this.AD2_ValueField_Label);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day3_CheckBox);
            this.AD2_Data_Panel.Controls.Add(this.AD2_VF_Low_NumericUpDown);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day2_CheckBox);
            this.AD2_Data_Panel.Controls.Add(this.AD2_DiscountTo_Label);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day1_CheckBox);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Data_NumericUpDown);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Mark0_Label);
            resources.ApplyResources(this.AD2_Data_Panel, "AD2_Data_Panel");
            this.AD2_Data_Panel.Name = "AD2_Data_Panel";
            // 
            // AD2_Day_NumericUpDown
            // 
            this.AD2_Day_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Day2", true));
            resources.ApplyResources(this.AD2_Day_NumericUpDown, "AD2_Day_NumericUpDown");
            this.AD2_Day_NumericUpDown.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.AD2_Day_NumericUpDown.Name = "AD2_Day_NumericUpDown";
            this.AD2_Day_NumericUpDown.ValueChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
            // 
            // AD2_L1_Label
            // 
            resources.ApplyResources(this.AD2_L1_Label, "AD2_L1_Label");
            this.AD2_L1_Label.Name = "AD2_L1_Label";
            // 
            // AD2_L0_Label
            // 
            resources.ApplyResources(this.AD2_L0_Label, "AD2_L0_Label");
            this.AD2_L0_Label.Name = "AD2_L0_Label";
            // 
            // AD2_Data_1_RadioButton
            // 
            resources.ApplyResources(this.AD2_Data_1_RadioButton, "AD2_Data_1_RadioButton");
            this.AD2_Data_1_RadioButton.Name = "AD2_Data_1_RadioButton";
            this.AD2_Data_1_RadioButton.UseVisualStyleBackColor = true;
            this.AD2_Data_1_RadioButton.CheckedChanged += new System.EventHandler(this.AD2_Data_x_RadioButton_CheckedChanged);
            // 
            // AD2_Data_0_RadioButton
            // 
            resources.ApplyResources(this.AD2_Data_0_RadioButton, "AD2_Data_0_RadioButton");
            this.AD2_Data_0_RadioButton.Checked = true;
            this.AD2_Data_0_RadioButton.Name = "AD2_Data_0_RadioButton";
            this.AD2_Data_0_RadioButton.TabStop = true;
            this.AD2_Data_0_RadioButton.UseVisualStyleBackColor = true;
            this.AD2_Data_0_RadioButton.CheckedChanged += new System.EventHandler(this.AD2_Data_x_RadioButton_CheckedChanged);
            // 
            // AD2_Day0_CheckBox
            // 
            resources.ApplyResources(this.AD2_Day0_CheckBox, "AD2_Day0_CheckBox");
            this.AD2_Day0_CheckBox.Name = "AD2_Day0_CheckBox";
            this.AD2_Day0_CheckBox.UseVisualStyleBackColor = true;
            this.AD2_Day0_CheckBox.CheckedChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
            // 
            // AD2_Day6_CheckBox
            // 
            resources.ApplyResources(this.AD2_Day6_CheckBox, "AD2_Day6_CheckBox");
            this.AD2_Day6_CheckBox.Name = "AD2_Day6_CheckBox";
            this.AD2_Day6_CheckBox.UseVisualStyleBackColor = true;
            this.AD2_Day6_CheckBox.CheckedChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
            // 
            // AD2_Day5_CheckBox
            // 
            resources.ApplyResources(this.AD2_Day5_CheckBox, "AD2_Day5_CheckBox");
            this.AD2_Day5_CheckBox.Name = "AD2_Day5_CheckBox";
            this.AD2_Day5_CheckBox.UseVisualStyleBackColor = true;
            this.AD2_Day5_CheckBox.CheckedChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
            // 
            // AD2_Day4_CheckBox
            // 
            resources.ApplyResources(this.AD2_Day4_CheckBox, "AD2_Day4_CheckBox");
            this.AD2_Day4_CheckBox.Name = "AD2_Day4_CheckBox";
            this.AD2_Day4_CheckBox.UseVisualStyleBackColor = true;
            this.AD2_Day4_CheckBox.CheckedChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
            // 
            // AD2_VF_High_NumericUpDown
            // 
            this.AD2_VF_High_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Up2", true));
            this.AD2_VF_High_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD2_VF_High_NumericUpDown, "AD2_VF_High_NumericUpDown");
            this.AD2_VF_High_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD2_VF_High_NumericUpDown.Name = "AD2_VF_High_NumericUpDown";
            this.AD2_VF_High_NumericUpDown.ValueChanged += new System.EventHandler(this.AD2_VF_xxx_NumericUpDown_ValueChanged);
            // 
            // AD2_EnableDays_Label
            // 
            resources.ApplyResources(this.AD2_EnableDays_Label, "AD2_EnableDays_Label");
            this.AD2_EnableDays_Label.Name = "AD2_EnableDays_Label";
            // 
            // AD2_ValueField_Label
            // 
            resources.ApplyResources(this.AD2_ValueField_Label, "AD2_ValueField_Label");
            this.AD2_ValueField_Label.Name = "AD2_ValueField_Label";
            // 
            // AD2_Day3_CheckBox
            // 
            resources.ApplyResources(this.AD2_Day3_CheckBox, "AD2_Day3_CheckBox");
            this.AD2_Day3_CheckBox.Name = "AD2_Day3_CheckBox";
            this.AD2_Day3_CheckBox.UseVisualStyleBackColor = true;
            this.AD2_Day3_CheckBox.CheckedChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
            // 
            // AD2_VF_Low_NumericUpDown
            // 
            this.AD2_VF_Low_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Dn2", true));
            this.AD2_VF_Low_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD2_VF_Low_NumericUpDown, "AD2_VF_Low_NumericUpDown");
            this.AD2_VF_Low_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD2_VF_Low_NumericUpDown.Name = "AD2_VF_Low_NumericUpDown";
            this.AD2_VF_Low_NumericUpDown.ValueChanged += new System.EventHandler(this.AD2_VF_xxx_NumericUpDown_ValueChanged);
            // 
            // AD2_Day2_CheckBox
            // 
            resources.ApplyResources(this.AD2_Day2_CheckBox, "AD2_Day2_CheckBox");
            this.AD2_Day2_CheckBox.Name = "AD2_Day2_CheckBox";
            this.AD2_Day2_CheckBox.UseVisualStyleBackColor = true;
            this.AD2_Day2_CheckBox.CheckedChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
            // 
            // AD2_DiscountTo_Label
            // 
            resources.ApplyResources(this.AD2_DiscountTo_Label, "AD2_DiscountTo_Label");
            this.AD2_DiscountTo_Label.Name = "AD2_DiscountTo_Label";
            // 
            // AD2_Day1_CheckBox
            // 
            resources.ApplyResources(this.AD2_Day1_CheckBox, "AD2_Day1_CheckBox");
            this.AD2_Day1_CheckBox.Name = "AD2_Day1_CheckBox";
            this.AD2_Day1_CheckBox.UseVisualStyleBackColor = true;
            this.AD2_Day1_CheckBox.CheckedChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
            // 
            // AD2_Data_NumericUpDown
            // 
            this.AD2_Data_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Num2", true));
            this.AD2_Data_NumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.AD2_Data_NumericUpDown, "AD2_Data_NumericUpDown");
            this.AD2_Data_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD2_Data_NumericUpDown.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.AD2_Data_NumericUpDown.Name = "AD2_Data_NumericUpDown";
            this.AD2_Data_NumericUpDown.ValueChanged += new System.EventHandler(this.AD2_Data_x_RadioButton_CheckedChanged);
            // 
            // AD2_Mark0_Label
            // 
            resources.ApplyResources(this.AD2_Mark0_Label, "AD2_Mark0_Label");
            this.AD2_Mark0_Label.Name = "AD2_Mark0_Label";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // dF_ULabel
            // 
            resources.ApplyResources(this.dF_ULabel, "dF_ULabel");
            this.dF_ULabel.Name = "dF_ULabel";
            // 
            // dF_UComboBox
            // 
            this.dF_UComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "DF_U", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dF_UComboBox.DataSource = this.pLUDFUBindingSource;
            this.dF_UComboBox.DisplayMember = "Display";
            this.dF_UComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dF_UComboBox.DropDownWidth = 200;
            this.dF_UComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.dF_UComboBox, "dF_UComboBox");
            this.dF_UComboBox.Name = "dF_UComboBox";
            this.dF_UComboBox.ValueMember = "Value";
            this.dF_UComboBox.SelectedIndexChanged += new System.EventHandler(this.dF_UComboBox_SelectedIndexChanged);
            this.dF_UComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUDFUBindingSource
            // 
            this.pLUDFUBindingSource.DataMember = "PLU_DF_U";
            this.pLUDFUBindingSource.DataSource = this.uiDataSet;
            this.pLUDFUBindingSource.Sort = "Value";
            // 
            // dF_DLabel
            // 
            resources.ApplyResources(this.dF_DLabel, "dF_DLabel");
            this.dF_DLabel.Name = "dF_DLabel";
            // 
            // dF_DComboBox
            // 
            this.dF_DComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "DF_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dF_DComboBox.DataSource = this.pLUDFDBindingSource;
            this.dF_DComboBox.DisplayMember = "Display";
            this.dF_DComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dF_DComboBox.DropDownWidth = 200;
            this.dF_DComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.dF_DComboBox, "dF_DComboBox");
            this.dF_DComboBox.Name = "dF_DComboBox";
            this.dF_DComboBox.ValueMember = "Value";
            this.dF_DComboBox.SelectedIndexChanged += new System.EventHandler(this.dF_DComboBox_SelectedIndexChanged);
            this.dF_DComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUDFDBindingSource
            // 
            this.pLUDFDBindingSource.DataMember = "PLU_DF_D";
            this.pLUDFDBindingSource.DataSource = this.uiDataSet;
            this.pLUDFDBindingSource.Sort = "Value";
            // 
            // dF_UNNumericUpDown
            // 
            this.dF_UNNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DF_UN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dF_UNNumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.dF_UNNumericUpDown, "dF_UNNumericUpDown");
            this.dF_UNNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.dF_UNNumericUpDown.Name = "dF_UNNumericUpDown";
            // 
            // dF_DNNumericUpDown
            // 
            this.dF_DNNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DF_DN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dF_DNNumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.dF_DNNumericUpDown, "dF_DNNumericUpDown");
            this.dF_DNNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.dF_DNNumericUpDown.Name = "dF_DNNumericUpDown";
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
            this.cloneToolStripButton,
            this.toolStripSeparator1,
            this.bindingNavigatorID,
            this.gotoType_ToolStripDropDownButton,
            this.bindingNavigatorGoto,
            this.bindingNavigatorFilter,
            this.FilterAdd_ToolStripButton,
            this.validToolStripButton,
            this.P0_TMSFile_toolStripButton,
            this.P0_Ethernet_toolStripButton});
            resources.ApplyResources(this.pLUBindingNavigator, "pLUBindingNavigator");
            this.pLUBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.pLUBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.pLUBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.pLUBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.pLUBindingNavigator.Name = "pLUBindingNavigator";
            this.pLUBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorMovePreviousItem;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            resources.ApplyResources(this.bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            resources.ApplyResources(this.bindingNavigatorSeparator, "bindingNavigatorSeparator");
            // 
            // bindingNavigatorPositionItem
            // 
            resources.ApplyResources(this.bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            resources.ApplyResources(this.bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorMoveNextItem;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorMoveLastItem;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorAddNewItem;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            resources.ApplyResources(this.bindingNavigatorAddNewItem, "bindingNavigatorAddNewItem");
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorDeleteItem;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            resources.ApplyResources(this.bindingNavigatorDeleteItem, "bindingNavigatorDeleteItem");
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // cloneToolStripButton
            // 
            resources.ApplyResources(this.cloneToolStripButton, "cloneToolStripButton");
            this.cloneToolStripButton.Name = "cloneToolStripButton";
            this.cloneToolStripButton.Click += new System.EventHandler(this.cloneToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // bindingNavigatorID
            // 
            this.bindingNavigatorID.Name = "bindingNavigatorID";
            resources.ApplyResources(this.bindingNavigatorID, "bindingNavigatorID");
            this.bindingNavigatorID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bindingNavigatorID_KeyDown);
            // 
            // gotoType_ToolStripDropDownButton
            // 
            this.gotoType_ToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.gotoType_ToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.numberToolStripMenuItem,
            this.itemCodeToolStripMenuItem,
            this.indexToolStripMenuItem,
            this.nameToolStripMenuItem});
            resources.ApplyResources(this.gotoType_ToolStripDropDownButton, "gotoType_ToolStripDropDownButton");
            this.gotoType_ToolStripDropDownButton.Name = "gotoType_ToolStripDropDownButton";
            // 
            // numberToolStripMenuItem
            // 
            this.numberToolStripMenuItem.Checked = true;
            this.numberToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.numberToolStripMenuItem.Name = "numberToolStripMenuItem";
            resources.ApplyResources(this.numberToolStripMenuItem, "numberToolStripMenuItem");
            this.numberToolStripMenuItem.Click += new System.EventHandler(this.numberToolStripMenuItem_Click);
            // 
            // itemCodeToolStripMenuItem
            // 
            this.itemCodeToolStripMenuItem.Name = "itemCodeToolStripMenuItem";
            resources.ApplyResources(this.itemCodeToolStripMenuItem, "itemCodeToolStripMenuItem");
            this.itemCodeToolStripMenuItem.Click += new System.EventHandler(this.numberToolStripMenuItem_Click);
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            resources.ApplyResources(this.indexToolStripMenuItem, "indexToolStripMenuItem");
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.numberToolStripMenuItem_Click);
            // 
            // nameToolStripMenuItem
            // 
            this.nameToolStripMenuItem.Name = "nameToolStripMenuItem";
            resources.ApplyResources(this.nameToolStripMenuItem, "nameToolStripMenuItem");
            this.nameToolStripMenuItem.Click += new System.EventHandler(this.numberToolStripMenuItem_Click);
            // 
            // bindingNavigatorGoto
            // 
            this.bindingNavigatorGoto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorGoto.Image = global::DORDANOR.Properties.Resources.bindingNavigatorGoto;
            resources.ApplyResources(this.bindingNavigatorGoto, "bindingNavigatorGoto");
            this.bindingNavigatorGoto.Name = "bindingNavigatorGoto";
            this.bindingNavigatorGoto.Click += new System.EventHandler(this.bindingNavigatorGoto_Click);
            // 
            // bindingNavigatorFilter
            // 
            this.bindingNavigatorFilter.CheckOnClick = true;
            this.bindingNavigatorFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorFilter.Image = global::DORDANOR.Properties.Resources.bindingNavigatorFilter;
            resources.ApplyResources(this.bindingNavigatorFilter, "bindingNavigatorFilter");
            this.bindingNavigatorFilter.Name = "bindingNavigatorFilter";
            this.bindingNavigatorFilter.CheckedChanged += new System.EventHandler(this.bindingNavigatorFilter_CheckedChanged);
            // 
            // FilterAdd_ToolStripButton
            // 
            this.FilterAdd_ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.FilterAdd_ToolStripButton, "FilterAdd_ToolStripButton");
            this.FilterAdd_ToolStripButton.Name = "FilterAdd_ToolStripButton";
            this.FilterAdd_ToolStripButton.Click += new System.EventHandler(this.FilterAdd_ToolStripButton_Click);
            // 
            // validToolStripButton
            // 
            this.validToolStripButton.Checked = true;
            this.validToolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.validToolStripButton.Image = global::DORDANOR.Properties.Resources.Checkbox;
            resources.ApplyResources(this.validToolStripButton, "validToolStripButton");
            this.validToolStripButton.Name = "validToolStripButton";
            this.validToolStripButton.Click += new System.EventHandler(this.validToolStripButton_Click);
            // 
            // P0_TMSFile_toolStripButton
            // 
            resources.ApplyResources(this.P0_TMSFile_toolStripButton, "P0_TMSFile_toolStripButton");
            this.P0_TMSFile_toolStripButton.Name = "P0_TMSFile_toolStripButton";
            this.P0_TMSFile_toolStripButton.Click += new System.EventHandler(this.P0_TMSFile_toolStripButton_Click);
            // 
            // P0_Ethernet_toolStripButton
            // 
            resources.ApplyResources(this.P0_Ethernet_toolStripButton, "P0_Ethernet_toolStripButton");
            this.P0_Ethernet_toolStripButton.Name = "P0_Ethernet_toolStripButton";
            this.P0_Ethernet_toolStripButton.Click += new System.EventHandler(this.P0_Ethernet_toolStripButton_Click);
            // 
            // custom1TableAdapter
            // 
            this.custom1TableAdapter.ClearBeforeFill = true;
            // 
            // custom2TableAdapter
            // 
            this.custom2TableAdapter.ClearBeforeFill = true;
            // 
            // custom3TableAdapter
            // 
            this.custom3TableAdapter.ClearBeforeFill = true;
            // 
            // custom4TableAdapter
            // 
            this.custom4TableAdapter.ClearBeforeFill = true;
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            // 
            // timer_savetick
            // 
            this.timer_savetick.Interval = 2000;
            this.timer_savetick.Tick += new System.EventHandler(this.timer_savetick_Tick);
            // 
            // ssp4BindingSource
            // 
            this.ssp4BindingSource.DataSource = this.dordaNorDataSet;
            this.ssp4BindingSource.Position = 0;
            // 
            // ssp3BindingSource
            // 
            this.ssp3BindingSource.DataSource = this.dordaNorDataSet;
            this.ssp3BindingSource.Position = 0;
            // 
            // ssp2BindingSource
            // 
            this.ssp2BindingSource.DataSource = this.dordaNorDataSet;
            this.ssp2BindingSource.Position = 0;
            // 
            // ssp1BindingSource
            // 
            this.ssp1BindingSource.DataSource = this.dordaNorDataSet;
            this.ssp1BindingSource.Position = 0;
            // 
            // pLUTableAdapter
            // 
            this.pLUTableAdapter.ClearBeforeFill = true;
            // 
            // classTableAdapter
            // 
            this.classTableAdapter.ClearBeforeFill = true;
            // 
            // labelTableAdapter
            // 
            this.labelTableAdapter.ClearBeforeFill = true;
            // 
            // barcodeTableAdapter
            // 
            this.barcodeTableAdapter.ClearBeforeFill = true;
            // 
            // PluForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.pLUBindingNavigator);
            this.Name = "PluForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PluForm_FormClosing);
            this.Load += new System.EventHandler(this.PluForm_Load);
            this.Leave += new System.EventHandler(this.PluForm_Leave);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pLUDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitmapBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.basicPage.ResumeLayout(false);
            this.Basic_TableLayoutPanel.ResumeLayout(false);
            this.Basic_TableLayoutPanel.PerformLayout();
            this.Basic_Unit_Panel.ResumeLayout(false);
            this.Basic_Unit_Panel.PerformLayout();
            this.Basic_Class_Panel.ResumeLayout(false);
            this.Basic_Class_Panel.PerformLayout();
            this.Basic_Fix1_Panel.ResumeLayout(false);
            this.Basic_Fix1_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tareNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlagValue_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUIDNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Flag_NumericUpDown)).EndInit();
            this.Basic_Measure_Panel.ResumeLayout(false);
            this.Basic_Measure_Panel.PerformLayout();
            this.Basic_Fix3_Panel.ResumeLayout(false);
            this.Basic_Fix3_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costNumericUpDown)).EndInit();
            this.Basic_Tare_Panel.ResumeLayout(false);
            this.Basic_Tare_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tare_Pos_NumericUpDown)).EndInit();
            this.Basic_TarePencent_Panel.ResumeLayout(false);
            this.Basic_TarePencent_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TarePencent_Pos_NumericUpDown)).EndInit();
            this.Basic_FixedWeight_Panel.ResumeLayout(false);
            this.Basic_FixedWeight_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FixedWeight_Pos_NumericUpDown)).EndInit();
            this.Basic_ItemCode_Panel.ResumeLayout(false);
            this.Basic_ItemCode_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remarkNumericUpDown)).EndInit();
            this.Basic_ALPHA_Panel.ResumeLayout(false);
            this.Basic_ALPHA_Panel.PerformLayout();
            this.Basic_TaxRate_Panel.ResumeLayout(false);
            this.Basic_TaxRate_Panel.PerformLayout();
            this.Basic_SSP1_Panel.ResumeLayout(false);
            this.Basic_SSP1_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue1NumericUpDown)).EndInit();
            this.Basic_SType_Panel.ResumeLayout(false);
            this.Basic_SType_Panel.PerformLayout();
            this.Basic_TaxType_Panel.ResumeLayout(false);
            this.Basic_TaxType_Panel.PerformLayout();
            this.Basic_SSP4_Panel.ResumeLayout(false);
            this.Basic_SSP4_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue4NumericUpDown)).EndInit();
            this.Basic_SSP3_Panel.ResumeLayout(false);
            this.Basic_SSP3_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue3NumericUpDown)).EndInit();
            this.Basic_SSP2_Panel.ResumeLayout(false);
            this.Basic_SSP2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue2NumericUpDown)).EndInit();
            this.Basic_Index_Panel.ResumeLayout(false);
            this.Basic_Index_Panel.PerformLayout();
            this.Basic_SaveAsWeight_Panel.ResumeLayout(false);
            this.Basic_SaveAsWeight_Panel.PerformLayout();
            this.labelPage.ResumeLayout(false);
            this.Print_TableLayoutPanel.ResumeLayout(false);
            this.Print_Bill1_Panel.ResumeLayout(false);
            this.Print_Bill1_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barF1NumericUpDown)).EndInit();
            this.Print_Bill2_Panel.ResumeLayout(false);
            this.Print_Bill2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barF2NumericUpDown)).EndInit();
            this.Print_Bitmap_Panel.ResumeLayout(false);
            this.Print_Bitmap_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bitmapBindingSource)).EndInit();
            this.textPage.ResumeLayout(false);
            this.Text_TableLayoutPanel.ResumeLayout(false);
            this.Text_1_Panel.ResumeLayout(false);
            this.Text_1_Panel.PerformLayout();
            this.Text_2_Panel.ResumeLayout(false);
            this.Text_2_Panel.PerformLayout();
            this.Text_3_Panel.ResumeLayout(false);
            this.Text_3_Panel.PerformLayout();
            this.Text_4_Panel.ResumeLayout(false);
            this.Text_4_Panel.PerformLayout();
            this.Text_5_Panel.ResumeLayout(false);
            this.Text_5_Panel.PerformLayout();
            this.Text_6_Panel.ResumeLayout(false);
            this.Text_6_Panel.PerformLayout();
            this.Text_7_Panel.ResumeLayout(false);
            this.Text_7_Panel.PerformLayout();
            this.timePage.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.Time_TimeSD_1_Panel.ResumeLayout(false);
            this.Time_TimeSD_1_Panel.PerformLayout();
            this.Time_TimeST_1_Panel.ResumeLayout(false);
            this.Time_TimeST_1_Panel.PerformLayout();
            this.Time_TimePD_1_Panel.ResumeLayout(false);
            this.Time_TimePD_1_Panel.PerformLayout();
            this.Time_TimePT_1_Panel.ResumeLayout(false);
            this.Time_TimePT_1_Panel.PerformLayout();
            this.Time_TimeUD_1_Panel.ResumeLayout(false);
            this.Time_TimeUD_1_Panel.PerformLayout();
            this.Time_TimeSD_2_Panel.ResumeLayout(false);
            this.Time_TimeSD_2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_SDNumericUpDown)).EndInit();
            this.Time_TimeST_2_Panel.ResumeLayout(false);
            this.Time_TimeST_2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_ST_HNumericUpDown)).EndInit();
            this.Time_TimePD_2_Panel.ResumeLayout(false);
            this.Time_TimePD_2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_PDNumericUpDown)).EndInit();
            this.Time_TimePT_2_Panel.ResumeLayout(false);
            this.Time_TimePT_2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_PT_HNumericUpDown)).EndInit();
            this.Time_TimeUD_2_Panel.ResumeLayout(false);
            this.Time_TimeUD_2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_UDNumericUpDown)).EndInit();
            this.discountPage.ResumeLayout(false);
            this.discountPage.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.AD4_Data_Panel.ResumeLayout(false);
            this.AD4_Data_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_Day_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_VF_High_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_VF_Low_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_Data_NumericUpDown)).EndInit();
            this.AD4_Sort_Panel.ResumeLayout(false);
            this.AD4_Sort_Panel.PerformLayout();
            this.AD3_Data_Panel.ResumeLayout(false);
            this.AD3_Data_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_Day_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_VF_High_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_VF_Low_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_Data_NumericUpDown)).EndInit();
            this.AD3_Sort_Panel.ResumeLayout(false);
            this.AD3_Sort_Panel.PerformLayout();
            this.AD2_Sort_Panel.ResumeLayout(false);
            this.AD2_Sort_Panel.PerformLayout();
            this.AD1_Sort_Panel.ResumeLayout(false);
            this.AD1_Sort_Panel.PerformLayout();
            this.AD1_Data_Panel.ResumeLayout(false);
            this.AD1_Data_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_Day_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_VF_High_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_VF_Low_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_Data_NumericUpDown)).EndInit();
            this.InfoPanel.ResumeLayout(false);
            this.InfoPanel.PerformLayout();
            this.AD2_Data_Panel.ResumeLayout(false);
            this.AD2_Data_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_Day_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_VF_High_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_VF_Low_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_Data_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dF_UNNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dF_DNNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingNavigator)).EndInit();
            this.pLUBindingNavigator.ResumeLayout(false);
            this.pLUBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssp4BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssp3BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssp2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssp1BindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
