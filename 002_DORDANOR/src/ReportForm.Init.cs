using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DORDANOR
{
    // The layout of ReportForm: every control and component ReportForm.Designer.cs declares.
    public partial class ReportForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.reportDataSet = new ReportDataSet();
            this.uIDataSet = new UIDataSet();
            this.dordanorDataSet = new DORDANORDataSet();
            this.reportDataSet.BeginInit();

            // data sources
            this.logBindingSource = Source(this.reportDataSet, "Log");
            this.logItemBindingSource = Source(this.reportDataSet, "LogItem");
            this.deviceBindingSource = Source(this.reportDataSet, "Device");
            this.deviceBindingSource1 = Source(this.reportDataSet, "Device");
            this.sGroupBindingSource = Source(this.reportDataSet, "SGroup");
            this.sGroupBindingSource1 = Source(this.reportDataSet, "SGroup");
            this.sGroupBindingSource2 = Source(this.reportDataSet, "SGroup");
            this.stockBindingSource = Source(this.reportDataSet, "Stock");
            this.stockItemBindingSource = Source(this.reportDataSet, "StockItem");
            this.exprBindingSource = Source(this.reportDataSet, "Expr");
            this.excelBindingSource = Source(this.reportDataSet, "Excel");
            this.resultLogItemBindingSource = Source(this.reportDataSet, "ResultLogItem");
            this.resultLogBindingSource = Source(this.reportDataSet, "ResultLog");
            this.logTypeBindingSource = Source(this.reportDataSet, "rLogsType");
            this.logType2BindingSource = Source(this.reportDataSet, "rLogsType");
            this.stockTypeBindingSource = Source(this.reportDataSet, "rStockType");
            this.report_ColBindingSource = Source(this.uIDataSet, "Report_Col");
            this.report_ColBindingSource2 = Source(this.uIDataSet, "Report_Col");
            this.pluBindingSource = Source(this.dordanorDataSet, "PLU");
            this.unitBindingSource = Source(this.dordanorDataSet, "Unit");
            this.bindingSource1 = new BindingSource(this.components);
            this.allLogsbindingSource = new BindingSource(this.components);
            this.allStockbindingSource = new BindingSource(this.components);
            this.sGroupBindingSource.CurrentChanged += new EventHandler(this.sGroupBindingSource_Stock);
            this.sGroupBindingSource.CurrentChanged += new EventHandler(this.sGroupBindingSource_CurrentChanged);
            this.deviceBindingSource.CurrentChanged += new EventHandler(this.deviceBindingSource_CurrentChanged);

            this.pluTableAdapter = new DORDANORDataSetTableAdapters.PLUTableAdapter();
            this.stringTableAdapter = new DORDANORDataSetTableAdapters.StringTableAdapter();
            this.excelTableAdapter = new ReportDataSetTableAdapters.ExcelTableAdapter();
            this.exprTableAdapter = new ReportDataSetTableAdapters.ExprTableAdapter();
            this.deviceTableAdapter = new ReportDataSetTableAdapters.DeviceTableAdapter();
            this.logTableAdapter = new ReportDataSetTableAdapters.LogTableAdapter();
            this.logItemTableAdapter = new ReportDataSetTableAdapters.LogItemTableAdapter();
            this.sGroupTableAdapter = new ReportDataSetTableAdapters.SGroupTableAdapter();
            this.stockTableAdapter = new ReportDataSetTableAdapters.StockTableAdapter();
            this.stockItemTableAdapter = new ReportDataSetTableAdapters.StockItemTableAdapter();
            this.resultLogItemTableAdapter = new ReportDataSetTableAdapters.ResultLogItemTableAdapter();
            this.resultLogTableAdapter = new ReportDataSetTableAdapters.ResultLogTableAdapter();
            this.rPLUTableAdapter = new ReportDataSetTableAdapters.rPLUTableAdapter();
            this.rUnitTableAdapter = new ReportDataSetTableAdapters.rUnitTableAdapter();
            this.rLogsTypeTableAdapter = new ReportDataSetTableAdapters.rLogsTypeTableAdapter();
            this.rStockTypeTableAdapter = new ReportDataSetTableAdapters.rStockTypeTableAdapter();
            this.allLogsTableAdapter = new ReportDataSetTableAdapters.AllLogsTableAdapter();
            this.allStocksTableAdapter = new ReportDataSetTableAdapters.AllStocksTableAdapter();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.printDialog1 = new PrintDialog();
            this.SuspendLayout();

            // ---- Sale > Import: report files (*.tms) and the serial upload
            this.fileButton = At(new Button(), 8, 20, 90, "pw_TMSFile", this.fileButton_Click);
            this.folderButton = At(new Button(), 104, 20, 90, "Folder", this.folderButton_Click);
            this.subdirCheckBox = At(new CheckBox(), 200, 22, 110, "Subfolders", null);
            this.clearButton = At(new Button(), 316, 20, 90, "pw_Clear", this.clearButton_Click);
            this.allCheckBox = At(new CheckBox(), 412, 22, 80, "All", null);
            this.allCheckBox.CheckedChanged += new EventHandler(this.allCheckBox_CheckedChanged);
            this.allDefaultStock_Button = At(new Button(), 498, 20, 110, "pw_Default", this.allDefaultStock_Button_Click);
            this.specifyStock_Button = At(new Button(), 614, 20, 110, "pw_ExistStock", this.existStock_Button_Click);
            this.importButton = At(new Button(), 730, 20, 90, "Import", this.importButton_Click);
            this.progressBar = At(new ProgressBar(), 8, 50, 812, null, null);
            this.progressBar.Step = 1;
            this.importFile_GroupBox = Box("pw_TMSFile", 80, this.fileButton, this.folderButton, this.subdirCheckBox, this.clearButton, this.allCheckBox,
                this.allDefaultStock_Button, this.specifyStock_Button, this.importButton, this.progressBar);
            this.serialComboBox = At(new ComboBox(), 8, 20, 160, null, null);
            this.baudComboBox = At(new ComboBox(), 174, 20, 90, null, null);
            this.baudComboBox.Items.AddRange(new object[] { "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            this.reCheckBox = At(new CheckBox(), 270, 22, 110, "Read all", null);
            this.openButton = At(new Button(), 386, 20, 90, "Upload", this.openButton_Click);
            this.importRS232_GroupBox = Box("RS-232", 52, this.serialComboBox, this.baudComboBox, this.reCheckBox, this.openButton);
            this.listView = new ListView();
            this.listView.Dock = DockStyle.Fill;
            this.listView.View = View.Details;
            this.listView.CheckBoxes = this.listView.FullRowSelect = true;
            this.listView.Columns.AddRange(new ColumnHeader[] {
                this.fileNameColumnHeader = Header("pw_TMSFile"), this.macColumnHeader = Header("MAC"), this.stockColumnHeader = Header("pw_StockTable"),
                this.shopNameColumnHeader = Header("pw_StoreName"), this.machineNameColumnHeader = Header("pw_DeviceName"),
                this.machineNumberColumnHeader = Header("pw_Number"), this.timeColumnHeader = Header("pw_Time"), this.pathColumnHeader = Header("Path") });
            this.listView.ItemCheck += new ItemCheckEventHandler(this.listView_ItemCheck);
            this.listView.ItemChecked += new ItemCheckedEventHandler(this.listView_ItemChecked);
            this.listView.SelectedIndexChanged += new EventHandler(this.listView_SelectedIndexChanged);
            this.listView.KeyDown += new KeyEventHandler(this.listView_KeyDown);
            this.ReportInfo_TextBox = Log();
            this.ReportError_TextBox = Log();
            this.ReportError_TextBox.Dock = DockStyle.Right;
            this.ReportError_TextBox.Width = 480;
            this.ReportError_TextBox.ForeColor = Color.Red;
            this.groupBox1 = Box("pw_Logs", 0, this.ReportInfo_TextBox, this.ReportError_TextBox);
            this.groupBox1.Dock = DockStyle.Fill;
            this.splitContainer6 = Split(Orientation.Horizontal, 420, new Control[] { this.listView, this.importRS232_GroupBox, this.importFile_GroupBox }, this.groupBox1);
            this.DataImport_TabPage = Page("pw_Import_Export", this.splitContainer6);
            this.DataImport_TabPage.AllowDrop = true;
            this.DataImport_TabPage.DragEnter += new DragEventHandler(this.DataImport_TabPage_DragEnter);
            this.DataImport_TabPage.DragDrop += new DragEventHandler(this.DataImport_TabPage_DragDrop);

            // ---- Sale > Logs: devices, their receipts and receipt lines
            this.tableDataGridView = Grid(this.deviceBindingSource, this.tableDataGridView_DataError,
                this.mACDataGridViewTextBoxColumn1 = Col("MAC", "MAC"),
                this.nameDataGridViewTextBoxColumn1 = Col("Name", "pw_DeviceName"),
                this.gIDDataGridViewComboBoxColumn1 = Combo("GID", "pw_StockTable", this.sGroupBindingSource2, "GID", "Name"));
            this.tableDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.tableDataGridView_CellDoubleClick);
            this.tableBindingNavigator = Nav(this.deviceBindingSource, false, false, out this.bindingNavigatorAddNewItem8, out this.bindingNavigatorCountItem8,
                out this.bindingNavigatorDeleteItem8, out this.bindingNavigatorMoveFirstItem8, out this.bindingNavigatorMovePreviousItem8, out this.bindingNavigatorSeparator24,
                out this.bindingNavigatorPositionItem8, out this.bindingNavigatorSeparator25, out this.bindingNavigatorMoveNextItem8, out this.bindingNavigatorMoveLastItem8,
                out this.bindingNavigatorSeparator26, this.editTolStripButton = Item("pw_Modify", this.editTolStripButton_Click));
            this.reportDataGridView = Grid(this.logBindingSource, this.reportDataGridView_DataError,
                this.mACDataGridViewTextBoxColumn4 = Col("MAC", "MAC"),
                this.fIDDataGridViewTextBoxColumn1 = Col("FID", "FID"),
                this.dateTimeDataGridViewTextBoxColumn1 = Col("DateTime", "pw_DateTime"),
                this.sIDDataGridViewTextBoxColumn1 = Col("SID", "SID"),
                this.subNoDataGridViewTextBoxColumn1 = Col("SubNo", "pw_SubID"),
                this.paymentTotalDataGridViewTextBoxColumn1 = Col("Payment_Total", "pw_TotalPrice"),
                this.taxDataGridViewTextBoxColumn2 = Col("Tax", "pw_Tax"),
                this.costDataGridViewTextBoxColumn2 = Col("Cost", "pw_Cost"),
                this.salesmanDataGridViewTextBoxColumn1 = Col("Salesman", "pw_Salesman"),
                this.disRoundDataGridViewTextBoxColumn1 = Col("DisRound", "pw_ManualDiscount"),
                this.epay0DataGridViewTextBoxColumn1 = Col("Alipay", ""),
                this.epay1DataGridViewTextBoxColumn1 = Col("WXpay", ""),
                this.epay2DataGridViewTextBoxColumn1 = Col("Epay2", ""),
                this.epay3DataGridViewTextBoxColumn1 = Col("Epay3", ""),
                this.epay4DataGridViewTextBoxColumn1 = Col("Epay4", ""),
                this.epay5DataGridViewTextBoxColumn1 = Col("Epay5", ""),
                this.epay6DataGridViewTextBoxColumn1 = Col("Epay6", ""),
                this.epay7DataGridViewTextBoxColumn1 = Col("Epay7", ""),
                this.paymentCardDataGridViewTextBoxColumn1 = Col("Payment_Card", "pw_CardPay_9999995_"),
                this.paymentOther1DataGridViewTextBoxColumn1 = Col("Payment_Other_1", "pw_Payment1"),
                this.paymentOther2DataGridViewTextBoxColumn1 = Col("Payment_Other_2", "pw_Payment2"),
                this.paymentOther3DataGridViewTextBoxColumn1 = Col("Payment_Other_3", "pw_Payment3"),
                this.sfeeDataGridViewTextBoxColumn1 = Col("Sfee", "Service fee"),
                this.jKYpayDataGridViewTextBoxColumn1 = Col("JKYpay", ""),
                this.jKYpay_GiftDataGridViewTextBoxColumn1 = Col("JKYpay_Gift", ""),
                this.jKYcgDataGridViewTextBoxColumn1 = Col("JKYcg", ""),
                this.jKYcg_GiftDataGridViewTextBoxColumn1 = Col("JKYcg_Gift", ""));
            this.reportBindingNavigator = Nav(this.logBindingSource, false, false, out this.bindingNavigatorAddNewItem7, out this.bindingNavigatorCountItem7,
                out this.bindingNavigatorDeleteItem7, out this.bindingNavigatorMoveFirstItem7, out this.bindingNavigatorMovePreviousItem7, out this.bindingNavigatorSeparator21,
                out this.bindingNavigatorPositionItem7, out this.bindingNavigatorSeparator22, out this.bindingNavigatorMoveNextItem7, out this.bindingNavigatorMoveLastItem7,
                out this.bindingNavigatorSeparator23);
            this.reportItemDataGridView = Grid(this.logItemBindingSource, this.reportItemDataGridView_DataError,
                this.subIDDataGridViewTextBoxColumn1 = Col("SubID", "pw_SubID"),
                this.typeDataGridViewComboBoxColumn1 = Combo("Type", "pw_Type", this.logTypeBindingSource, "TypeID", "Name"),
                this.pLUDataGridViewTextBoxColumn1 = Col("PLU", "pw_PLU"),
                this.pLUDataGridViewComboBoxColumn1 = Col("PLUName", "pw_Name"),
                this.unitDataGridViewTextBoxColumn1 = Col("Unit", "pw_Unit", false),
                this.unitDataGridViewComboBoxColumn1 = Combo("Unit", "pw_Unit", this.unitBindingSource, "UnitID", "Name"),
                this.amountDataGridViewTextBoxColumn1 = Col("Amount", "pw_Amount"),
                this.unitPriceDataGridViewTextBoxColumn1 = Col("UnitPrice", "pw_UnitPrice"),
                this.priceDataGridViewTextBoxColumn1 = Col("Price", "pw_Price"),
                this.taxDataGridViewTextBoxColumn1 = Col("Tax", "pw_Tax"),
                this.costDataGridViewTextBoxColumn1 = Col("Cost", "pw_Cost"),
                this.classDataGridViewTextBoxColumn1 = Col("Class", "pw_Class"),
                this.deptDataGridViewTextBoxColumn1 = Col("Dept", "pw_Dept"),
                this.text1Column1 = Col("Text1", "pw_Text1"),
                this.text2Column1 = Col("Text2", "pw_Text2"),
                this.text3Column1 = Col("Text3", "pw_Text3"),
                this.text4Column1 = Col("Text4", "pw_Text4"),
                this.coFIDDataGridViewTextBoxColumn1 = Col("CoFID", "CoFID"));
            this.reportItemBindingNavigator = Nav(this.logItemBindingSource, false, false, out this.bindingNavigatorAddNewItem6, out this.bindingNavigatorCountItem6,
                out this.bindingNavigatorDeleteItem6, out this.bindingNavigatorMoveFirstItem6, out this.bindingNavigatorMovePreviousItem6, out this.bindingNavigatorSeparator18,
                out this.bindingNavigatorPositionItem6, out this.bindingNavigatorSeparator19, out this.bindingNavigatorMoveNextItem6, out this.bindingNavigatorMoveLastItem6,
                out this.bindingNavigatorSeparator20);
            this.Data_Upper_SplitContainer = Split(Orientation.Horizontal, 300, new Control[] { this.reportDataGridView, this.reportBindingNavigator },
                this.reportItemDataGridView, this.reportItemBindingNavigator);
            this.Data_SplitContainer = Split(Orientation.Vertical, 320, new Control[] { this.tableDataGridView, this.tableBindingNavigator }, this.Data_Upper_SplitContainer);
            this.Data_TabPage = Page("pw_Logs", this.Data_SplitContainer);
            this.Sale_TabControl = Tabs(this.DataImport_TabPage, this.Data_TabPage);
            this.Sale_TabPage = Page("pw_Sale", this.Sale_TabControl);

            // ---- Analysis > Filter: the conditions, the saved expressions
            this.timeCheckBox = At(new CheckBox(), 8, 8, 200, "pw_Time", null);
            this.fromLabel = At(new Label(), 24, 34, 44, "From", null);
            this.fromDatePicker = Picker(70, 30, DateTimePickerFormat.Short);
            this.fromTimePicker = Picker(186, 30, DateTimePickerFormat.Time);
            this.toLabel = At(new Label(), 24, 60, 44, "To", null);
            this.toDatePicker = Picker(70, 56, DateTimePickerFormat.Short);
            this.toTimePicker = Picker(186, 56, DateTimePickerFormat.Time);
            this.groupCheckBox = At(new CheckBox(), 8, 86, 100, "pw_Group", null);
            this.groupComboBox = List(86, this.sGroupBindingSource1, "Name", "GID");
            this.tableCheckBox = At(new CheckBox(), 8, 112, 100, "pw_DeviceName", null);
            this.deviceComboBox = List(112, this.deviceBindingSource1, "Name", "MAC");
            this.deviceComboBox.Format += new ListControlConvertEventHandler(this.deviceComboBox_Format);
            this.pluCheckBox = At(new CheckBox(), 8, 138, 100, "pw_PLU", null);
            this.pluComboBox = List(138, this.pluBindingSource, "Name", "PLUID");
            this.pluComboBox.Format += new ListControlConvertEventHandler(this.pluComboBox_Format);
            this.spf_CheckBox = At(new CheckBox(), 8, 164, 100, "pw_Custom", null);
            this.fieldComboBox = List(164, this.report_ColBindingSource2, "Display", "Field");
            this.fieldComboBox.SelectedIndexChanged -= new EventHandler(this.filter_Changed);
            this.fieldComboBox.SelectedIndexChanged += new EventHandler(this.fieldComboBox_SelectedIndexChanged);
            this.opComboBox = At(new ComboBox(), 8, 190, 86, null, null);
            this.opComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.opComboBox.Items.AddRange(new object[] { "=", "<>", ">", ">=", "<", "<=", "BETWEEN" });
            this.opComboBox.SelectedIndexChanged += new EventHandler(this.opComboBox_SelectedIndexChanged);
            this.op1_NumericUpDown = Number(100);
            this.op2_NumericUpDown = Number(206);
            this.filterButton = At(new Button(), 8, 222, 100, "pw_Filter", this.filterButton_Click);
            this.filterDoButton = At(new Button(), 114, 222, 100, "pw_Refresh", this.filterDoButton_Click);
            foreach (CheckBox c in new CheckBox[] { this.timeCheckBox, this.groupCheckBox, this.tableCheckBox, this.pluCheckBox, this.spf_CheckBox })
                c.CheckedChanged += new EventHandler(this.timeCheckBox_CheckedChanged);
            this.exprDataGridView = Grid(this.exprBindingSource, this.dataGridView_DataError,
                this.dataGridViewTextBoxColumn2 = Combo("AndOr", "AND/OR", null, null, null),
                this.dataGridViewCheckBoxColumn1 = Check("Not", "NOT"),
                this.DisplayColumn = Col("Display", "pw_Display"),
                this.dataGridViewTextBoxColumn1 = Col("ID", "pw_ID", false));
            this.dataGridViewTextBoxColumn2.Items.AddRange("AND", "OR");
            this.exprDataGridView.ReadOnly = false;
            this.DisplayColumn.ReadOnly = true;
            this.DisplayColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.exprDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.exprDataGridView_CellDoubleClick);
            this.exprBindingNavigator = Nav(this.exprBindingSource, false, true, out this.bindingNavigatorAddNewItem, out this.bindingNavigatorCountItem,
                out this.bindingNavigatorDeleteItem, out this.bindingNavigatorMoveFirstItem, out this.bindingNavigatorMovePreviousItem, out this.bindingNavigatorSeparator,
                out this.bindingNavigatorPositionItem, out this.bindingNavigatorSeparator1, out this.bindingNavigatorMoveNextItem, out this.bindingNavigatorMoveLastItem,
                out this.bindingNavigatorSeparator2, this.editToolStripButton = Item("pw_Modify", this.editToolStripButton_Click),
                this.exprClearToolStripButton = Item("pw_ClearAll", this.clearToolStripButton_Click));
            this.splitContainer1 = Split(Orientation.Horizontal, 256, new Control[] { this.timeCheckBox, this.fromLabel, this.fromDatePicker, this.fromTimePicker,
                this.toLabel, this.toDatePicker, this.toTimePicker, this.groupCheckBox, this.groupComboBox, this.tableCheckBox, this.deviceComboBox, this.pluCheckBox,
                this.pluComboBox, this.spf_CheckBox, this.fieldComboBox, this.opComboBox, this.op1_NumericUpDown, this.op2_NumericUpDown, this.filterButton,
                this.filterDoButton }, this.exprDataGridView, this.exprBindingNavigator);
            this.Filter_TabPage = Page("pw_Filter", this.splitContainer1);

            // ---- Analysis > Export: the columns of the Excel export
            this.excelDataGridView = Grid(this.excelBindingSource, this.excelDataGridView_DataError,
                this.fieldColumn = Combo("Field", "pw_ValueField", this.report_ColBindingSource, "Field", "Display"),
                this.idDataGridViewTextBoxColumn1 = Col("ID", "pw_ID", false));
            this.excelDataGridView.ReadOnly = false;
            this.fieldColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.excelBindingNavigator = Nav(this.excelBindingSource, true, true, out this.bindingNavigatorAddNewItem2, out this.bindingNavigatorCountItem2,
                out this.bindingNavigatorDeleteItem2, out this.bindingNavigatorMoveFirstItem2, out this.bindingNavigatorMovePreviousItem2, out this.bindingNavigatorSeparator6,
                out this.bindingNavigatorPositionItem2, out this.bindingNavigatorSeparator7, out this.bindingNavigatorMoveNextItem2, out this.bindingNavigatorMoveLastItem2,
                out this.bindingNavigatorSeparator8, this.addAllToolStripButton = Item("pw_Import_ExportAll", this.addAllToolStripButton_Click),
                this.clearToolStripButton = Item("pw_ClearAll", this.excelClearToolStripButton_Click));
            this.exeButton = At(new Button(), 8, 8, 200, "pw_ExporttoExcelFile", this.exeButton_Click);
            this.splitContainer3 = Split(Orientation.Horizontal, 500, new Control[] { this.excelDataGridView, this.excelBindingNavigator }, this.exeButton);
            this.Analysis_ImExport_TabPage = Page("pw_Import_Export", this.splitContainer3);
            this.Analysis_Left_TabControl = Tabs(this.Filter_TabPage, this.Analysis_ImExport_TabPage);

            // ---- Analysis > List and Report: the filtered receipts and lines
            this.dataGridView1 = Grid(this.resultLogBindingSource, this.dataGridView_DataError,
                this.mACDataGridViewTextBoxColumn5 = Col("MAC", "MAC"),
                this.nameDataGridViewTextBoxColumn5 = Col("Name", "pw_DeviceName"),
                this.fIDDataGridViewTextBoxColumn5 = Col("FID", "FID"),
                this.dateTimeDataGridViewTextBoxColumn5 = Col("DateTime", "pw_DateTime"),
                this.sIDDataGridViewTextBoxColumn5 = Col("SID", "SID"),
                this.subNoDataGridViewTextBoxColumn2 = Col("SubNo", "pw_SubID"),
                this.paymentTotalDataGridViewTextBoxColumn2 = Col("Payment_Total", "pw_TotalPrice"),
                this.taxDataGridViewTextBoxColumn5 = Col("Tax", "pw_Tax"),
                this.costDataGridViewTextBoxColumn5 = Col("Cost", "pw_Cost"),
                this.salesmanDataGridViewTextBoxColumn5 = Col("Salesman", "pw_Salesman"),
                this.disRoundDataGridViewTextBoxColumn2 = Col("DisRound", "pw_ManualDiscount"),
                this.epay0DataGridViewTextBoxColumn2 = Col("Alipay", ""),
                this.epay1DataGridViewTextBoxColumn2 = Col("WXpay", ""),
                this.epay2DataGridViewTextBoxColumn2 = Col("Epay2", ""),
                this.epay3DataGridViewTextBoxColumn2 = Col("Epay3", ""),
                this.epay4DataGridViewTextBoxColumn2 = Col("Epay4", ""),
                this.epay5DataGridViewTextBoxColumn2 = Col("Epay5", ""),
                this.epay6DataGridViewTextBoxColumn2 = Col("Epay6", ""),
                this.epay7DataGridViewTextBoxColumn2 = Col("Epay7", ""),
                this.paymentCardDataGridViewTextBoxColumn2 = Col("Payment_Card", "pw_CardPay_9999995_"),
                this.paymentOther1DataGridViewTextBoxColumn2 = Col("Payment_Other_1", "pw_Payment1"),
                this.paymentOther2DataGridViewTextBoxColumn2 = Col("Payment_Other_2", "pw_Payment2"),
                this.paymentOther3DataGridViewTextBoxColumn2 = Col("Payment_Other_3", "pw_Payment3"),
                this.sfeeDataGridViewTextBoxColumn2 = Col("Sfee", "Service fee"),
                this.jKYpayDataGridViewTextBoxColumn2 = Col("JKYpay", ""),
                this.jKYpay_GiftDataGridViewTextBoxColumn2 = Col("JKYpay_Gift", ""),
                this.jKYcgDataGridViewTextBoxColumn2 = Col("JKYcg", ""),
                this.jKYcg_GiftDataGridViewTextBoxColumn2 = Col("JKYcg_Gift", ""));
            this.resultlogBindingNavigator = Nav(this.resultLogBindingSource, false, false, out this.bindingNavigatorAddNewItem9, out this.bindingNavigatorCountItem9,
                out this.bindingNavigatorDeleteItem9, out this.bindingNavigatorMoveFirstItem9, out this.bindingNavigatorMovePreviousItem9, out this.bindingNavigatorSeparator27,
                out this.bindingNavigatorPositionItem9, out this.bindingNavigatorSeparator28, out this.bindingNavigatorMoveNextItem9, out this.bindingNavigatorMoveLastItem9,
                out this.bindingNavigatorSeparator29);
            this.resultDataGridView = Grid(this.resultLogItemBindingSource, this.resultDataGridView_DataError,
                this.macDataGridViewTextBoxColumn = Col("MAC", "MAC"),
                this.nameDataGridViewTextBoxColumn = Col("Name", "pw_DeviceName"),
                this.fidDataGridViewTextBoxColumn = Col("FID", "FID"),
                this.dateTimeDataGridViewTextBoxColumn = Col("DateTime", "pw_DateTime"),
                this.sidDataGridViewTextBoxColumn = Col("SID", "SID"),
                this.salesmanDataGridViewTextBoxColumn = Col("Salesman", "pw_Salesman"),
                this.subidDataGridViewTextBoxColumn = Col("SubID", "pw_SubID"),
                this.pluDataGridViewTextBoxColumn = Col("PLU", "pw_PLU"),
                this.pLUDataGridViewComboBoxColumn = Col("PLUName", "pw_Name"),
                this.amountDataGridViewTextBoxColumn = Col("Amount", "pw_Amount"),
                this.unitDataGridViewTextBoxColumn = Col("Unit", "pw_Unit", false),
                this.unitDataGridViewComboBoxColumn = Combo("Unit", "pw_Unit", this.unitBindingSource, "UnitID", "Name"),
                this.unitPriceDataGridViewTextBoxColumn = Col("UnitPrice", "pw_UnitPrice"),
                this.priceDataGridViewTextBoxColumn = Col("Price", "pw_Price"),
                this.deptDataGridViewTextBoxColumn = Col("Dept", "pw_Dept"),
                this.classDataGridViewTextBoxColumn = Col("Class", "pw_Class"),
                this.costDataGridViewTextBoxColumn = Col("Cost", "pw_Cost"),
                this.typeDataGridViewComboBoxColumn = Combo("Type", "pw_Type", this.logType2BindingSource, "TypeID", "Name"),
                this.cofidDataGridViewTextBoxColumn = Col("CoFID", "CoFID"),
                this.taxDataGridViewTextBoxColumn = Col("Tax", "pw_Tax"),
                this._Text1Column = Col("Text1", "pw_Text1"),
                this._Text2Column = Col("Text2", "pw_Text2"),
                this._Text3Column = Col("Text3", "pw_Text3"),
                this._Text4Column = Col("Text4", "pw_Text4"));
            this.resultBindingNavigator = Nav(this.resultLogItemBindingSource, false, false, out this.bindingNavigatorAddNewItem1, out this.bindingNavigatorCountItem1,
                out this.bindingNavigatorDeleteItem1, out this.bindingNavigatorMoveFirstItem1, out this.bindingNavigatorMovePreviousItem1, out this.bindingNavigatorSeparator3,
                out this.bindingNavigatorPositionItem1, out this.bindingNavigatorSeparator4, out this.bindingNavigatorMoveNextItem1, out this.bindingNavigatorMoveLastItem1,
                out this.bindingNavigatorSeparator14);
            this.splitContainer5 = Split(Orientation.Horizontal, 240, new Control[] { this.dataGridView1, this.resultlogBindingNavigator },
                this.resultDataGridView, this.resultBindingNavigator);
            this.List_TabPage = Page("pw_Logs", this.splitContainer5);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("ResultLog", this.resultLogBindingSource));
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("ResultLogItem", this.resultLogItemBindingSource));
            this.Report_TabPage = Page("pw_Report", this.reportViewer1);
            this.Analysis_Right_TabControl = Tabs(this.List_TabPage, this.Report_TabPage);
            this.Analysis_SplitContainer = Split(Orientation.Vertical, 340, new Control[] { this.Analysis_Left_TabControl }, this.Analysis_Right_TabControl);
            this.Analysis_TabPage = Page("Analysis", this.Analysis_SplitContainer);

            // ---- Stock: the groups, their stock and the stock movements
            this.sGroupDataGridView = Grid(this.sGroupBindingSource, this.sGroupDataGridView_DataError,
                this.gIDDataGridViewTextBoxColumn2 = Col("GID", "pw_ID"),
                this.nameDataGridViewTextBoxColumn2 = Col("Name", "pw_StockTable"));
            this.sGroupBindingNavigator = Nav(this.sGroupBindingSource, false, false, out this.bindingNavigatorAddNewItem5, out this.bindingNavigatorCountItem5,
                out this.bindingNavigatorDeleteItem5, out this.bindingNavigatorMoveFirstItem5, out this.bindingNavigatorMovePreviousItem5, out this.bindingNavigatorSeparator15,
                out this.bindingNavigatorPositionItem5, out this.bindingNavigatorSeparator16, out this.bindingNavigatorMoveNextItem5, out this.bindingNavigatorMoveLastItem5,
                out this.bindingNavigatorSeparator17);
            this.bindingNavigatorAddNewItem5.Visible = this.bindingNavigatorDeleteItem5.Visible = true;
            this.bindingNavigatorAddNewItem5.Click += new EventHandler(this.bindingNavigatorAddNewItem5_Click);
            this.bindingNavigatorDeleteItem5.Click += new EventHandler(this.bindingNavigatorDeleteItem5_Click);
            this.stockDataGridView = Grid(this.stockBindingSource, this.stockDataGridView_DataError,
                this.pLUDataGridViewTextBoxColumn2_1 = Col("PLU", "pw_PLU"),
                this.pLUDataGridViewComboBoxColumn2_1 = Combo("PLU", "pw_Name", this.pluBindingSource, "PLUID", "Name"),
                this.unitDataGridViewTextBoxColumn2_1 = Col("Unit", "pw_UnitSetting", false),
                this.unitDataGridViewComboBoxColumn2_1 = Combo("Unit", "pw_Unit", this.unitBindingSource, "UnitID", "Name"),
                this.amountDataGridViewTextBoxColumn2_1 = Col("Amount", "pw_Amount"),
                this.sTakingTimeDataGridViewTextBoxColumn2 = Col("STakingTime", "pw_Stocktaking"),
                this.spoilageDataGridViewTextBoxColumn2 = Col("Spoilage", "pw_Spoilage"),
                this.inAmountDataGridViewTextBoxColumn2 = Col("In_Amount", "pw_Inbound"),
                this.amountSPDataGridViewTextBoxColumn2 = Col("AmountSP", "pw_Amount S"),
                this.unitSPDataGridViewTextBoxColumn2 = Col("UnitSP", "pw_UnitSetting S", false),
                this.unitSPDataGridViewComboBoxColumn2 = Combo("UnitSP", "pw_Unit S", this.unitBindingSource, "UnitID", "Name"),
                this.spoilageSPDataGridViewTextBoxColumn2 = Col("SpoilageSP", "pw_Spoilage S"),
                this.inAmountSPDataGridViewTextBoxColumn2 = Col("In_AmountSP", "pw_Inbound S"),
                this.inMoneyDataGridViewTextBoxColumn2 = Col("In_Money", "pw_Money"),
                this.safetyStockDataGridViewTextBoxColumn2 = Col("SafetyStock", "Safety stock"),
                this.lowStockDataGridViewCheckBoxColumn2 = Check("LowStock", "Low stock"),
                this.orderDataGridViewTextBoxColumn2 = Col("Order", "pw_Order"));
            // Only the safety stock is edited in the grid (stockDataGridView_CellValueChanged).
            this.stockDataGridView.ReadOnly = false;
            foreach (DataGridViewColumn c in this.stockDataGridView.Columns)
                c.ReadOnly = c != this.safetyStockDataGridViewTextBoxColumn2;
            this.stockDataGridView.CellValueChanged += new DataGridViewCellEventHandler(this.stockDataGridView_CellValueChanged);
            this.stockBindingNavigator = Nav(this.stockBindingSource, false, false, out this.bindingNavigatorAddNewItem4, out this.bindingNavigatorCountItem4,
                out this.bindingNavigatorDeleteItem4, out this.bindingNavigatorMoveFirstItem4, out this.bindingNavigatorMovePreviousItem4, out this.bindingNavigatorSeparator11,
                out this.bindingNavigatorPositionItem4, out this.bindingNavigatorSeparator12, out this.bindingNavigatorMoveNextItem4, out this.bindingNavigatorMoveLastItem4,
                out this.bindingNavigatorSeparator13,
                this.editStock_ToolStripButton = Item("pw_NewStockItem", this.editStock_ToolStripButton_Click),
                this.editStock2_ToolStripButton = Item("pw_SelectStockTable", this.editStockSim_ToolStripButton_Click),
                this.toolStripSeparator1 = new ToolStripSeparator(),
                this.ExcelSCV_ToolStripButton = Item("pw_ExcelCSVFile", this.ExcelSCV_ToolStripButton_Click),
                this.ExcelSCV2_ToolStripButton = Item("pw_ExcelCSVFile +", this.ExcelSCV2_ToolStripButton_Click),
                this.clearSP_ToolStripButton = Item("pw_Clear S", this.clearSP_ToolStripButton_Click),
                this.clearIn_ToolStripButton = Item("pw_Clear +", this.clearIn_ToolStripButton_Click),
                this.clearOrder_ToolStripButton = Item("pw_Clear Order", this.clearOrder_ToolStripButton_Click),
                this.clearSpoilage_ToolStripButton = Item("pw_Clear Spoilage", this.clearSpoilage_ToolStripButton_Click),
                this.stockSaveToolStripButton = Item("pw_ExporttoExcelFile", this.stockSaveToolStripButton_Click),
                this.stockSaveAllToolStripButton = Item("pw_Import_ExportAll", this.stockSaveAllToolStripButton_Click));
            this.stockItemDataGridView = Grid(this.stockItemBindingSource, this.stockItemDataGridView_DataError,
                this.mACDataGridViewTextBoxColumn2 = Col("MAC", "MAC"),
                this.fIDDataGridViewTextBoxColumn2 = Col("FID", "FID"),
                this.subIDDataGridViewTextBoxColumn2 = Col("SubID", "pw_SubID"),
                this.TypeDataGridViewTextBoxColumn2 = Col("Type", "pw_Type", false),
                this.typeDataGridViewComboBoxColumn2 = Combo("Type", "pw_Type", this.stockTypeBindingSource, "TypeID", "Name"),
                this.dateTimeDataGridViewTextBoxColumn2 = Col("DateTime", "pw_DateTime"),
                this.pLUDataGridViewTextBoxColumn2 = Col("PLU", "pw_PLU"),
                this.pLUDataGridViewComboBoxColumn2 = Combo("PLU", "pw_Name", this.pluBindingSource, "PLUID", "Name"),
                this.unitPriceDataGridViewTextBoxColumn2 = Col("UnitPrice", "pw_UnitPrice"),
                this.amountDataGridViewTextBoxColumn2 = Col("Amount", "pw_Amount"),
                this.unitDataGridViewTextBoxColumn2 = Col("Unit", "pw_Unit", false),
                this.unitDataGridViewComboBoxColumn2 = Combo("Unit", "pw_Unit", this.unitBindingSource, "UnitID", "Name"),
                this.priceDataGridViewTextBoxColumn2 = Col("Price", "pw_Price"));
            this.stockItemBindingNavigator = Nav(this.stockItemBindingSource, false, false, out this.bindingNavigatorAddNewItem3, out this.bindingNavigatorCountItem3,
                out this.bindingNavigatorDeleteItem3, out this.bindingNavigatorMoveFirstItem3, out this.bindingNavigatorMovePreviousItem3, out this.bindingNavigatorSeparator5,
                out this.bindingNavigatorPositionItem3, out this.bindingNavigatorSeparator9, out this.bindingNavigatorMoveNextItem3, out this.bindingNavigatorMoveLastItem3,
                out this.bindingNavigatorSeparator10, this.bindingNavigatorFilter = Item("pw_Filter", null),
                this.FilterAdd_ToolStripButton = Item("pw_Filter +", this.FilterAdd_ToolStripButton_Click),
                this.stockItemSaveToolStripButton = Item("pw_ExporttoExcelFile", this.stockItemSaveToolStripButton_Click),
                this.stockItemSaveAllToolStripButton = Item("pw_Import_ExportAll", this.stockItemSaveAllToolStripButton_Click));
            this.bindingNavigatorFilter.CheckOnClick = true;
            this.bindingNavigatorFilter.CheckedChanged += new EventHandler(this.bindingNavigatorFilter_CheckedChanged);
            this.FilterAdd_ToolStripButton.Visible = false;
            this.splitContainer4 = Split(Orientation.Horizontal, 300, new Control[] { this.stockDataGridView, this.stockBindingNavigator },
                this.stockItemDataGridView, this.stockItemBindingNavigator);
            this.splitContainer2 = Split(Orientation.Vertical, 240, new Control[] { this.sGroupDataGridView, this.sGroupBindingNavigator }, this.splitContainer4);
            this.Stock_TabPage = Page("pw_StockTable", this.splitContainer2);

            // ---- All logs / all stocks: declared, but no code fills or shows them.
            this.allLog_DataGridView = Grid(this.allLogsbindingSource, this.dataGridView_DataError,
                this.mACDataGridViewTextBoxColumn3 = Col("MAC", "MAC"), this.nameDataGridViewTextBoxColumn3 = Col("Name", "pw_DeviceName"),
                this.fIDDataGridViewTextBoxColumn3 = Col("FID", "FID"), this.dateTimeDataGridViewTextBoxColumn3 = Col("DateTime", "pw_DateTime"),
                this.sIDDataGridViewTextBoxColumn3 = Col("SID", "SID"), this.salesmanDataGridViewTextBoxColumn3 = Col("Salesman", "pw_Salesman"),
                this.subIDDataGridViewTextBoxColumn3 = Col("SubID", "pw_SubID"), this.typeDataGridViewTextBoxColumn3 = Col("Type", "pw_Type", false),
                this.typeDataGridViewComboBoxColumn3 = Col("TypeName", "pw_Type"), this.pLUDataGridViewTextBoxColumn3 = Col("PLU", "pw_PLU"),
                this.pLUDataGridViewComboBoxColumn3 = Col("PLUName", "pw_Name"), this.unitDataGridViewTextBoxColumn3 = Col("Unit", "pw_Unit", false),
                this.unitDataGridViewComboBoxColumn3 = Col("UnitName", "pw_Unit"), this.amountDataGridViewTextBoxColumn3 = Col("Amount", "pw_Amount"),
                this.unitPriceDataGridViewTextBoxColumn3 = Col("UnitPrice", "pw_UnitPrice"), this.priceDataGridViewTextBoxColumn3 = Col("Price", "pw_Price"),
                this.costDataGridViewTextBoxColumn3 = Col("Cost", "pw_Cost"), this.taxDataGridViewTextBoxColumn3 = Col("Tax", "pw_Tax"),
                this.classDataGridViewTextBoxColumn3 = Col("Class", "pw_Class"), this.deptDataGridViewTextBoxColumn3 = Col("Dept", "pw_Dept"),
                this.text1DataGridViewTextBoxColumn3 = Col("Text1", "pw_Text1"), this.text2DataGridViewTextBoxColumn3 = Col("Text2", "pw_Text2"),
                this.text3DataGridViewTextBoxColumn3 = Col("Text3", "pw_Text3"), this.text4DataGridViewTextBoxColumn3 = Col("Text4", "pw_Text4"),
                this.coFIDDataGridViewTextBoxColumn3 = Col("CoFID", "CoFID"));
            this.allStock_DataGridView = Grid(this.allStockbindingSource, this.dataGridView_DataError,
                this.kIDDataGridViewTextBoxColumn4 = Col("KID", "KID"), this.kIDTimeDataGridViewTextBoxColumn4 = Col("KID_Time", "pw_DateTime"),
                this.gIDDataGridViewTextBoxColumn4 = Col("GID", "pw_ID"), this.gIDDataGridViewComboBoxColumn4 = Col("GroupName", "pw_StockTable"),
                this.pLUDataGridViewTextBoxColumn4 = Col("PLU", "pw_PLU"), this.pLUDataGridViewComboBoxColumn4 = Col("PLUName", "pw_Name"),
                this.unitDataGridViewTextBoxColumn4 = Col("Unit", "pw_Unit", false), this.unitDataGridViewComboBoxColumn4 = Col("UnitName", "pw_Unit"),
                this.amountDataGridViewTextBoxColumn4 = Col("Amount", "pw_Amount"), this.sTakingTimeDataGridViewTextBoxColumn4 = Col("STakingTime", "pw_Stocktaking"),
                this.spoilageDataGridViewTextBoxColumn4 = Col("Spoilage", "pw_Spoilage"), this.inAmountDataGridViewTextBoxColumn4 = Col("In_Amount", "pw_Inbound"),
                this.inMoneyDataGridViewTextBoxColumn4 = Col("In_Money", "pw_Money"), this.safetyStockDataGridViewTextBoxColumn4 = Col("SafetyStock", "Safety stock"),
                this.lowStockDataGridViewCheckBoxColumn4 = Check("LowStock", "Low stock"), this.orderDataGridViewTextBoxColumn4 = Col("Order", "pw_Order"));
            this.MFD_L_BindingNavigator = Nav(this.allLogsbindingSource, false, false, out this.bindingNavigatorAddNewItem10, out this.toolStripLabel1,
                out this.bindingNavigatorDeleteItem10, out this.bindingNavigatorMoveFirstItem10, out this.bindingNavigatorMovePreviousItem10, out this.toolStripSeparator2,
                out this.toolStripTextBox1, out this.toolStripSeparator3, out this.bindingNavigatorMoveNextItem10, out this.bindingNavigatorMoveLastItem10,
                out this.toolStripSeparator4, this.list_L_toolStripButton = Item("pw_Logs", null));
            this.MFD_R_BindingNavigator = Nav(this.allStockbindingSource, false, false, out this.bindingNavigatorAddNewItem11, out this.toolStripLabel2,
                out this.bindingNavigatorDeleteItem11, out this.bindingNavigatorMoveFirstItem11, out this.bindingNavigatorMovePreviousItem11, out this.toolStripSeparator5,
                out this.toolStripTextBox2, out this.toolStripSeparator6, out this.bindingNavigatorMoveNextItem11, out this.bindingNavigatorMoveLastItem11,
                out this.toolStripSeparator7, this.list_R_toolStripButton = Item("pw_StockTable", null));
            this.MFD_L_ToolStrip = new ToolStrip(this.log_ToolStripLabel = new ToolStripLabel(L("pw_Logs")), this.expand_L_toolStripButton = Item("+", null));
            this.MFD_R_ToolStrip = new ToolStrip(this.stock_ToolStripLabel = new ToolStripLabel(L("pw_StockTable")), this.expand_R_toolStripButton = Item("+", null));
            this.shrink_ToolStrip = new ToolStrip(this.report_ToolStripLabel = new ToolStripLabel(L("pw_Report")), this.shrink_R_ToolStripButton = Item("-", null));
            this.MF_D_SplitContainer = Split(Orientation.Vertical, 480, new Control[] { this.allLog_DataGridView, this.MFD_L_BindingNavigator, this.MFD_L_ToolStrip },
                this.allStock_DataGridView, this.MFD_R_BindingNavigator, this.MFD_R_ToolStrip);
            this.MF_SplitContainer = Split(Orientation.Horizontal, 500, new Control[] { this.MF_D_SplitContainer }, this.shrink_ToolStrip);

            // ---- ReportForm
            this.Main_TabControl = Tabs(this.Sale_TabPage, this.Analysis_TabPage, this.Stock_TabPage);
            this.Main_TabControl.SelectedIndexChanged += new EventHandler(this.Main_TabControl_SelectedIndexChanged);
            this.ClientSize = new Size(1000, 680);
            this.Controls.Add(this.Main_TabControl);
            this.Text = L("pw_Report");
            this.Load += new EventHandler(this.ReportForm_Load);
            this.FormClosed += new FormClosedEventHandler(this.ReportForm_FormClosed);
            // Each control, item and column is named after its field, as the designer names them.
            foreach (FieldInfo f in typeof(ReportForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                object o = f.GetValue(this);
                if (o is Control) ((Control)o).Name = f.Name;
                else if (o is ToolStripItem) ((ToolStripItem)o).Name = f.Name;
                else if (o is DataGridViewColumn) ((DataGridViewColumn)o).Name = f.Name;
            }
            this.Name = "ReportForm";
            this.reportDataSet.EndInit();
            this.ResumeLayout(false);
        }

        #region Layout helpers
        // A caption: its first word is a language key (a word with no key shows as it is), the rest is kept.
        private static string L(string text)
        {
            int i = text.IndexOf(' ');
            return i < 0 ? Program.GetLang(text) : Program.GetLang(text.Substring(0, i)) + text.Substring(i);
        }

        private static BindingSource Source(object source, string member)
        {
            return new BindingSource(source, member);
        }

        private static T At<T>(T c, int x, int y, int width, string text, EventHandler click) where T : Control
        {
            c.SetBounds(x, y, width, c.Height);
            if (text != null)
                c.Text = L(text);
            if (click != null)
                c.Click += click;
            return c;
        }

        private static GroupBox Box(string text, int height, params Control[] controls)
        {
            GroupBox g = new GroupBox();
            g.Text = L(text);
            g.Dock = DockStyle.Top;
            g.Height = height;
            g.Controls.AddRange(controls);
            return g;
        }

        private static TextBox Log()
        {
            TextBox t = new TextBox();
            t.Multiline = t.ReadOnly = true;
            t.ScrollBars = ScrollBars.Vertical;
            t.Dock = DockStyle.Fill;
            return t;
        }

        private static ColumnHeader Header(string text)
        {
            ColumnHeader h = new ColumnHeader();
            h.Text = L(text);
            h.Width = 110;
            return h;
        }

        private DateTimePicker Picker(int x, int y, DateTimePickerFormat format)
        {
            DateTimePicker p = At(new DateTimePicker(), x, y, format == DateTimePickerFormat.Time ? 90 : 110, null, null);
            p.Format = format;
            p.ShowUpDown = format == DateTimePickerFormat.Time;
            p.ValueChanged += new EventHandler(this.filter_Changed);
            return p;
        }

        private ComboBox List(int y, BindingSource source, string display, string value)
        {
            ComboBox c = At(new ComboBox(), 110, y - 2, 200, null, null);
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            c.FormattingEnabled = true;
            c.DataSource = source;
            c.DisplayMember = display;
            c.ValueMember = value;
            c.SelectedIndexChanged += new EventHandler(this.filter_Changed);
            return c;
        }

        private NumericUpDown Number(int x)
        {
            NumericUpDown n = At(new NumericUpDown(), x, 190, 100, null, null);
            n.Minimum = -99999999;
            n.Maximum = 99999999;
            n.ValueChanged += new EventHandler(this.filter_Changed);
            return n;
        }

        private static SplitContainer Split(Orientation orientation, int distance, Control[] one, params Control[] two)
        {
            SplitContainer s = new SplitContainer();
            s.Size = new Size(1000, 640);
            s.Orientation = orientation;
            s.SplitterDistance = distance;
            s.Dock = DockStyle.Fill;
            s.Panel1.Controls.AddRange(one);
            s.Panel2.Controls.AddRange(two);
            return s;
        }

        private static TabPage Page(string text, Control content)
        {
            TabPage p = new TabPage(L(text));
            p.Controls.Add(content);
            return p;
        }

        private static TabControl Tabs(params TabPage[] pages)
        {
            TabControl t = new TabControl();
            t.Dock = DockStyle.Fill;
            t.TabPages.AddRange(pages);
            return t;
        }

        private DataGridView Grid(BindingSource source, DataGridViewDataErrorEventHandler error, params DataGridViewColumn[] columns)
        {
            DataGridView g = new DataGridView();
            g.AutoGenerateColumns = false;
            g.AllowUserToAddRows = g.AllowUserToDeleteRows = false;
            g.ReadOnly = true;
            g.Dock = DockStyle.Fill;
            g.Columns.AddRange(columns);
            g.DataSource = source;
            g.DataError += error;
            g.CellFormatting += new DataGridViewCellFormattingEventHandler(this.comboColumn_CellFormatting);
            return g;
        }

        // Mono shows a combo cell's value, not its text: the text is looked up in the column's list.
        private void comboColumn_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewComboBoxColumn c = ((DataGridView)sender).Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            BindingSource list = c == null ? null : c.DataSource as BindingSource;
            int i = list == null || e.Value == null || e.Value is DBNull ? -1 : list.Find(c.ValueMember, e.Value);
            if (i >= 0)
            {
                e.Value = ((System.Data.DataRowView)list[i])[c.DisplayMember];
                e.FormattingApplied = true;
            }
        }

        // A column without a caption stays hidden (the unnamed e-payments).
        private static DataGridViewTextBoxColumn Col(string property, string header, bool visible = true)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.DataPropertyName = property;
            c.HeaderText = L(header);
            c.Visible = visible && header.Length > 0;
            return c;
        }

        private static DataGridViewComboBoxColumn Combo(string property, string header, BindingSource list, string value, string display)
        {
            DataGridViewComboBoxColumn c = new DataGridViewComboBoxColumn();
            c.DataPropertyName = property;
            c.HeaderText = L(header);
            c.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            if (list != null)
            {
                c.DataSource = list;
                c.ValueMember = value;
                c.DisplayMember = display;
            }
            return c;
        }

        private static DataGridViewCheckBoxColumn Check(string property, string header)
        {
            DataGridViewCheckBoxColumn c = new DataGridViewCheckBoxColumn();
            c.DataPropertyName = property;
            c.HeaderText = L(header);
            return c;
        }

        private static ToolStripButton Item(string text, EventHandler click)
        {
            ToolStripButton b = new ToolStripButton(L(text));
            if (click != null)
                b.Click += click;
            return b;
        }

        // A navigator with the standard items; add and delete work on the list only where they are asked for.
        private static BindingNavigator Nav(BindingSource source, bool add, bool delete, out ToolStripButton addItem, out ToolStripLabel count,
            out ToolStripButton deleteItem, out ToolStripButton first, out ToolStripButton previous, out ToolStripSeparator separator,
            out ToolStripTextBox position, out ToolStripSeparator separator1, out ToolStripButton next, out ToolStripButton last,
            out ToolStripSeparator separator2, params ToolStripItem[] items)
        {
            BindingNavigator n = new BindingNavigator(true);
            n.BindingSource = source;
            addItem = (ToolStripButton)n.AddNewItem;
            count = (ToolStripLabel)n.CountItem;
            deleteItem = (ToolStripButton)n.DeleteItem;
            first = (ToolStripButton)n.MoveFirstItem;
            previous = (ToolStripButton)n.MovePreviousItem;
            position = (ToolStripTextBox)n.PositionItem;
            next = (ToolStripButton)n.MoveNextItem;
            last = (ToolStripButton)n.MoveLastItem;
            ToolStripSeparator[] s = n.Items.OfType<ToolStripSeparator>().ToArray();
            separator = s[0];
            separator1 = s[1];
            separator2 = s[2];
            if (!add)
            {
                n.AddNewItem = null;
                addItem.Visible = false;
            }
            if (!delete)
            {
                n.DeleteItem = null;
                deleteItem.Visible = false;
            }
            n.Items.AddRange(items);
            return n;
        }
        #endregion
    }
}
