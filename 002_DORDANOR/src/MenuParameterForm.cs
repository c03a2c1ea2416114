/*
 * Presents an options window that copies user settings from Settings.Default into controls on four
 * tabs, lets the user edit them, and writes them back and saves when OK is clicked.
 * MenuParameterForm_Load first localizes captions through Program.GetLang, then fills the
 * controls, reads Custom.xml for up to four custom field rows, and hides or relabels controls for
 * language variants named in Program.LangSocket. Change handlers keep dependent controls
 * consistent while editing; the main link is that each PLU function box on the enable tab decides
 * whether its matching keep box on the import tab is shown and stays checked. Load and
 * okButton_Click share the order of cb_PLUImportKeep, which maps each keep box to one position in
 * the stored keep string, and the KeepCheckStarted flag holds the function-to-keep linking off
 * until Load finishes. When Program.right is 0 the font, menu, PLU function and payment groups are
 * disabled and OK skips saving them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DORDANOR.Properties;

namespace DORDANOR
{
	/// <summary>
	/// Cancel has no click handler; its DialogResult closes the form, so nothing the user changed
	/// reaches Settings.Default unless okButton_Click runs.
	/// </summary>
	public class MenuParameterForm : Form
	{
		/// <summary>
		/// Font currently shown in this dialog; set from Settings.Default.CustomFont on load,
		/// replaced by the font buttons, and written back to settings only on OK when Program.right
		/// is not 0.
		/// </summary>
		private Font ctfont;
		/// <summary>
		/// First row of Custom.xml whose Table column is Custom1, with the next three fields doing
		/// the same for Custom2 to Custom4; null when no such row exists, in which case Load hides
		/// the matching custom menu box and SSP keep box.
		/// </summary>
		private UIDataSet.CustomRow custom1Row;
		private UIDataSet.CustomRow custom2Row;
		private UIDataSet.CustomRow custom3Row;
		private UIDataSet.CustomRow custom4Row;
		/// <summary>
		/// Keep boxes in a fixed order of 36; position i is read from RDS.PLUImportKeep_Para[i] on
		/// load and written as character i of the keep string on OK, so reordering or inserting
		/// entries shifts every stored setting after that point. PLUKeep_SaveAsWeight_CheckBox is
		/// not in this list, so it is neither loaded from nor saved to that string.
		/// </summary>
		private CheckBox[] cb_PLUImportKeep;
		/// <summary>
		/// False until the last step of Load; PLU_Fuc_CheckBox_CheckedChanged returns at once while
		/// it is false, so the CheckedChanged events raised when Load sets the PLU function boxes
		/// do not hide or clear keep boxes.
		/// </summary>
		private bool KeepCheckStarted;
		private CheckBox PLU_UselessSSP_CheckBox;
		private IContainer components;
		private Button fontButton;
		private GroupBox Font_GroupBox;
		private Button defaultFontButton;
		private GroupBox MenuEnable_GroupBox;
		private CheckBox custom4CheckBox;
		private CheckBox custom3CheckBox;
		private CheckBox custom2CheckBox;
		private CheckBox custom1CheckBox;
		private CheckBox vipCheckBox;
		private CheckBox wizardCheckBox;
		private CheckBox faceCheckBox;
		private CheckBox stringCheckBox;
		private CheckBox specCheckBox;
		private CheckBox labelCheckBox;
		private CheckBox pLUCheckBox;
		private CheckBox barcodeCheckBox;
		private CheckBox salesmanCheckBox;
		private CheckBox unitCheckBox;
		private CheckBox classCheckBox;
		private CheckBox deptCheckBox;
		private Button okButton;
		private Button cancelButton;
		/// <summary>
		/// Typed data set whose Custom table FindCustom fills from Custom.xml.
		/// </summary>
		private UIDataSet uiDataSet;
		private GroupBox general_GroupBox;
		private CheckBox multiStock_CheckBox;
		private CheckBox dockingEthernet_CheckBox;
		private CheckBox openGuider_CheckBox;
		private CheckBox dockingReport_CheckBox;
		private CheckBox askPLU_CheckBox;
		private CheckBox askLogs_CheckBox;
		private CheckBox ask_CheckBox;
		private GroupBox DateTime_GroupBox;
		private Panel panel2;
		private Panel panel1;
		private RadioButton DT_DDzMMzYY_RadioButton;
		private RadioButton DT_MMzDDzYY_RadioButton;
		private RadioButton DT_YYYYoMMoDD_RadioButton;
		private RadioButton DT_12H_RadioButton;
		private RadioButton DT_24H_RadioButton;
		private RadioButton DT_MM_DD_YY_RadioButton;
		private RadioButton DT_DD_MM_YY_RadioButton;
		private RadioButton DT_YYoMMoDD_RadioButton;
		private CheckBox CloseTray_CheckBox;
		private GroupBox SystemTray_GroupBox;
		private CheckBox TipOfTray_CheckBox;
		private CheckBox AlwaysTray_CheckBox;
		private CheckBox askLogs_OnlyIdle_CheckBox;
		private CheckBox costFromDevice_CheckBox;
		private TabControl Main_TabControl;
		private TabPage Common_TabPage;
		private TabPage Display_TabPage;
		private TabPage Enable_TabPage;
		private SplitContainer splitContainer1;
		private GroupBox PLUFucEnable_GroupBox;
		private CheckBox PLU_Measure_CheckBox;
		private CheckBox PLU_TarePercent_CheckBox;
		private CheckBox PLU_ALPHA_CheckBox;
		private CheckBox PLU_FixedWeight_CheckBox;
		private CheckBox PLU_Tax_CheckBox;
		private CheckBox PLU_Bill2_CheckBox;
		private CheckBox PLU_SpecialMode_CheckBox;
		private GroupBox Payments_GroupBox;
		private TextBox Payment3_TextBox;
		private TextBox Payment2_TextBox;
		private TextBox Payment1_TextBox;
		private CheckBox Payment3_CheckBox;
		private CheckBox Payment2_CheckBox;
		private CheckBox Payment1_CheckBox;
		private TabPage PLUImport_TabPage;
		private CheckBox PLUKeep_AutoDiscount_CheckBox;
		private CheckBox PLUKeep_ManualDiscount_CheckBox;
		private CheckBox PLUKeep_SType_CheckBox;
		private CheckBox PLUKeep_TimeST_CheckBox;
		private CheckBox PLUKeep_SSP1_CheckBox;
		private CheckBox PLUKeep_Text5_CheckBox;
		private CheckBox PLUKeep_MeasureWord_CheckBox;
		private CheckBox PLUKeep_Text1_CheckBox;
		private CheckBox PLUKeep_UnitID_CheckBox;
		private CheckBox PLUKeep_TimeUD_CheckBox;
		private CheckBox PLUKeep_SSP4_CheckBox;
		private CheckBox PLUKeep_TimeSD_CheckBox;
		private CheckBox PLUKeep_Tax_CheckBox;
		private CheckBox PLUKeep_Text4_CheckBox;
		private CheckBox PLUKeep_FixedWeight_CheckBox;
		private CheckBox PLUKeep_Bitmap_CheckBox;
		private CheckBox PLUKeep_Class_CheckBox;
		private CheckBox PLUKeep_TimePT_CheckBox;
		private CheckBox PLUKeep_SSP3_CheckBox;
		private CheckBox PLUKeep_Text7_CheckBox;
		private CheckBox PLUKeep_Cost_CheckBox;
		private CheckBox PLUKeep_Text3_CheckBox;
		private CheckBox PLUKeep_PercentTare_CheckBox;
		private CheckBox PLUKeep_Barcode2_CheckBox;
		private CheckBox PLUKeep_Index_CheckBox;
		private CheckBox PLUKeep_TimePD_CheckBox;
		private CheckBox PLUKeep_SSP2_CheckBox;
		private CheckBox PLUKeep_Text6_CheckBox;
		private CheckBox PLUKeep_Price_CheckBox;
		private CheckBox PLUKeep_Text2_CheckBox;
		private CheckBox PLUKeep_Tare_CheckBox;
		private CheckBox PLUKeep_Label2_CheckBox;
		private CheckBox PLUKeep_ItemCode_CheckBox;
		private CheckBox PLUKeep_Barcode1_CheckBox;
		private CheckBox PLUKeep_Label1_CheckBox;
		private CheckBox PLUFuc_AlphaAuto_CheckBox;
		private CheckBox PLUKeep_Name_CheckBox;
		private GroupBox Function_GroupBox;
		private GroupBox Keep_GroupBox;
		private Label Information_Label;
		private Label rdrd_Label;
		private NumericUpDown rdrd_NumericUpDown;
		private CheckBox reportdatabaseReducer_CheckBox;
		private Label rdd_Label;
		private NumericUpDown rdrd_d2_NumericUpDown;
		private CheckBox PLU_Discount_CheckBox;
		private CheckBox PLU_Index_CheckBox;
		private CheckBox PLU_Class_CheckBox;
		private CheckBox PLU_ItemCode_CheckBox;
		private CheckBox bitmapCheckBox;
		private CheckBox PLU_Tare_CheckBox;
		private CheckBox PLU_TimeST_CheckBox;
		private CheckBox PLU_TimeUD_CheckBox;
		private CheckBox PLU_TimePD_CheckBox;
		private CheckBox PLU_TimeSD_CheckBox;
		private CheckBox PLU_TimePT_CheckBox;
		private CheckBox PLU_Bitmap_CheckBox;
		private CheckBox PLU_SaveAsWeight_CheckBox;
		private CheckBox PLUKeep_SaveAsWeight_CheckBox;

		#region Construct & Dispose

		/// <summary>
		/// Only builds the controls; every value, caption and the cb_PLUImportKeep array is set in
		/// MenuParameterForm_Load, so none of them is ready before the form loads.
		/// </summary>
		public MenuParameterForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Custom File
		/// <summary>
		/// Reads Custom.xml from the application's startup folder into the Custom table and keeps
		/// the first row for each of the Table values Custom1 to Custom4. A value with no row
		/// leaves its field as it was, null on a fresh form; further rows with the same value are
		/// ignored. Load depends on the file being readable at that path.
		/// </summary>
		private void FindCustom()
		{
            string path = Application.StartupPath + "\\Custom.xml";
			this.uiDataSet.Custom.ReadXml(path);
			DataRow[] rows = this.uiDataSet.Custom.Select("[Table] = 'Custom1'");
			if (rows.Length > 0) {
				this.custom1Row = rows[0] as UIDataSet.CustomRow;
			}
			rows = this.uiDataSet.Custom.Select("[Table] = 'Custom2'");
			if (rows.Length > 0) {
				this.custom2Row = rows[0] as UIDataSet.CustomRow;
			}
			rows = this.uiDataSet.Custom.Select("[Table] = 'Custom3'");
			if (rows.Length > 0) {
				this.custom3Row = rows[0] as UIDataSet.CustomRow;
			}
			rows = this.uiDataSet.Custom.Select("[Table] = 'Custom4'");
			if (rows.Length > 0) {
				this.custom4Row = rows[0] as UIDataSet.CustomRow;
			}
		}
        #endregion
        #region Language Socket
        /// <summary>
        /// Variant for the Syrilia language socket: hides several feature boxes and the payments
        /// group, sets fixed captions that don't come from GetLang, and moves the Text6 keep box
        /// into the manual discount box's position before hiding that box. It runs after all
        /// captions are set in Load, so its texts replace the localized ones.
        /// </summary>
        private void LangSocket_Syrilia() {
            this.multiStock_CheckBox.Visible =
                this.costFromDevice_CheckBox.Visible =
                this.vipCheckBox.Visible =
                this.PLU_ALPHA_CheckBox.Visible =
                this.PLU_Measure_CheckBox.Visible =
                this.PLU_SaveAsWeight_CheckBox.Visible =
                this.PLU_Tax_CheckBox.Visible =
                this.Payments_GroupBox.Visible = false;
            this.PLUKeep_AutoDiscount_CheckBox.Text = "Desconto";
            this.PLUKeep_Text6_CheckBox.Text = "Lot";
            this.PLUKeep_Text6_CheckBox.Bounds = this.PLUKeep_ManualDiscount_CheckBox.Bounds;
            this.PLUKeep_ManualDiscount_CheckBox.Visible = false;
        }
        /// <summary>
        /// Variant for the Drarorio language socket: hides the fixed weight, measure, bill 2, SSP,
        /// save as weight and special mode boxes and four of the five time boxes in the PLU
        /// function group, leaving their checked state, and so the values OK saves, unchanged.
        /// </summary>
        private void LangSocket_Drarorio() {
            this.PLU_FixedWeight_CheckBox.Visible = this.PLU_Measure_CheckBox.Visible = this.PLU_Bill2_CheckBox.Visible =
                this.PLU_UselessSSP_CheckBox.Visible = this.PLU_SaveAsWeight_CheckBox.Visible = this.PLU_SpecialMode_CheckBox.Visible =
                this.PLU_TimeST_CheckBox.Visible = this.PLU_TimeSD_CheckBox.Visible = this.PLU_TimePT_CheckBox.Visible = this.PLU_TimePD_CheckBox.Visible = false;
        }
        #endregion
		
		#region Events
		/// <summary>
		/// Fills the dialog in a set order: captions, font, keep boxes, setting values, dependent
		/// enable states, custom fields, date formats, payments, then permission and variant
		/// overrides, and last the KeepCheckStarted flag. Later steps overwrite values set earlier
		/// (wizard and VIP availability, close-to-tray, variant hiding), so moving a block can
		/// change what the user sees.
		/// </summary>
		private void MenuParameterForm_Load(object sender, EventArgs e)
		{
			// Language
			this.Text = Program.GetLang("pw_AdvancedSetting");
			this.SystemTray_GroupBox.Text = Program.GetLang("pw_SystemTrayIcon");
			this.CloseTray_CheckBox.Text = Program.GetLang("pw_HideToSystemTrayWhenClose");
			this.AlwaysTray_CheckBox.Text = Program.GetLang("pw_AlwaysShowSystemTrayIcon");
			this.TipOfTray_CheckBox.Text = Program.GetLang("pw_ShowTipsOnSystemTrayIcon");
			this.ask_CheckBox.Text = Program.GetLang("pw_Realtimesynchronization");
			this.askLogs_CheckBox.Text = Program.GetLang("pw_Logs");
			this.askPLU_CheckBox.Text = Program.GetLang("pw_PLU");
			this.askLogs_OnlyIdle_CheckBox.Text = Program.GetLang("pw_OnlyInIdle");
			this.costFromDevice_CheckBox.Text = Program.GetLang("pw_CostFromDevice_____");
			this.openGuider_CheckBox.Text = Program.GetLang("pw_OpenGuider");
			this.general_GroupBox.Text = Program.GetLang("pw_GeneralSetting");
			this.DateTime_GroupBox.Text = Program.GetLang("pw_DateTime");
			this.cancelButton.Text = Program.GetLang("pw_Cancel");
			this.defaultFontButton.Text = Program.GetLang("pw_SystemDefault");
			this.Font_GroupBox.Text = Program.GetLang("pw_Font");
			this.fontButton.Text = Program.GetLang("pw_Choose");
			this.MenuEnable_GroupBox.Text = Program.GetLang("pw_MenuEnable");
			this.okButton.Text = Program.GetLang("pw_OK");
			this.multiStock_CheckBox.Text = Program.GetLang("pw_MultiStock");
			this.dockingEthernet_CheckBox.Text = Program.GetLang("pw_AlwaysDockEthernet");
			this.dockingReport_CheckBox.Text = Program.GetLang("pw_AlwaysDockReport");
			this.PLUImport_TabPage.Text = Program.GetLang("pw_PLUImport");
			this.Keep_GroupBox.Text = Program.GetLang("pw_KeepSegement");
			this.Function_GroupBox.Text = Program.GetLang("pw_Function");
			this.PLUFuc_AlphaAuto_CheckBox.Text = Program.GetLang("pw_AlphaAutoGenerate");
			this.PLUKeep_AutoDiscount_CheckBox.Text = Program.GetLang("pw_AutoDiscount");
			// Bill captions are built from two language keys joined by a dash;
			// PLU_Fuc_CheckBox_CheckedChanged swaps the bill 1 ones for single-key captions when
			// bill 2 is off.
			this.PLUKeep_Barcode1_CheckBox.Text = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_Barcode");
			this.PLUKeep_Barcode2_CheckBox.Text = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_Barcode");
            // Each PLU function box and its matching keep box get the same caption, so the enable
            // tab and the import tab name the field the same way.
            this.PLU_Bitmap_CheckBox.Text = this.PLUKeep_Bitmap_CheckBox.Text = Program.GetLang("pw_Bitmap");
			this.PLUKeep_Class_CheckBox.Text = Program.GetLang("pw_AffiliatedClass");
			this.PLUKeep_Cost_CheckBox.Text = Program.GetLang("pw_Cost");
			this.PLUKeep_FixedWeight_CheckBox.Text = Program.GetLang("pw_FixedWeight");
			this.PLUKeep_MeasureWord_CheckBox.Text = Program.GetLang("pw_MeasureWord");
			this.PLUKeep_SaveAsWeight_CheckBox.Text = Program.GetLang("pw_SaveAsWeight");
			this.PLUKeep_Index_CheckBox.Text = Program.GetLang("pw_IndexBarcode");
			this.PLUKeep_ItemCode_CheckBox.Text = Program.GetLang("pw_ItemCode");
			this.PLUKeep_Label1_CheckBox.Text = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_PrintFormat");
			this.PLUKeep_Label2_CheckBox.Text = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_PrintFormat");
			this.PLUKeep_ManualDiscount_CheckBox.Text = Program.GetLang("pw_ManualDiscount");
			this.PLUKeep_Name_CheckBox.Text = Program.GetLang("pw_Name");
			this.PLUKeep_Price_CheckBox.Text = Program.GetLang("pw_UPrice");
			this.PLUKeep_SType_CheckBox.Text = Program.GetLang("pw_SpecialMode");
			this.PLUKeep_Tare_CheckBox.Text = Program.GetLang("pw_Tare");
			this.PLUKeep_PercentTare_CheckBox.Text = Program.GetLang("pw_PercentTare");
			this.PLUKeep_Tax_CheckBox.Text = Program.GetLang("pw_Tax");
			this.PLUKeep_Text1_CheckBox.Text = Program.GetLang("pw_Text1");
			this.PLUKeep_Text2_CheckBox.Text = Program.GetLang("pw_Text2");
			this.PLUKeep_Text3_CheckBox.Text = Program.GetLang("pw_Text3");
			this.PLUKeep_Text4_CheckBox.Text = Program.GetLang("pw_Text4");
			this.PLUKeep_Text5_CheckBox.Text = Program.GetLang("pw_Text5");
			this.PLUKeep_Text6_CheckBox.Text = Program.GetLang("pw_Text6");
			this.PLUKeep_Text7_CheckBox.Text = Program.GetLang("pw_Text7");
			this.PLU_TimePD_CheckBox.Text = this.PLUKeep_TimePD_CheckBox.Text = Program.GetLang("pw_PackageDays");
			this.PLU_TimePT_CheckBox.Text = this.PLUKeep_TimePT_CheckBox.Text = Program.GetLang("pw_PackageTime");
			this.PLU_TimeSD_CheckBox.Text = this.PLUKeep_TimeSD_CheckBox.Text = Program.GetLang("pw_SaleDays");
			this.PLU_TimeST_CheckBox.Text = this.PLUKeep_TimeST_CheckBox.Text = Program.GetLang("pw_SaleTime");
			this.PLU_TimeUD_CheckBox.Text = this.PLUKeep_TimeUD_CheckBox.Text = Program.GetLang("pw_ShelfDays");
			this.PLUKeep_UnitID_CheckBox.Text = Program.GetLang("pw_Unit");
			// Puts the four SSP keep boxes at the top of the z-order inside Keep_GroupBox, so they
			// are drawn over any box that overlaps them.
			this.PLUKeep_SSP1_CheckBox.BringToFront();
			this.PLUKeep_SSP2_CheckBox.BringToFront();
			this.PLUKeep_SSP3_CheckBox.BringToFront();
			this.PLUKeep_SSP4_CheckBox.BringToFront();
			this.barcodeCheckBox.Text = Program.GetLang("pw_Barcode");
			this.cancelButton.Text = Program.GetLang("pw_Cancel");
			this.classCheckBox.Text = Program.GetLang("pw_Class");
			this.deptCheckBox.Text = Program.GetLang("pw_Dept");
			this.faceCheckBox.Text = Program.GetLang("pw_Shortcutkey");
			this.labelCheckBox.Text = Program.GetLang("pw_PrintFormat");
			this.pLUCheckBox.Text = Program.GetLang("pw_PLU");
			this.wizardCheckBox.Text = Program.GetLang("pw_ConfigWizard");
			this.salesmanCheckBox.Text = Program.GetLang("pw_Salesman");
			this.specCheckBox.Text = Program.GetLang("pw_GlobalSpec");
			this.stringCheckBox.Text = Program.GetLang("pw_GlobalText");
			this.unitCheckBox.Text = Program.GetLang("pw_Unit");
			this.vipCheckBox.Text = Program.GetLang("pw_VIP");
			this.bitmapCheckBox.Text = Program.GetLang("pw_Bitmap");
			this.PLUFucEnable_GroupBox.Text = Program.GetLang("pw_PLUFunctionEnable");
			this.PLU_ALPHA_CheckBox.Text = Program.GetLang("pw_AlphaSearch");
			this.PLU_Measure_CheckBox.Text = Program.GetLang("pw_MeasureWord");
			this.PLU_SaveAsWeight_CheckBox.Text = Program.GetLang("pw_SaveAsWeight");
			this.PLU_TarePercent_CheckBox.Text = Program.GetLang("pw_PercentTare");
			this.PLU_UselessSSP_CheckBox.Text = Program.GetLang("pw_UselessSSP");
			this.PLU_Tare_CheckBox.Text = Program.GetLang("pw_Tare");
			this.PLU_FixedWeight_CheckBox.Text = Program.GetLang("pw_FixedWeight");
			this.PLU_Tax_CheckBox.Text = Program.GetLang("pw_Tax");
			this.PLU_Bill2_CheckBox.Text = Program.GetLang("pw_Bill2");
			this.PLU_SpecialMode_CheckBox.Text = Program.GetLang("pw_SpecialMode");
			this.PLU_Index_CheckBox.Text = Program.GetLang("pw_IndexBarcode");
			this.PLU_ItemCode_CheckBox.Text = Program.GetLang("pw_ItemCode");
			this.PLU_Class_CheckBox.Text = Program.GetLang("pw_AffiliatedClass");
			this.PLU_Discount_CheckBox.Text = Program.GetLang("pw_DiscountInfo");
			this.Payments_GroupBox.Text = Program.GetLang("pw_Payments");
			this.Common_TabPage.Text = Program.GetLang("pw_Common");
			this.Display_TabPage.Text = Program.GetLang("pw_Display");
			this.Enable_TabPage.Text = Program.GetLang("pw_EnableDisable");
			this.reportdatabaseReducer_CheckBox.Text = Program.GetLang("pw_DeleteOldLogs") + ":";
			this.rdrd_Label.Text = Program.GetLang("pw_Days");
			
			// Font
            this.Font = this.ctfont = Settings.Default.CustomFont;

			// Locals
            this.cb_PLUImportKeep = new CheckBox[] {
                PLUKeep_Name_CheckBox,
                PLUKeep_ItemCode_CheckBox,
                PLUKeep_Index_CheckBox,
                PLUKeep_Class_CheckBox,
                PLUKeep_UnitID_CheckBox,
                PLUKeep_Tare_CheckBox,
                PLUKeep_PercentTare_CheckBox,
                PLUKeep_FixedWeight_CheckBox,
                PLUKeep_MeasureWord_CheckBox,
                PLUKeep_Price_CheckBox,
                PLUKeep_Cost_CheckBox,
                PLUKeep_Tax_CheckBox,
                PLUKeep_SSP1_CheckBox,
                PLUKeep_SSP2_CheckBox,
                PLUKeep_SSP3_CheckBox,
                PLUKeep_SSP4_CheckBox,
                PLUKeep_SType_CheckBox,
                PLUKeep_Label1_CheckBox,
                PLUKeep_Barcode1_CheckBox,
                PLUKeep_Label2_CheckBox,
                PLUKeep_Barcode2_CheckBox,
                PLUKeep_Bitmap_CheckBox,
                PLUKeep_Text1_CheckBox,
                PLUKeep_Text2_CheckBox,
                PLUKeep_Text3_CheckBox,
                PLUKeep_Text4_CheckBox,
                PLUKeep_Text5_CheckBox,
                PLUKeep_Text6_CheckBox,
                PLUKeep_Text7_CheckBox,
                PLUKeep_TimeSD_CheckBox,
                PLUKeep_TimeST_CheckBox,
                PLUKeep_TimePD_CheckBox,
                PLUKeep_TimePT_CheckBox,
                PLUKeep_TimeUD_CheckBox,
                PLUKeep_ManualDiscount_CheckBox,
                PLUKeep_AutoDiscount_CheckBox
            };
            // Any stored value above zero checks the box; the loop runs exactly 36 times, the
            // length of cb_PLUImportKeep, so RDS.PLUImportKeep_Para must hold at least 36 entries.
            // When UnitID changes to checked here, its CheckedChanged handler enables the five
            // unit dependent keep boxes.
            for (int i = 0; i < 36; i++) this.cb_PLUImportKeep[i].Checked = RDS.PLUImportKeep_Para[i] > 0;
            this.PLUFuc_AlphaAuto_CheckBox.Checked = Settings.Default.PLUImportAlphaAG;
            this.CloseTray_CheckBox.Checked = Settings.Default.gen_CloseTray;
            this.AlwaysTray_CheckBox.Checked = Settings.Default.gen_AlwaysTray;
            this.TipOfTray_CheckBox.Checked = Settings.Default.gen_TipOfTray;
			// The unit and VIP menu boxes are unchecked, disabled and hidden, so the user can't
			// change them here and OK stores false for Enable_Unit and Enable_VIP when it saves
			// that group.
			this.unitCheckBox.Checked = this.unitCheckBox.Enabled = this.unitCheckBox.Visible = false;
			this.vipCheckBox.Checked = this.vipCheckBox.Enabled = this.vipCheckBox.Visible = false;
			this.wizardCheckBox.Checked = Settings.Default.Enable_Wizard;
			this.specCheckBox.Checked = Settings.Default.Enable_TMS;
			this.stringCheckBox.Checked = Settings.Default.Enable_TMT;
			this.faceCheckBox.Checked = Settings.Default.Enable_SCP;
			this.deptCheckBox.Checked = Settings.Default.Enable_Dept;
			this.classCheckBox.Checked = Settings.Default.Enable_Class;
			this.pLUCheckBox.Checked = Settings.Default.Enable_PLU;
			this.labelCheckBox.Checked = Settings.Default.Enable_Label;
			this.barcodeCheckBox.Checked = Settings.Default.Enable_Barcode;
			this.salesmanCheckBox.Checked = Settings.Default.Enable_Salesman;
            this.bitmapCheckBox.Checked = Settings.Default.Enable_Bitmap;
			// Visible settings decide which menu boxes appear; a hidden box still holds the Enable
			// value loaded just above, and OK writes it back unchanged.
			this.wizardCheckBox.Visible = Settings.Default.Visible_Wizard;
			this.specCheckBox.Visible = Settings.Default.Visible_TMS;
			this.stringCheckBox.Visible = Settings.Default.Visible_TMT;
			this.faceCheckBox.Visible = Settings.Default.Visible_SCP;
			this.deptCheckBox.Visible = Settings.Default.Visible_Dept;
			this.classCheckBox.Visible = Settings.Default.Visible_Class;
			this.pLUCheckBox.Visible = Settings.Default.Visible_PLU;
			this.labelCheckBox.Visible = Settings.Default.Visible_Label;
			this.barcodeCheckBox.Visible = Settings.Default.Visible_Barcode;
			this.salesmanCheckBox.Visible = Settings.Default.Visible_Salesman;
            this.bitmapCheckBox.Visible = Settings.Default.Visible_Bitmap;
			this.ask_CheckBox.Checked = Settings.Default.gen_Ask;
			this.askPLU_CheckBox.Checked = Settings.Default.gen_AskPLU;
			this.askLogs_CheckBox.Checked = Settings.Default.gen_AskLogs;
			this.askLogs_OnlyIdle_CheckBox.Checked = Settings.Default.gen_AskLogs_OnlyIdle;
			this.costFromDevice_CheckBox.Checked = Settings.Default.gen_CostFromDevice;
            this.PLU_ALPHA_CheckBox.Checked = Settings.Default.Enable_PLU_AlphaSearch;
            this.PLU_Measure_CheckBox.Checked = Settings.Default.Enable_PLU_MeasureWord;
            this.PLU_SaveAsWeight_CheckBox.Checked = Settings.Default.Enable_PLU_PcsSaveInWeight;
            this.PLU_Tare_CheckBox.Checked = Settings.Default.Enable_PLU_Tare;
            this.PLU_TarePercent_CheckBox.Checked = Settings.Default.Enable_PLU_PercentTare;
            this.PLU_UselessSSP_CheckBox.Checked = Settings.Default.Enable_PLU_UselessSSP;
            this.PLU_FixedWeight_CheckBox.Checked = Settings.Default.Enable_PLU_FixedWeight;
            this.PLU_Tax_CheckBox.Checked = Settings.Default.Enable_PLU_Tax;
            this.PLU_Bill2_CheckBox.Checked = Settings.Default.Enable_PLU_Bill2;
            this.PLU_SpecialMode_CheckBox.Checked = Settings.Default.Enable_PLU_SpecialMode;
            this.PLU_Discount_CheckBox.Checked = Settings.Default.Enable_PLU_Discount;
            this.PLU_ItemCode_CheckBox.Checked = Settings.Default.Enable_PLU_ItemCode;
            this.PLU_Index_CheckBox.Checked = Settings.Default.Enable_PLU_Index;
            this.PLU_Class_CheckBox.Checked = Settings.Default.Enable_PLU_Class;
            this.PLU_Bitmap_CheckBox.Checked = Settings.Default.Enable_PLU_Bitmap;
            this.PLU_TimeSD_CheckBox.Checked = Settings.Default.Enable_PLU_TimeSD;
            this.PLU_TimeST_CheckBox.Checked = Settings.Default.Enable_PLU_TimeST;
            this.PLU_TimePD_CheckBox.Checked = Settings.Default.Enable_PLU_TimePD;
            this.PLU_TimePT_CheckBox.Checked = Settings.Default.Enable_PLU_TimePT;
            this.PLU_TimeUD_CheckBox.Checked = Settings.Default.Enable_PLU_TimeUD;
            // gen_RDRD holds the day count for the delete old logs option, with 0 meaning the
            // option is off. A nonzero value must lie in the range of rdrd_NumericUpDown, 3 to
            // 999, or setting Value throws ArgumentOutOfRangeException.
            int rdrd = Settings.Default.gen_RDRD;
            if (rdrd == 0) this.reportdatabaseReducer_CheckBox.Checked = false;
            else {
                this.reportdatabaseReducer_CheckBox.Checked = true;
                this.rdrd_NumericUpDown.Value = rdrd;
            }
            // This box is handled through Click, which setting Checked from code does not raise,
            // so the handler is called directly to apply the loaded state; when the option is off
            // it resets the count to 32 and disables the spinner.
            this.reportdatabaseReducer_CheckBox_Click(null, null);
			// Setting ask_CheckBox.Checked above raises CheckedChanged only if the value differs
			// from the initial one, so this call makes the sub-option enable states match the
			// loaded values in every case.
			Ask_CheckBox_CheckedChanged(null, null);
            this.PLU_Fuc_CheckBox_CheckedChanged(null, null);
			// Runs after Enable_Wizard was loaded and overrides it: when the wizard box is not
			// meant to be visible it is also forced off and disabled, so OK saves Enable_Wizard as
			// false. VIP is handled the same way by Visible_VIP.
			if (!Settings.Default.Visible_Wizard) {
				this.wizardCheckBox.Checked = false;
				this.wizardCheckBox.Enabled = false;
			}
			if (!Settings.Default.Visible_VIP) {
				this.vipCheckBox.Checked = false;
				this.vipCheckBox.Enabled = false;
			}
			// FindCustom must run before these checks; a missing row hides both the menu box and
			// the SSP keep box for that slot, while a present row gives both its Visible flag and
			// its Display caption.
			this.FindCustom();
			if (custom1Row == null) PLUKeep_SSP1_CheckBox.Visible = custom1CheckBox.Visible = false;
			else {
				PLUKeep_SSP1_CheckBox.Visible = custom1CheckBox.Visible = custom1Row.Visible;
				PLUKeep_SSP1_CheckBox.Text = custom1CheckBox.Text = custom1Row.Display;
			}
			if (custom2Row == null) PLUKeep_SSP2_CheckBox.Visible = custom2CheckBox.Visible = false;
			else {
				PLUKeep_SSP2_CheckBox.Visible = custom2CheckBox.Visible = custom2Row.Visible;
				PLUKeep_SSP2_CheckBox.Text = custom2CheckBox.Text = custom2Row.Display;
			}
			if (custom3Row == null) PLUKeep_SSP3_CheckBox.Visible = custom3CheckBox.Visible = false;
			else {
				PLUKeep_SSP3_CheckBox.Visible = custom3CheckBox.Visible = custom3Row.Visible;
				PLUKeep_SSP3_CheckBox.Text = custom3CheckBox.Text = custom3Row.Display;
			}
			if (custom4Row == null) PLUKeep_SSP4_CheckBox.Visible = custom4CheckBox.Visible = false;
			else {
				PLUKeep_SSP4_CheckBox.Visible = custom4CheckBox.Visible = custom4Row.Visible;
				PLUKeep_SSP4_CheckBox.Text = custom4CheckBox.Text = custom4Row.Display;
			}

			// The Enable_Custum settings load even for hidden slots, so OK writes back the same
			// value for a slot the user cannot see.
			this.custom1CheckBox.Checked = Settings.Default.Enable_Custum1;
			this.custom2CheckBox.Checked = Settings.Default.Enable_Custum2;
			this.custom3CheckBox.Checked = Settings.Default.Enable_Custum3;
			this.custom4CheckBox.Checked = Settings.Default.Enable_Custum4;
			this.multiStock_CheckBox.Checked = Settings.Default.gen_MultiStock;
            this.dockingEthernet_CheckBox.Checked = Settings.Default.gen_DockingEthernet;
            this.dockingReport_CheckBox.Checked = Settings.Default.gen_DockingReport;
            this.openGuider_CheckBox.Checked = Settings.Default.gen_OpenGuider;
			// Only these exact stored patterns select their radio button; any other value selects
			// yyyy.MM.dd, which OK then saves in place of the unknown value.
			if (Settings.Default.gen_dtType_Date == "dd-MM-yy") this.DT_DD_MM_YY_RadioButton.Checked = true;
			else if (Settings.Default.gen_dtType_Date == "dd/MM/yy") this.DT_DDzMMzYY_RadioButton.Checked = true;
			else if (Settings.Default.gen_dtType_Date == "MM-dd-yy") this.DT_MM_DD_YY_RadioButton.Checked = true;
			else if (Settings.Default.gen_dtType_Date == "MM/dd/yy") this.DT_MMzDDzYY_RadioButton.Checked = true;
			else if (Settings.Default.gen_dtType_Date == "yy.MM.dd") this.DT_YYoMMoDD_RadioButton.Checked = true;
			else this.DT_YYYYoMMoDD_RadioButton.Checked = true;
			// Only the exact 12 hour pattern hh:mm:ss tt selects 12 hour display; anything else
			// falls back to 24 hour, which OK saves as HH:mm:ss.
			if (Settings.Default.gen_dtType_Time == "hh:mm:ss tt") this.DT_12H_RadioButton.Checked = true;
			else this.DT_24H_RadioButton.Checked = true;
			
			// Payment1
			if (Settings.Default.Text_Payment1.Length == 0) {
				this.Payment1_TextBox.Text = Program.GetLang("pw_Payment1");
				this.Payment1_TextBox.Enabled = false;
			} else {
				this.Payment1_TextBox.Text = Settings.Default.Text_Payment1;
				this.Payment1_CheckBox.Checked = true;
				this.Payment1_TextBox.Enabled = true;
			}

			// Payment2
			if (Settings.Default.Text_Payment2.Length == 0) {
				this.Payment2_TextBox.Text = Program.GetLang("pw_Payment2");
				this.Payment2_TextBox.Enabled = false;
			} else {
				this.Payment2_TextBox.Text = Settings.Default.Text_Payment2;
				this.Payment2_CheckBox.Checked = true;
				this.Payment2_TextBox.Enabled = true;
			}

			// Payment3
			if (Settings.Default.Text_Payment3.Length == 0) {
				this.Payment3_TextBox.Text = Program.GetLang("pw_Payment3");
				this.Payment3_TextBox.Enabled = false;
			} else {
				this.Payment3_TextBox.Text = Settings.Default.Text_Payment3;
				this.Payment3_CheckBox.Checked = true;
				this.Payment3_TextBox.Enabled = true;
			}

			// For a user with Program.right of 0 these four groups are greyed out, and
			// okButton_Click skips saving their settings, so their stored values stay untouched.
			if (Program.right == 0) this.Payments_GroupBox.Enabled = this.Font_GroupBox.Enabled = this.MenuEnable_GroupBox.Enabled = this.PLUFucEnable_GroupBox.Enabled = false;

			// When the main form has a startup object, hiding to the tray on close is forced on
			// and locked, and OK saves it as on. Setting Checked here also raises
			// Ask_CheckBox_CheckedChanged, which only recomputes the sync sub-option states.
			if (Program.mf != null && Program.mf.startup != null) {
				this.CloseTray_CheckBox.Checked = true;
				this.CloseTray_CheckBox.Enabled = false;
			}
			Control[] ci = new Control[] { this.reportdatabaseReducer_CheckBox };
			Program.LabelRight_SetXLocaltion(ci, new Control[] { rdrd_d2_NumericUpDown, rdd_Label, rdrd_NumericUpDown, rdrd_Label });
            // If UnitID was loaded unchecked, no CheckedChanged fired, so this call disables and
            // clears the tare, percent tare, fixed weight, measure word and save as weight keep
            // boxes. Example: a keep string with Tare set but UnitID clear opens with Tare
            // unchecked, and OK then saves Tare as 0.
            this.PLUKeep_UnitID_CheckBox_CheckedChanged(null, null);
			// Sets the information text for the tab shown at open, because the handler is attached
			// after the initial index is set and so does not fire for it.
			this.Main_TabControl_SelectedIndexChanged(null, null);
            // Variants run after all captions and values, so their hiding and fixed captions win;
            // more than one applies when LangSocket contains several of these names.
            if (Program.LangSocket.Contains("Syrilia")) this.LangSocket_Syrilia();
            if (Program.LangSocket.Contains("Drarorio")) this.LangSocket_Drarorio();
			// NoTare hides tare and percent tare only while tare is off, so a configuration that
			// already uses tare still shows both boxes.
			if (Program.LangSocket.Contains("NoTare") && !this.PLU_Tare_CheckBox.Checked) {
				this.PLU_Tare_CheckBox.Visible = false;
				this.PLU_TarePercent_CheckBox.Visible = false;
			}
			// From here on, changes to the PLU function boxes update the keep boxes.
			this.KeepCheckStarted = true;
		}

        /// <summary>
        /// Copies control states into Settings.Default, saves once, then notifies the main form.
        /// The restricted groups are written only when Program.right is not 0; the general, date,
        /// delete, keep, sync and tray settings are always written.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
			bool NetFormIsRestart = false;
			if (Program.right != 0) {
				Settings.Default.CustomFont = this.ctfont;
				Settings.Default.Enable_Wizard = this.wizardCheckBox.Checked;
				Settings.Default.Enable_TMS = this.specCheckBox.Checked;
				Settings.Default.Enable_TMT = this.stringCheckBox.Checked;
				Settings.Default.Enable_SCP = this.faceCheckBox.Checked;
				Settings.Default.Enable_Dept = this.deptCheckBox.Checked;
				Settings.Default.Enable_Class = this.classCheckBox.Checked;
				Settings.Default.Enable_PLU = this.pLUCheckBox.Checked;
				Settings.Default.Enable_Label = this.labelCheckBox.Checked;
				Settings.Default.Enable_Unit = this.unitCheckBox.Checked;
				Settings.Default.Enable_Barcode = this.barcodeCheckBox.Checked;
				Settings.Default.Enable_Salesman = this.salesmanCheckBox.Checked;
				Settings.Default.Enable_VIP = this.vipCheckBox.Checked;
                Settings.Default.Enable_Bitmap = this.bitmapCheckBox.Checked;
				Settings.Default.Enable_Custum1 = this.custom1CheckBox.Checked;
				Settings.Default.Enable_Custum2 = this.custom2CheckBox.Checked;
				Settings.Default.Enable_Custum3 = this.custom3CheckBox.Checked;
				Settings.Default.Enable_Custum4 = this.custom4CheckBox.Checked;
			    Settings.Default.Enable_PLU_AlphaSearch = this.PLU_ALPHA_CheckBox.Checked;
			    Settings.Default.Enable_PLU_MeasureWord = this.PLU_Measure_CheckBox.Checked;
			    Settings.Default.Enable_PLU_PcsSaveInWeight = this.PLU_SaveAsWeight_CheckBox.Checked;
			    Settings.Default.Enable_PLU_Tare = this.PLU_Tare_CheckBox.Checked;
			    Settings.Default.Enable_PLU_PercentTare = this.PLU_TarePercent_CheckBox.Checked;
			    Settings.Default.Enable_PLU_UselessSSP = this.PLU_UselessSSP_CheckBox.Checked;
			    Settings.Default.Enable_PLU_FixedWeight = this.PLU_FixedWeight_CheckBox.Checked;
			    Settings.Default.Enable_PLU_Tax = this.PLU_Tax_CheckBox.Checked;
			    Settings.Default.Enable_PLU_Bill2 = this.PLU_Bill2_CheckBox.Checked;
			    Settings.Default.Enable_PLU_SpecialMode = this.PLU_SpecialMode_CheckBox.Checked;
			    Settings.Default.Enable_PLU_Discount = this.PLU_Discount_CheckBox.Checked;
			    Settings.Default.Enable_PLU_ItemCode = this.PLU_ItemCode_CheckBox.Checked;
			    Settings.Default.Enable_PLU_Index = this.PLU_Index_CheckBox.Checked;
			    Settings.Default.Enable_PLU_Class = this.PLU_Class_CheckBox.Checked;
			    Settings.Default.Enable_PLU_Bitmap = this.PLU_Bitmap_CheckBox.Checked;
			    Settings.Default.Enable_PLU_TimeSD = this.PLU_TimeSD_CheckBox.Checked;
			    Settings.Default.Enable_PLU_TimeST = this.PLU_TimeST_CheckBox.Checked;
			    Settings.Default.Enable_PLU_TimePD = this.PLU_TimePD_CheckBox.Checked;
			    Settings.Default.Enable_PLU_TimePT = this.PLU_TimePT_CheckBox.Checked;
			    Settings.Default.Enable_PLU_TimeUD = this.PLU_TimeUD_CheckBox.Checked;

				// When a payment box is unchecked, the stored name is cleared, which load reads as
				// disabled. The text is trimmed, so a name of only spaces is saved as empty.
				if (this.Payment1_CheckBox.Checked) Settings.Default.Text_Payment1 = this.Payment1_TextBox.Text.Trim();
				else Settings.Default.Text_Payment1 = "";
				if (this.Payment2_CheckBox.Checked) Settings.Default.Text_Payment2 = this.Payment2_TextBox.Text.Trim();
				else Settings.Default.Text_Payment2 = "";
				if (this.Payment3_CheckBox.Checked) Settings.Default.Text_Payment3 = this.Payment3_TextBox.Text.Trim();
				else Settings.Default.Text_Payment3 = "";
			}
			Settings.Default.gen_MultiStock = this.multiStock_CheckBox.Checked;
            Settings.Default.gen_DockingEthernet = this.dockingEthernet_CheckBox.Checked;
            Settings.Default.gen_DockingReport = this.dockingReport_CheckBox.Checked;
            Settings.Default.gen_OpenGuider = this.openGuider_CheckBox.Checked;
            // An unchecked delete option is stored as 0, the value Load reads as off; a checked
            // one stores the whole day count from the spinner, 3 to 999.
            if (this.reportdatabaseReducer_CheckBox.Checked) Settings.Default.gen_RDRD = (int)this.rdrd_NumericUpDown.Value;
            else Settings.Default.gen_RDRD = 0;
			// Exactly one date radio button is checked after Load, and the final else covers
			// yyyy.MM.dd.
			if (this.DT_DD_MM_YY_RadioButton.Checked) Settings.Default.gen_dtType_Date = "dd-MM-yy";
			else if (this.DT_DDzMMzYY_RadioButton.Checked) Settings.Default.gen_dtType_Date = "dd/MM/yy";
			else if (this.DT_MM_DD_YY_RadioButton.Checked) Settings.Default.gen_dtType_Date = "MM-dd-yy";
			else if (this.DT_MMzDDzYY_RadioButton.Checked) Settings.Default.gen_dtType_Date = "MM/dd/yy";
			else if (this.DT_YYoMMoDD_RadioButton.Checked) Settings.Default.gen_dtType_Date = "yy.MM.dd";
			else Settings.Default.gen_dtType_Date = "yyyy.MM.dd";
			if (this.DT_12H_RadioButton.Checked) Settings.Default.gen_dtType_Time = "hh:mm:ss tt";
			else Settings.Default.gen_dtType_Time = "HH:mm:ss";

            #region PLU Import Keep
            // Gets
            string cbPara = "";
            // Each keep box adds one character, 2 when checked and 0 when not, in cb_PLUImportKeep
            // order. Example: only the name and price boxes checked gives 2 at positions 0 and 9
            // and 0 at the other 34 positions, 36 characters in all. Hidden boxes are written like
            // visible ones.
            for (int d = 0; d < this.cb_PLUImportKeep.Length; d++) {
                cbPara += this.cb_PLUImportKeep[d].Checked ? "2" : "0";
            }

			// Saves
            Settings.Default.PLUImportKeep = cbPara;
            Settings.Default.PLUImportAlphaAG = this.PLUFuc_AlphaAuto_CheckBox.Checked;
            #endregion
			// Must be computed before the gen_Ask settings are overwritten, because it compares
			// with the old values. A restart is flagged only when sync ends up on and either it
			// was just turned on or any sync sub-option changed; turning sync off never flags it.
			if (this.ask_CheckBox.Checked && 
                (this.ask_CheckBox.Checked != Settings.Default.gen_Ask || 
                this.askPLU_CheckBox.Checked != Settings.Default.gen_AskPLU || 
                this.askLogs_CheckBox.Checked != Settings.Default.gen_AskLogs || 
                this.askLogs_OnlyIdle_CheckBox.Checked != Settings.Default.gen_AskLogs_OnlyIdle)) 
				NetFormIsRestart = true;
			Settings.Default.gen_Ask = this.ask_CheckBox.Checked;
			Settings.Default.gen_AskPLU = this.askPLU_CheckBox.Checked;
			Settings.Default.gen_AskLogs = this.askLogs_CheckBox.Checked;
			Settings.Default.gen_AskLogs_OnlyIdle = this.askLogs_OnlyIdle_CheckBox.Checked;
			Settings.Default.gen_CostFromDevice = this.costFromDevice_CheckBox.Checked;
			Settings.Default.gen_CloseTray = this.CloseTray_CheckBox.Checked;
			Settings.Default.gen_AlwaysTray = this.AlwaysTray_CheckBox.Checked;
			Settings.Default.gen_TipOfTray = this.TipOfTray_CheckBox.Checked;
			// Persists every value set above in one call; closing through Cancel skips this, so
			// nothing is stored.
			Settings.Default.Save();
            // Called after Save so it runs against the keep string just stored.
            RDS.PLUImportKeep_Get();
			// Program.mf may be null; then only the settings are saved and no main form update
			// happens.
			if (Program.mf != null) {
				Program.mf.UpdateRight();
				Program.mf.mf_Dock_Guider_Judge();
				// The network form is updated only if it exists and is not disposed, and only when
				// the sync choices flagged a restart.
				if (NetFormIsRestart && Program.mf.m_netForm != null && !Program.mf.m_netForm.IsDisposed) Program.mf.m_netForm.UpdateAskAll();
			}
			this.Close();
        }

		/// <summary>
		/// Starts the dialog from the current font; Cancel in the font dialog leaves ctfont as it
		/// was. A chosen font is applied to this form at once but reaches settings only through OK.
		/// </summary>
		private void fontButton_Click(object sender, EventArgs e)
		{
			FontDialog fDialog = new FontDialog();
			fDialog.Font = this.ctfont;
			if (fDialog.ShowDialog(this) == DialogResult.OK) {
				this.Font = this.ctfont = fDialog.Font;
				this.Invalidate();
			}
		}
		
		/// <summary>
		/// Resets this dialog to the system default font; like a chosen font, it is saved only
		/// through OK.
		/// </summary>
		private void defaultFontButton_Click(object sender, EventArgs e)
		{
			this.Font = this.ctfont = SystemFonts.DefaultFont;
			this.Invalidate();
		}
		
		/// <summary>
		/// The two docking options can be edited only while the guider option is checked; their
		/// checked states are kept and saved even while disabled.
		/// </summary>
		private void openGuider_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.dockingEthernet_CheckBox.Enabled = this.dockingReport_CheckBox.Enabled = openGuider_CheckBox.Checked;
		}
		
		/// <summary>
		/// Handles ask_CheckBox and askLogs_CheckBox and is also attached to the three tray boxes,
		/// where it just recomputes the same states. The idle-only box needs both sync and logs
		/// checked: sync on with logs off leaves idle-only disabled, and sync off disables all
		/// three sub-options.
		/// </summary>
		private void Ask_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.askPLU_CheckBox.Enabled = this.askLogs_CheckBox.Enabled = ask_CheckBox.Checked;
			this.askLogs_OnlyIdle_CheckBox.Enabled = ask_CheckBox.Checked && askLogs_CheckBox.Checked;
		}
		
		/// <summary>
		/// Unchecking resets the name to the localized default, so turning it back on starts from
		/// that text; OK saves an empty name for an unchecked payment in any case.
		/// </summary>
		private void Payment1_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!Payment1_CheckBox.Checked) Payment1_TextBox.Text = Program.GetLang("pw_Payment1");
			Payment1_TextBox.Enabled = Payment1_CheckBox.Checked;
		}
		
		private void Payment2_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!Payment2_CheckBox.Checked) Payment2_TextBox.Text = Program.GetLang("pw_Payment2");
			Payment2_TextBox.Enabled = Payment2_CheckBox.Checked;
		}
		
		private void Payment3_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!Payment3_CheckBox.Checked) Payment3_TextBox.Text = Program.GetLang("pw_Payment3");
			Payment3_TextBox.Enabled = Payment3_CheckBox.Checked;
		}
		
		/// <summary>
		/// The tare, percent tare, fixed weight, measure word and save as weight keep boxes are
		/// usable only while the UnitID keep box is checked; unchecking UnitID disables and clears
		/// all five, and checking it re-enables them without restoring earlier checks.
		/// </summary>
		private void PLUKeep_UnitID_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (PLUKeep_UnitID_CheckBox.Checked) {
                PLUKeep_Tare_CheckBox.Enabled = PLUKeep_PercentTare_CheckBox.Enabled = PLUKeep_FixedWeight_CheckBox.Enabled = PLUKeep_MeasureWord_CheckBox.Enabled = PLUKeep_SaveAsWeight_CheckBox.Enabled = true;
            }
            else {
                PLUKeep_Tare_CheckBox.Enabled = PLUKeep_PercentTare_CheckBox.Enabled = PLUKeep_FixedWeight_CheckBox.Enabled = PLUKeep_MeasureWord_CheckBox.Enabled = PLUKeep_SaveAsWeight_CheckBox.Enabled = false;
                PLUKeep_Tare_CheckBox.Checked = PLUKeep_PercentTare_CheckBox.Checked = PLUKeep_FixedWeight_CheckBox.Checked = PLUKeep_MeasureWord_CheckBox.Checked = PLUKeep_SaveAsWeight_CheckBox.Checked = false;
            }
		}

		/// <summary>
		/// Keeps the import tab in step with the PLU function boxes: a function that is off hides
		/// its keep box and clears it, so that keep box saves as 0. The SSP keep boxes differ: with
		/// the SSP function on all four are made visible, overriding Load's hiding of missing
		/// custom slots, and with it off they are cleared but not hidden. Clearing a box raises its
		/// own CheckedChanged, which may re-enter this method; each step only derives states from
		/// current checks, so a repeat pass gives the same result.
		/// </summary>
		private void PLU_Fuc_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.KeepCheckStarted) return;

			// Alpha Search
			this.Function_GroupBox.Visible = this.PLU_ALPHA_CheckBox.Checked;
			// With alpha search off, the whole Function group on the import tab is hidden and auto
			// generation is turned off.
			if (!this.PLU_ALPHA_CheckBox.Checked) this.PLUFuc_AlphaAuto_CheckBox.Checked = false;

			// ItemCode
			this.PLUKeep_ItemCode_CheckBox.Visible = this.PLU_ItemCode_CheckBox.Checked;
			if (!this.PLU_ItemCode_CheckBox.Checked) this.PLUKeep_ItemCode_CheckBox.Checked = false;

			// Index
			this.PLUKeep_Index_CheckBox.Visible = this.PLU_Index_CheckBox.Checked;
			if (!this.PLU_Index_CheckBox.Checked) this.PLUKeep_Index_CheckBox.Checked = false;

			// Class
			this.PLUKeep_Class_CheckBox.Visible = this.PLU_Class_CheckBox.Checked;
			if (!this.PLU_Class_CheckBox.Checked) this.PLUKeep_Class_CheckBox.Checked = false;

			// Discount
			this.PLUKeep_ManualDiscount_CheckBox.Visible = this.PLUKeep_AutoDiscount_CheckBox.Visible = this.PLU_Discount_CheckBox.Checked;
			// The discount function controls two keep boxes, manual and automatic, which are shown
			// and cleared together.
			if (!this.PLU_Discount_CheckBox.Checked) this.PLUKeep_ManualDiscount_CheckBox.Checked = this.PLUKeep_AutoDiscount_CheckBox.Checked = false;

			// Tare
			this.PLUKeep_Tare_CheckBox.Visible = this.PLU_Tare_CheckBox.Checked;
			if (!this.PLU_Tare_CheckBox.Checked) this.PLUKeep_Tare_CheckBox.Checked = false;
			// Percent tare depends on tare. Example: tare on with percent tare off shows the tare
			// keep box but hides and clears the percent tare keep box; tare off disables and
			// clears the percent tare function box as well as both keep boxes.
			if (this.PLU_Tare_CheckBox.Checked) {
                this.PLU_TarePercent_CheckBox.Enabled = true;
                this.PLUKeep_PercentTare_CheckBox.Visible = this.PLU_TarePercent_CheckBox.Checked;
                if (!this.PLU_TarePercent_CheckBox.Checked) this.PLUKeep_PercentTare_CheckBox.Checked = false;
			} 
			else {
                this.PLUKeep_PercentTare_CheckBox.Visible = this.PLU_TarePercent_CheckBox.Enabled = false;
                this.PLUKeep_PercentTare_CheckBox.Checked = this.PLU_TarePercent_CheckBox.Checked = false;
			}
		
			// SSP
            if (this.PLU_UselessSSP_CheckBox.Checked) this.PLUKeep_SSP1_CheckBox.Visible = this.PLUKeep_SSP2_CheckBox.Visible = this.PLUKeep_SSP3_CheckBox.Visible = this.PLUKeep_SSP4_CheckBox.Visible = true;
            else this.PLUKeep_SSP1_CheckBox.Checked = this.PLUKeep_SSP2_CheckBox.Checked = this.PLUKeep_SSP3_CheckBox.Checked = this.PLUKeep_SSP4_CheckBox.Checked = false;

			// Measure
			this.PLUKeep_MeasureWord_CheckBox.Visible = this.PLU_Measure_CheckBox.Checked;
			if (!this.PLU_Measure_CheckBox.Checked) this.PLUKeep_MeasureWord_CheckBox.Checked = false;

            // SaveAsWeight
            this.PLUKeep_SaveAsWeight_CheckBox.Visible = this.PLU_SaveAsWeight_CheckBox.Checked;
            if (!this.PLU_SaveAsWeight_CheckBox.Checked) this.PLUKeep_SaveAsWeight_CheckBox.Checked = false;

			// FixedWeight
			this.PLUKeep_FixedWeight_CheckBox.Visible = this.PLU_FixedWeight_CheckBox.Checked;
			if (!this.PLU_FixedWeight_CheckBox.Checked) this.PLUKeep_FixedWeight_CheckBox.Checked = false;
		
			// Tax
			this.PLUKeep_Tax_CheckBox.Visible = this.PLU_Tax_CheckBox.Checked;
			if (!this.PLU_Tax_CheckBox.Checked) this.PLUKeep_Tax_CheckBox.Checked = false;

			// SpecialMode
			this.PLUKeep_SType_CheckBox.Visible = this.PLU_SpecialMode_CheckBox.Checked;
			if (!this.PLU_SpecialMode_CheckBox.Checked) this.PLUKeep_SType_CheckBox.Checked = false;

			// Bitmap
			this.PLUKeep_Bitmap_CheckBox.Visible = this.PLU_Bitmap_CheckBox.Checked;
			if (!this.PLU_Bitmap_CheckBox.Checked) this.PLUKeep_Bitmap_CheckBox.Checked = false;

			// TimeSD
			this.PLUKeep_TimeSD_CheckBox.Visible = this.PLU_TimeSD_CheckBox.Checked;
			if (!this.PLU_TimeSD_CheckBox.Checked) this.PLUKeep_TimeSD_CheckBox.Checked = false;

			// TimeST
			this.PLUKeep_TimeST_CheckBox.Visible = this.PLU_TimeST_CheckBox.Checked;
			if (!this.PLU_TimeST_CheckBox.Checked) this.PLUKeep_TimeST_CheckBox.Checked = false;

			// TimePD
			this.PLUKeep_TimePD_CheckBox.Visible = this.PLU_TimePD_CheckBox.Checked;
			if (!this.PLU_TimePD_CheckBox.Checked) this.PLUKeep_TimePD_CheckBox.Checked = false;

			// TimePT
			this.PLUKeep_TimePT_CheckBox.Visible = this.PLU_TimePT_CheckBox.Checked;
			if (!this.PLU_TimePT_CheckBox.Checked) this.PLUKeep_TimePT_CheckBox.Checked = false;

			// TimeUD
			this.PLUKeep_TimeUD_CheckBox.Visible = this.PLU_TimeUD_CheckBox.Checked;
			if (!this.PLU_TimeUD_CheckBox.Checked) this.PLUKeep_TimeUD_CheckBox.Checked = false;

			// Bill2
			this.PLUKeep_Label2_CheckBox.Visible = this.PLUKeep_Barcode2_CheckBox.Visible = this.PLU_Bill2_CheckBox.Checked;
			// With bill 2 off its label and barcode keep boxes are cleared and hidden, and the
			// bill 1 boxes drop the bill prefix, leaving plain barcode and print format captions;
			// with bill 2 on all four carry the bill 1 or bill 2 prefix.
			if (!this.PLU_Bill2_CheckBox.Checked) {
				this.PLUKeep_Label2_CheckBox.Checked =
				this.PLUKeep_Barcode2_CheckBox.Checked = false;
				this.PLUKeep_Barcode1_CheckBox.Text = Program.GetLang("pw_Barcode");
				this.PLUKeep_Label1_CheckBox.Text = Program.GetLang("pw_PrintFormat");
			} else {
				this.PLUKeep_Barcode1_CheckBox.Text = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_Barcode");
				this.PLUKeep_Barcode2_CheckBox.Text = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_Barcode");
				this.PLUKeep_Label1_CheckBox.Text = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_PrintFormat");
				this.PLUKeep_Label2_CheckBox.Text = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_PrintFormat");
			}
		}
		
		/// <summary>
		/// Click runs after CheckedChanged has applied the new state, so turning alpha search on
		/// also turns on auto generation, while turning it off has already cleared auto generation
		/// in PLU_Fuc_CheckBox_CheckedChanged.
		/// </summary>
		private void PLU_ALPHA_CheckBox_Click(object sender, EventArgs e)
		{
			if (PLU_ALPHA_CheckBox.Checked == true) this.PLUFuc_AlphaAuto_CheckBox.Checked = true;
		}
		
		private void Main_TabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 3 is the PLU import tab, the fourth page added; only there does the red
			// information label show a localized line built from the custom file and Excel CSV
			// names, and it is blank on every other tab.
			if (this.Main_TabControl.SelectedIndex == 3)
				this.Information_Label.Text = string.Format(Program.GetLang("pw_UsedForXandY"), Program.GetLang("pw_CustomFile"), Program.GetLang("pw_ExcelCSVFile"));
			else
				this.Information_Label.Text = "";
		}
		
		/// <summary>
		/// Attached to Click, so it runs on user clicks and when Load calls it directly. Turning
		/// the option off resets the count to 32, which raises ValueChanged and sets the second
		/// spinner to 21.
		/// </summary>
		private void reportdatabaseReducer_CheckBox_Click(object sender, EventArgs e)
		{
			if (this.reportdatabaseReducer_CheckBox.Checked) {
                this.rdrd_NumericUpDown.Enabled = true;
            }
			else {
                this.rdrd_NumericUpDown.Value = 32;
                this.rdrd_NumericUpDown.Enabled = false;
            }
		}
		
		private void rdrd_NumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			// The second spinner shows two thirds of the day count, truncated: 32 gives 21, 3
			// gives 2 and 999 gives 666, all within its range of 2 to 999. OK does not save it; it
			// only follows the first spinner.
			this.rdrd_d2_NumericUpDown.Value = (int)(rdrd_NumericUpDown.Value * 2 / 3);
		}
        #endregion
        #region Dispose
        /// <summary>
        /// Disposes the component container along with the form; the controls themselves are
        /// released by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Designer
		/// <summary>
		/// Creates every control, applies layout and captions from the form's resources, and
		/// attaches the event handlers the methods above depend on. Every PLU function box except
		/// PLU_UselessSSP_CheckBox raises PLU_Fuc_CheckBox_CheckedChanged, PLU_UselessSSP_CheckBox
		/// has no handler attached, the delete option uses Click rather than CheckedChanged, and
		/// uiDataSet is created with the zh-CN locale.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuParameterForm));
            this.fontButton = new System.Windows.Forms.Button();
            this.Font_GroupBox = new System.Windows.Forms.GroupBox();
            this.defaultFontButton = new System.Windows.Forms.Button();
            this.MenuEnable_GroupBox = new System.Windows.Forms.GroupBox();
            this.bitmapCheckBox = new System.Windows.Forms.CheckBox();
            this.custom4CheckBox = new System.Windows.Forms.CheckBox();
            this.custom3CheckBox = new System.Windows.Forms.CheckBox();
            this.custom2CheckBox = new System.Windows.Forms.CheckBox();
            this.custom1CheckBox = new System.Windows.Forms.CheckBox();
            this.vipCheckBox = new System.Windows.Forms.CheckBox();
            this.labelCheckBox = new System.Windows.Forms.CheckBox();
            this.faceCheckBox = new System.Windows.Forms.CheckBox();
            this.wizardCheckBox = new System.Windows.Forms.CheckBox();
            this.stringCheckBox = new System.Windows.Forms.CheckBox();
            this.specCheckBox = new System.Windows.Forms.CheckBox();
            this.pLUCheckBox = new System.Windows.Forms.CheckBox();
            this.barcodeCheckBox = new System.Windows.Forms.CheckBox();
            this.salesmanCheckBox = new System.Windows.Forms.CheckBox();
            this.unitCheckBox = new System.Windows.Forms.CheckBox();
            this.classCheckBox = new System.Windows.Forms.CheckBox();
            this.deptCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.uiDataSet = new DORDANOR.UIDataSet();
            this.general_GroupBox = new System.Windows.Forms.GroupBox();
            this.rdd_Label = new System.Windows.Forms.Label();
            this.rdrd_Label = new System.Windows.Forms.Label();
            this.rdrd_d2_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.rdrd_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.reportdatabaseReducer_CheckBox = new System.Windows.Forms.CheckBox();
            this.costFromDevice_CheckBox = new System.Windows.Forms.CheckBox();
            this.askPLU_CheckBox = new System.Windows.Forms.CheckBox();
            this.ask_CheckBox = new System.Windows.Forms.CheckBox();
            this.askLogs_OnlyIdle_CheckBox = new System.Windows.Forms.CheckBox();
            this.askLogs_CheckBox = new System.Windows.Forms.CheckBox();
            this.multiStock_CheckBox = new System.Windows.Forms.CheckBox();
            this.openGuider_CheckBox = new System.Windows.Forms.CheckBox();
            this.dockingReport_CheckBox = new System.Windows.Forms.CheckBox();
            this.dockingEthernet_CheckBox = new System.Windows.Forms.CheckBox();
            this.DateTime_GroupBox = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DT_12H_RadioButton = new System.Windows.Forms.RadioButton();
            this.DT_24H_RadioButton = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DT_DD_MM_YY_RadioButton = new System.Windows.Forms.RadioButton();
            this.DT_DDzMMzYY_RadioButton = new System.Windows.Forms.RadioButton();
            this.DT_MM_DD_YY_RadioButton = new System.Windows.Forms.RadioButton();
            this.DT_MMzDDzYY_RadioButton = new System.Windows.Forms.RadioButton();
            this.DT_YYoMMoDD_RadioButton = new System.Windows.Forms.RadioButton();
            this.DT_YYYYoMMoDD_RadioButton = new System.Windows.Forms.RadioButton();
            this.CloseTray_CheckBox = new System.Windows.Forms.CheckBox();
            this.SystemTray_GroupBox = new System.Windows.Forms.GroupBox();
            this.TipOfTray_CheckBox = new System.Windows.Forms.CheckBox();
            this.AlwaysTray_CheckBox = new System.Windows.Forms.CheckBox();
            this.Main_TabControl = new System.Windows.Forms.TabControl();
            this.Common_TabPage = new System.Windows.Forms.TabPage();
            this.Display_TabPage = new System.Windows.Forms.TabPage();
            this.Payments_GroupBox = new System.Windows.Forms.GroupBox();
            this.Payment3_TextBox = new System.Windows.Forms.TextBox();
            this.Payment2_TextBox = new System.Windows.Forms.TextBox();
            this.Payment1_TextBox = new System.Windows.Forms.TextBox();
            this.Payment3_CheckBox = new System.Windows.Forms.CheckBox();
            this.Payment2_CheckBox = new System.Windows.Forms.CheckBox();
            this.Payment1_CheckBox = new System.Windows.Forms.CheckBox();
            this.Enable_TabPage = new System.Windows.Forms.TabPage();
            this.PLUFucEnable_GroupBox = new System.Windows.Forms.GroupBox();
            this.PLU_TimeST_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_TimeUD_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_TimePD_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_TimeSD_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_TimePT_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Bitmap_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Index_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Class_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Discount_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_SpecialMode_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Tax_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_ItemCode_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_SaveAsWeight_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Measure_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Tare_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_TarePercent_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_ALPHA_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Bill2_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_FixedWeight_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUImport_TabPage = new System.Windows.Forms.TabPage();
            this.Function_GroupBox = new System.Windows.Forms.GroupBox();
            this.PLUFuc_AlphaAuto_CheckBox = new System.Windows.Forms.CheckBox();
            this.Keep_GroupBox = new System.Windows.Forms.GroupBox();
            this.PLUKeep_Name_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_AutoDiscount_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Label1_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_ManualDiscount_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Barcode1_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_SType_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_ItemCode_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_TimeST_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Label2_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_SSP1_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Tare_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Text5_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Text2_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_SaveAsWeight_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_MeasureWord_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Price_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Text1_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Text6_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_UnitID_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_SSP2_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_TimeUD_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_TimePD_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_SSP4_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Index_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_TimeSD_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Barcode2_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Tax_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_PercentTare_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Text4_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Text3_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_FixedWeight_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Cost_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Bitmap_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Text7_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Class_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_SSP3_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_TimePT_CheckBox = new System.Windows.Forms.CheckBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Information_Label = new System.Windows.Forms.Label();
            this.PLU_UselessSSP_CheckBox = new System.Windows.Forms.CheckBox();
            this.Font_GroupBox.SuspendLayout();
            this.MenuEnable_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).BeginInit();
            this.general_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdrd_d2_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdrd_NumericUpDown)).BeginInit();
            this.DateTime_GroupBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SystemTray_GroupBox.SuspendLayout();
            this.Main_TabControl.SuspendLayout();
            this.Common_TabPage.SuspendLayout();
            this.Display_TabPage.SuspendLayout();
            this.Payments_GroupBox.SuspendLayout();
            this.Enable_TabPage.SuspendLayout();
            this.PLUFucEnable_GroupBox.SuspendLayout();
            this.PLUImport_TabPage.SuspendLayout();
            this.Function_GroupBox.SuspendLayout();
            this.Keep_GroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fontButton
            // 
            resources.ApplyResources(this.fontButton, "fontButton");
            this.fontButton.Name = "fontButton";
            this.fontButton.UseVisualStyleBackColor = true;
            this.fontButton.Click += new System.EventHandler(this.fontButton_Click);
            // 
            // Font_GroupBox
            // 
            this.Font_GroupBox.Controls.Add(this.defaultFontButton);
            this.Font_GroupBox.Controls.Add(this.fontButton);
            resources.ApplyResources(this.Font_GroupBox, "Font_GroupBox");
            this.Font_GroupBox.Name = "Font_GroupBox";
            this.Font_GroupBox.TabStop = false;
            // 
            // defaultFontButton
            // 
            resources.ApplyResources(this.defaultFontButton, "defaultFontButton");
            this.defaultFontButton.Name = "defaultFontButton";
            this.defaultFontButton.UseVisualStyleBackColor = true;
            this.defaultFontButton.Click += new System.EventHandler(this.defaultFontButton_Click);
            // 
            // MenuEnable_GroupBox
            // 
            this.MenuEnable_GroupBox.Controls.Add(this.bitmapCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.custom4CheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.custom3CheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.custom2CheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.custom1CheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.vipCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.labelCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.faceCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.wizardCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.stringCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.specCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.pLUCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.barcodeCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.salesmanCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.unitCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.classCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.deptCheckBox);
            resources.ApplyResources(this.MenuEnable_GroupBox, "MenuEnable_GroupBox");
            this.MenuEnable_GroupBox.Name = "MenuEnable_GroupBox";
            this.MenuEnable_GroupBox.TabStop = false;
            // 
            // bitmapCheckBox
            // 
            resources.ApplyResources(this.bitmapCheckBox, "bitmapCheckBox");
            this.bitmapCheckBox.Name = "bitmapCheckBox";
            this.bitmapCheckBox.UseVisualStyleBackColor = true;
            // 
            // custom4CheckBox
            // 
            resources.ApplyResources(this.custom4CheckBox, "custom4CheckBox");
            this.custom4CheckBox.Name = "custom4CheckBox";
            this.custom4CheckBox.UseVisualStyleBackColor = true;
            // 
            // custom3CheckBox
            // 
            resources.ApplyResources(this.custom3CheckBox, "custom3CheckBox");
            this.custom3CheckBox.Name = "custom3CheckBox";
            this.custom3CheckBox.UseVisualStyleBackColor = true;
            // 
            // custom2CheckBox
            // 
            resources.ApplyResources(this.custom2CheckBox, "custom2CheckBox");
            this.custom2CheckBox.Name = "custom2CheckBox";
            this.custom2CheckBox.UseVisualStyleBackColor = true;
            // 
            // custom1CheckBox
            // 
            resources.ApplyResources(this.custom1CheckBox, "custom1CheckBox");
            this.custom1CheckBox.Name = "custom1CheckBox";
            this.custom1CheckBox.UseVisualStyleBackColor = true;
            // 
            // vipCheckBox
            // 
            resources.ApplyResources(this.vipCheckBox, "vipCheckBox");
            this.vipCheckBox.Name = "vipCheckBox";
            this.vipCheckBox.UseVisualStyleBackColor = true;
            // 
            // labelCheckBox
            // 
            resources.ApplyResources(this.labelCheckBox, "labelCheckBox");
            this.labelCheckBox.Name = "labelCheckBox";
            this.labelCheckBox.UseVisualStyleBackColor = true;
            // 
            // faceCheckBox
            // 
            resources.ApplyResources(this.faceCheckBox, "faceCheckBox");
            this.faceCheckBox.Name = "faceCheckBox";
            this.faceCheckBox.UseVisualStyleBackColor = true;
            // 
            // wizardCheckBox
            // 
            resources.ApplyResources(this.wizardCheckBox, "wizardCheckBox");
            this.wizardCheckBox.Name = "wizardCheckBox";
            this.wizardCheckBox.UseVisualStyleBackColor = true;
            // 
            // stringCheckBox
            // 
            resources.ApplyResources(this.stringCheckBox, "stringCheckBox");
            this.stringCheckBox.Name = "stringCheckBox";
            this.stringCheckBox.UseVisualStyleBackColor = true;
            // 
            // specCheckBox
            // 
            resources.ApplyResources(this.specCheckBox, "specCheckBox");
            this.specCheckBox.Name = "specCheckBox";
            this.specCheckBox.UseVisualStyleBackColor = true;
            // 
            // pLUCheckBox
            // 
            resources.ApplyResources(this.pLUCheckBox, "pLUCheckBox");
            this.pLUCheckBox.Name = "pLUCheckBox";
            this.pLUCheckBox.UseVisualStyleBackColor = true;
            // 
            // barcodeCheckBox
            // 
            resources.ApplyResources(this.barcodeCheckBox, "barcodeCheckBox");
            this.barcodeCheckBox.Name = "barcodeCheckBox";
            this.barcodeCheckBox.UseVisualStyleBackColor = true;
            // 
            // salesmanCheckBox
            // 
            resources.ApplyResources(this.salesmanCheckBox, "salesmanCheckBox");
            this.salesmanCheckBox.Name = "salesmanCheckBox";
            this.salesmanCheckBox.UseVisualStyleBackColor = true;
            // 
            // unitCheckBox
            // 
            resources.ApplyResources(this.unitCheckBox, "unitCheckBox");
            this.unitCheckBox.Name = "unitCheckBox";
            this.unitCheckBox.UseVisualStyleBackColor = true;
            // 
            // classCheckBox
            // 
            resources.ApplyResources(this.classCheckBox, "classCheckBox");
            this.classCheckBox.Name = "classCheckBox";
            this.classCheckBox.UseVisualStyleBackColor = true;
            // 
            // deptCheckBox
            // 
            resources.ApplyResources(this.deptCheckBox, "deptCheckBox");
            this.deptCheckBox.Name = "deptCheckBox";
            this.deptCheckBox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // uiDataSet
            // 
            this.uiDataSet.DataSetName = "UIDataSet";
            this.uiDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uiDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // general_GroupBox
            // 
            this.general_GroupBox.Controls.Add(this.rdd_Label);
            this.general_GroupBox.Controls.Add(this.rdrd_Label);
            this.general_GroupBox.Controls.Add(this.rdrd_d2_NumericUpDown);
            this.general_GroupBox.Controls.Add(this.rdrd_NumericUpDown);
            this.general_GroupBox.Controls.Add(this.reportdatabaseReducer_CheckBox);
            this.general_GroupBox.Controls.Add(this.costFromDevice_CheckBox);
            this.general_GroupBox.Controls.Add(this.askPLU_CheckBox);
            this.general_GroupBox.Controls.Add(this.ask_CheckBox);
            this.general_GroupBox.Controls.Add(this.askLogs_OnlyIdle_CheckBox);
            this.general_GroupBox.Controls.Add(this.askLogs_CheckBox);
            this.general_GroupBox.Controls.Add(this.multiStock_CheckBox);
            this.general_GroupBox.Controls.Add(this.openGuider_CheckBox);
            this.general_GroupBox.Controls.Add(this.dockingReport_CheckBox);
            this.general_GroupBox.Controls.Add(this.dockingEthernet_CheckBox);
            resources.ApplyResources(this.general_GroupBox, "general_GroupBox");
            this.general_GroupBox.Name = "general_GroupBox";
            this.general_GroupBox.TabStop = false;
            // 
            // rdd_Label
            // 
            resources.ApplyResources(this.rdd_Label, "rdd_Label");
            this.rdd_Label.Name = "rdd_Label";
            // 
            // rdrd_Label
            // 
            resources.ApplyResources(this.rdrd_Label, "rdrd_Label");
            this.rdrd_Label.Name = "rdrd_Label";
            // 
            // rdrd_d2_NumericUpDown
            // 
            resources.ApplyResources(this.rdrd_d2_NumericUpDown, "rdrd_d2_NumericUpDown");
            this.rdrd_d2_NumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.rdrd_d2_NumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.rdrd_d2_NumericUpDown.Name = "rdrd_d2_NumericUpDown";
            this.rdrd_d2_NumericUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // rdrd_NumericUpDown
            // 
            resources.ApplyResources(this.rdrd_NumericUpDown, "rdrd_NumericUpDown");
            this.rdrd_NumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.rdrd_NumericUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.rdrd_NumericUpDown.Name = "rdrd_NumericUpDown";
            this.rdrd_NumericUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.rdrd_NumericUpDown.ValueChanged += new System.EventHandler(this.rdrd_NumericUpDown_ValueChanged);
            // 
            // reportdatabaseReducer_CheckBox
            // 
            resources.ApplyResources(this.reportdatabaseReducer_CheckBox, "reportdatabaseReducer_CheckBox");
            this.reportdatabaseReducer_CheckBox.Name = "reportdatabaseReducer_CheckBox";
            this.reportdatabaseReducer_CheckBox.UseVisualStyleBackColor = true;
            this.reportdatabaseReducer_CheckBox.Click += new System.EventHandler(this.reportdatabaseReducer_CheckBox_Click);
            // 
            // costFromDevice_CheckBox
            // 
            resources.ApplyResources(this.costFromDevice_CheckBox, "costFromDevice_CheckBox");
            this.costFromDevice_CheckBox.Name = "costFromDevice_CheckBox";
            this.costFromDevice_CheckBox.UseVisualStyleBackColor = true;
            // 
            // askPLU_CheckBox
            // 
            resources.ApplyResources(this.askPLU_CheckBox, "askPLU_CheckBox");
            this.askPLU_CheckBox.Name = "askPLU_CheckBox";
            this.askPLU_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ask_CheckBox
            // 
            resources.ApplyResources(this.ask_CheckBox, "ask_CheckBox");
            this.ask_CheckBox.Name = "ask_CheckBox";
            this.ask_CheckBox.UseVisualStyleBackColor = true;
            this.ask_CheckBox.CheckedChanged += new System.EventHandler(this.Ask_CheckBox_CheckedChanged);
            // 
            // askLogs_OnlyIdle_CheckBox
            // 
            resources.ApplyResources(this.askLogs_OnlyIdle_CheckBox, "askLogs_OnlyIdle_CheckBox");
            this.askLogs_OnlyIdle_CheckBox.Name = "askLogs_OnlyIdle_CheckBox";
            this.askLogs_OnlyIdle_CheckBox.UseVisualStyleBackColor = true;
            // 
            // askLogs_CheckBox
            // 
            resources.ApplyResources(this.askLogs_CheckBox, "askLogs_CheckBox");
            this.askLogs_CheckBox.Name = "askLogs_CheckBox";
            this.askLogs_CheckBox.UseVisualStyleBackColor = true;
            this.askLogs_CheckBox.CheckedChanged += new System.EventHandler(this.Ask_CheckBox_CheckedChanged);
            // 
            // multiStock_CheckBox
            // 
            resources.ApplyResources(this.multiStock_CheckBox, "multiStock_CheckBox");
            this.multiStock_CheckBox.Name = "multiStock_CheckBox";
            this.multiStock_CheckBox.UseVisualStyleBackColor = true;
            // 
            // openGuider_CheckBox
            // 
            resources.ApplyResources(this.openGuider_CheckBox, "openGuider_CheckBox");
            this.openGuider_CheckBox.Name = "openGuider_CheckBox";
            this.openGuider_CheckBox.UseVisualStyleBackColor = true;
            this.openGuider_CheckBox.CheckedChanged += new System.EventHandler(this.openGuider_CheckBox_CheckedChanged);
            // 
            // dockingReport_CheckBox
            // 
            resources.ApplyResources(this.dockingReport_CheckBox, "dockingReport_CheckBox");
            this.dockingReport_CheckBox.Name = "dockingReport_CheckBox";
            this.dockingReport_CheckBox.UseVisualStyleBackColor = true;
            // 
            // dockingEthernet_CheckBox
            // 
            resources.ApplyResources(this.dockingEthernet_CheckBox, "dockingEthernet_CheckBox");
            this.dockingEthernet_CheckBox.Name = "dockingEthernet_CheckBox";
            this.dockingEthernet_CheckBox.UseVisualStyleBackColor = true;
            // 
            // DateTime_GroupBox
            // 
            this.DateTime_GroupBox.Controls.Add(this.panel2);
            this.DateTime_GroupBox.Controls.Add(this.panel1);
            resources.ApplyResources(this.DateTime_GroupBox, "DateTime_GroupBox");
            this.DateTime_GroupBox.Name = "DateTime_GroupBox";
            this.DateTime_GroupBox.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DT_12H_RadioButton);
            this.panel2.Controls.Add(this.DT_24H_RadioButton);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // DT_12H_RadioButton
            // 
            resources.ApplyResources(this.DT_12H_RadioButton, "DT_12H_RadioButton");
            this.DT_12H_RadioButton.Name = "DT_12H_RadioButton";
            this.DT_12H_RadioButton.TabStop = true;
            this.DT_12H_RadioButton.UseVisualStyleBackColor = true;
            // 
            // DT_24H_RadioButton
            // 
            resources.ApplyResources(this.DT_24H_RadioButton, "DT_24H_RadioButton");
            this.DT_24H_RadioButton.Name = "DT_24H_RadioButton";
            this.DT_24H_RadioButton.TabStop = true;
            this.DT_24H_RadioButton.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DT_DD_MM_YY_RadioButton);
            this.panel1.Controls.Add(this.DT_DDzMMzYY_RadioButton);
            this.panel1.Controls.Add(this.DT_MM_DD_YY_RadioButton);
            this.panel1.Controls.Add(this.DT_MMzDDzYY_RadioButton);
            this.panel1.Controls.Add(this.DT_YYoMMoDD_RadioButton);
            this.panel1.Controls.Add(this.DT_YYYYoMMoDD_RadioButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // DT_DD_MM_YY_RadioButton
            // 
            resources.ApplyResources(this.DT_DD_MM_YY_RadioButton, "DT_DD_MM_YY_RadioButton");
            this.DT_DD_MM_YY_RadioButton.Name = "DT_DD_MM_YY_RadioButton";
            this.DT_DD_MM_YY_RadioButton.TabStop = true;
            this.DT_DD_MM_YY_RadioButton.UseVisualStyleBackColor = true;
            // 
            // DT_DDzMMzYY_RadioButton
            // 
            resources.ApplyResources(this.DT_DDzMMzYY_RadioButton, "DT_DDzMMzYY_RadioButton");
            this.DT_DDzMMzYY_RadioButton.Name = "DT_DDzMMzYY_RadioButton";
            this.DT_DDzMMzYY_RadioButton.TabStop = true;
            this.DT_DDzMMzYY_RadioButton.UseVisualStyleBackColor = true;
            // 
            // DT_MM_DD_YY_RadioButton
            // 
            resources.ApplyResources(this.DT_MM_DD_YY_RadioButton, "DT_MM_DD_YY_RadioButton");
            this.DT_MM_DD_YY_RadioButton.Name = "DT_MM_DD_YY_RadioButton";
            this.DT_MM_DD_YY_RadioButton.TabStop = true;
            this.DT_MM_DD_YY_RadioButton.UseVisualStyleBackColor = true;
            // 
            // DT_MMzDDzYY_RadioButton
            // 
            resources.ApplyResources(this.DT_MMzDDzYY_RadioButton, "DT_MMzDDzYY_RadioButton");
            this.DT_MMzDDzYY_RadioButton.Name = "DT_MMzDDzYY_RadioButton";
            this.DT_MMzDDzYY_RadioButton.TabStop = true;
            this.DT_MMzDDzYY_RadioButton.UseVisualStyleBackColor = true;
            // 
            // DT_YYoMMoDD_RadioButton
            // 
            resources.ApplyResources(this.DT_YYoMMoDD_RadioButton, "DT_YYoMMoDD_RadioButton");
            this.DT_YYoMMoDD_RadioButton.Name = "DT_YYoMMoDD_RadioButton";
            this.DT_YYoMMoDD_RadioButton.TabStop = true;
            this.DT_YYoMMoDD_RadioButton.UseVisualStyleBackColor = true;
            // 
            // DT_YYYYoMMoDD_RadioButton
            // 
            resources.ApplyResources(this.DT_YYYYoMMoDD_RadioButton, "DT_YYYYoMMoDD_RadioButton");
            this.DT_YYYYoMMoDD_RadioButton.Name = "DT_YYYYoMMoDD_RadioButton";
            this.DT_YYYYoMMoDD_RadioButton.TabStop = true;
            this.DT_YYYYoMMoDD_RadioButton.UseVisualStyleBackColor = true;
            // 
            // CloseTray_CheckBox
            // 
            resources.ApplyResources(this.CloseTray_CheckBox, "CloseTray_CheckBox");
            this.CloseTray_CheckBox.Name = "CloseTray_CheckBox";
            this.CloseTray_CheckBox.UseVisualStyleBackColor = true;
            this.CloseTray_CheckBox.CheckedChanged += new System.EventHandler(this.Ask_CheckBox_CheckedChanged);
            // 
            // SystemTray_GroupBox
            // 
            this.SystemTray_GroupBox.Controls.Add(this.TipOfTray_CheckBox);
            this.SystemTray_GroupBox.Controls.Add(this.AlwaysTray_CheckBox);
            this.SystemTray_GroupBox.Controls.Add(this.CloseTray_CheckBox);
            resources.ApplyResources(this.SystemTray_GroupBox, "SystemTray_GroupBox");
            this.SystemTray_GroupBox.Name = "SystemTray_GroupBox";
            this.SystemTray_GroupBox.TabStop = false;
            // 
            // TipOfTray_CheckBox
            // 
            resources.ApplyResources(this.TipOfTray_CheckBox, "TipOfTray_CheckBox");
            this.TipOfTray_CheckBox.Name = "TipOfTray_CheckBox";
            this.TipOfTray_CheckBox.UseVisualStyleBackColor = true;
            this.TipOfTray_CheckBox.CheckedChanged += new System.EventHandler(this.Ask_CheckBox_CheckedChanged);
            // 
            // AlwaysTray_CheckBox
            // 
            resources.ApplyResources(this.AlwaysTray_CheckBox, "AlwaysTray_CheckBox");
            this.AlwaysTray_CheckBox.Name = "AlwaysTray_CheckBox";
            this.AlwaysTray_CheckBox.UseVisualStyleBackColor = true;
            this.AlwaysTray_CheckBox.CheckedChanged += new System.EventHandler(this.Ask_CheckBox_CheckedChanged);
            // 
            // Main_TabControl
            // 
            this.Main_TabControl.Controls.Add(this.Common_TabPage);
            this.Main_TabControl.Controls.Add(this.Display_TabPage);
            this.Main_TabControl.Controls.Add(this.Enable_TabPage);
            this.Main_TabControl.Controls.Add(this.PLUImport_TabPage);
            resources.ApplyResources(this.Main_TabControl, "Main_TabControl");
            this.Main_TabControl.Name = "Main_TabControl";
            this.Main_TabControl.SelectedIndex = 0;
            this.Main_TabControl.SelectedIndexChanged += new System.EventHandler(this.Main_TabControl_SelectedIndexChanged);
            // 
            // Common_TabPage
            // 
            this.Common_TabPage.Controls.Add(this.general_GroupBox);
            this.Common_TabPage.Controls.Add(this.SystemTray_GroupBox);
            resources.ApplyResources(this.Common_TabPage, "Common_TabPage");
            this.Common_TabPage.Name = "Common_TabPage";
            this.Common_TabPage.UseVisualStyleBackColor = true;
            // 
            // Display_TabPage
            // 
            this.Display_TabPage.Controls.Add(this.Payments_GroupBox);
            this.Display_TabPage.Controls.Add(this.Font_GroupBox);
            this.Display_TabPage.Controls.Add(this.DateTime_GroupBox);
            resources.ApplyResources(this.Display_TabPage, "Display_TabPage");
            this.Display_TabPage.Name = "Display_TabPage";
            this.Display_TabPage.UseVisualStyleBackColor = true;
            // 
            // Payments_GroupBox
            // 
            this.Payments_GroupBox.Controls.Add(this.Payment3_TextBox);
            this.Payments_GroupBox.Controls.Add(this.Payment2_TextBox);
            this.Payments_GroupBox.Controls.Add(this.Payment1_TextBox);
            this.Payments_GroupBox.Controls.Add(this.Payment3_CheckBox);
            this.Payments_GroupBox.Controls.Add(this.Payment2_CheckBox);
            this.Payments_GroupBox.Controls.Add(this.Payment1_CheckBox);
            resources.ApplyResources(this.Payments_GroupBox, "Payments_GroupBox");
            this.Payments_GroupBox.Name = "Payments_GroupBox";
            this.Payments_GroupBox.TabStop = false;
            // 
            // Payment3_TextBox
            // 
            resources.ApplyResources(this.Payment3_TextBox, "Payment3_TextBox");
            this.Payment3_TextBox.Name = "Payment3_TextBox";
            // 
            // Payment2_TextBox
            // 
            resources.ApplyResources(this.Payment2_TextBox, "Payment2_TextBox");
            this.Payment2_TextBox.Name = "Payment2_TextBox";
            // 
            // Payment1_TextBox
            // 
            resources.ApplyResources(this.Payment1_TextBox, "Payment1_TextBox");
            this.Payment1_TextBox.Name = "Payment1_TextBox";
            // 
            // Payment3_CheckBox
            // 
            resources.ApplyResources(this.Payment3_CheckBox, "Payment3_CheckBox");
            this.Payment3_CheckBox.Name = "Payment3_CheckBox";
            this.Payment3_CheckBox.UseVisualStyleBackColor = true;
            this.Payment3_CheckBox.CheckedChanged += new System.EventHandler(this.Payment3_CheckBox_CheckedChanged);
            // 
            // Payment2_CheckBox
            // 
            resources.ApplyResources(this.Payment2_CheckBox, "Payment2_CheckBox");
            this.Payment2_CheckBox.Name = "Payment2_CheckBox";
            this.Payment2_CheckBox.UseVisualStyleBackColor = true;
            this.Payment2_CheckBox.CheckedChanged += new System.EventHandler(this.Payment2_CheckBox_CheckedChanged);
            // 
            // Payment1_CheckBox
            // 
            resources.ApplyResources(this.Payment1_CheckBox, "Payment1_CheckBox");
            this.Payment1_CheckBox.Name = "Payment1_CheckBox";
            this.Payment1_CheckBox.UseVisualStyleBackColor = true;
            this.Payment1_CheckBox.CheckedChanged += new System.EventHandler(this.Payment1_CheckBox_CheckedChanged);
            // 
            // Enable_TabPage
            // 
            this.Enable_TabPage.Controls.Add(this.PLUFucEnable_GroupBox);
            this.Enable_TabPage.Controls.Add(this.MenuEnable_GroupBox);
            resources.ApplyResources(this.Enable_TabPage, "Enable_TabPage");
            this.Enable_TabPage.Name = "Enable_TabPage";
            this.Enable_TabPage.UseVisualStyleBackColor = true;
            // 
            // PLUFucEnable_GroupBox
            // 
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_UselessSSP_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_TimeST_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_TimeUD_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_TimePD_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_TimeSD_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_TimePT_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Bitmap_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Index_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Class_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Discount_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_SpecialMode_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Tax_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_ItemCode_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_SaveAsWeight_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Measure_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Tare_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_TarePercent_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_ALPHA_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Bill2_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_FixedWeight_CheckBox);
            resources.ApplyResources(this.PLUFucEnable_GroupBox, "PLUFucEnable_GroupBox");
            this.PLUFucEnable_GroupBox.Name = "PLUFucEnable_GroupBox";
            this.PLUFucEnable_GroupBox.TabStop = false;
            // 
            // PLU_TimeST_CheckBox
            // 
            resources.ApplyResources(this.PLU_TimeST_CheckBox, "PLU_TimeST_CheckBox");
            this.PLU_TimeST_CheckBox.Name = "PLU_TimeST_CheckBox";
            this.PLU_TimeST_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_TimeST_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_TimeUD_CheckBox
            // 
            resources.ApplyResources(this.PLU_TimeUD_CheckBox, "PLU_TimeUD_CheckBox");
            this.PLU_TimeUD_CheckBox.Name = "PLU_TimeUD_CheckBox";
            this.PLU_TimeUD_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_TimeUD_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_TimePD_CheckBox
            // 
            resources.ApplyResources(this.PLU_TimePD_CheckBox, "PLU_TimePD_CheckBox");
            this.PLU_TimePD_CheckBox.Name = "PLU_TimePD_CheckBox";
            this.PLU_TimePD_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_TimePD_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_TimeSD_CheckBox
            // 
            resources.ApplyResources(this.PLU_TimeSD_CheckBox, "PLU_TimeSD_CheckBox");
            this.PLU_TimeSD_CheckBox.Name = "PLU_TimeSD_CheckBox";
            this.PLU_TimeSD_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_TimeSD_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_TimePT_CheckBox
            // 
            resources.ApplyResources(this.PLU_TimePT_CheckBox, "PLU_TimePT_CheckBox");
            this.PLU_TimePT_CheckBox.Name = "PLU_TimePT_CheckBox";
            this.PLU_TimePT_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_TimePT_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_Bitmap_CheckBox
            // 
            resources.ApplyResources(this.PLU_Bitmap_CheckBox, "PLU_Bitmap_CheckBox");
            this.PLU_Bitmap_CheckBox.Name = "PLU_Bitmap_CheckBox";
            this.PLU_Bitmap_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Bitmap_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_Index_CheckBox
            // 
            resources.ApplyResources(this.PLU_Index_CheckBox, "PLU_Index_CheckBox");
            this.PLU_Index_CheckBox.Name = "PLU_Index_CheckBox";
            this.PLU_Index_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Index_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_Class_CheckBox
            // 
            resources.ApplyResources(this.PLU_Class_CheckBox, "PLU_Class_CheckBox");
            this.PLU_Class_CheckBox.Name = "PLU_Class_CheckBox";
            this.PLU_Class_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Class_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_Discount_CheckBox
            // 
            resources.ApplyResources(this.PLU_Discount_CheckBox, "PLU_Discount_CheckBox");
            this.PLU_Discount_CheckBox.Name = "PLU_Discount_CheckBox";
            this.PLU_Discount_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Discount_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_SpecialMode_CheckBox
            // 
            resources.ApplyResources(this.PLU_SpecialMode_CheckBox, "PLU_SpecialMode_CheckBox");
            this.PLU_SpecialMode_CheckBox.Name = "PLU_SpecialMode_CheckBox";
            this.PLU_SpecialMode_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_SpecialMode_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_Tax_CheckBox
            // 
            resources.ApplyResources(this.PLU_Tax_CheckBox, "PLU_Tax_CheckBox");
            this.PLU_Tax_CheckBox.Name = "PLU_Tax_CheckBox";
            this.PLU_Tax_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Tax_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_ItemCode_CheckBox
            // 
            resources.ApplyResources(this.PLU_ItemCode_CheckBox, "PLU_ItemCode_CheckBox");
            this.PLU_ItemCode_CheckBox.Name = "PLU_ItemCode_CheckBox";
            this.PLU_ItemCode_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_ItemCode_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_SaveAsWeight_CheckBox
            // 
            resources.ApplyResources(this.PLU_SaveAsWeight_CheckBox, "PLU_SaveAsWeight_CheckBox");
            this.PLU_SaveAsWeight_CheckBox.Name = "PLU_SaveAsWeight_CheckBox";
            this.PLU_SaveAsWeight_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_SaveAsWeight_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_Measure_CheckBox
            // 
            resources.ApplyResources(this.PLU_Measure_CheckBox, "PLU_Measure_CheckBox");
            this.PLU_Measure_CheckBox.Name = "PLU_Measure_CheckBox";
            this.PLU_Measure_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Measure_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_Tare_CheckBox
            // 
            resources.ApplyResources(this.PLU_Tare_CheckBox, "PLU_Tare_CheckBox");
            this.PLU_Tare_CheckBox.Name = "PLU_Tare_CheckBox";
            this.PLU_Tare_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Tare_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_TarePercent_CheckBox
            // 
            resources.ApplyResources(this.PLU_TarePercent_CheckBox, "PLU_TarePercent_CheckBox");
            this.PLU_TarePercent_CheckBox.Name = "PLU_TarePercent_CheckBox";
            this.PLU_TarePercent_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_TarePercent_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_ALPHA_CheckBox
            // 
            resources.ApplyResources(this.PLU_ALPHA_CheckBox, "PLU_ALPHA_CheckBox");
            this.PLU_ALPHA_CheckBox.Name = "PLU_ALPHA_CheckBox";
            this.PLU_ALPHA_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_ALPHA_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            this.PLU_ALPHA_CheckBox.Click += new System.EventHandler(this.PLU_ALPHA_CheckBox_Click);
            // 
            // PLU_Bill2_CheckBox
            // 
            resources.ApplyResources(this.PLU_Bill2_CheckBox, "PLU_Bill2_CheckBox");
            this.PLU_Bill2_CheckBox.Name = "PLU_Bill2_CheckBox";
            this.PLU_Bill2_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Bill2_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_FixedWeight_CheckBox
            // 
            resources.ApplyResources(this.PLU_FixedWeight_CheckBox, "PLU_FixedWeight_CheckBox");
            this.PLU_FixedWeight_CheckBox.Name = "PLU_FixedWeight_CheckBox";
            this.PLU_FixedWeight_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_FixedWeight_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLUImport_TabPage
            // 
            this.PLUImport_TabPage.Controls.Add(this.Function_GroupBox);
            this.PLUImport_TabPage.Controls.Add(this.Keep_GroupBox);
            resources.ApplyResources(this.PLUImport_TabPage, "PLUImport_TabPage");
            this.PLUImport_TabPage.Name = "PLUImport_TabPage";
            this.PLUImport_TabPage.UseVisualStyleBackColor = true;
            // 
            // Function_GroupBox
            // 
            this.Function_GroupBox.Controls.Add(this.PLUFuc_AlphaAuto_CheckBox);
            resources.ApplyResources(this.Function_GroupBox, "Function_GroupBox");
            this.Function_GroupBox.Name = "Function_GroupBox";
            this.Function_GroupBox.TabStop = false;
            // 
            // PLUFuc_AlphaAuto_CheckBox
            // 
            resources.ApplyResources(this.PLUFuc_AlphaAuto_CheckBox, "PLUFuc_AlphaAuto_CheckBox");
            this.PLUFuc_AlphaAuto_CheckBox.Name = "PLUFuc_AlphaAuto_CheckBox";
            this.PLUFuc_AlphaAuto_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Keep_GroupBox
            // 
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Name_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_AutoDiscount_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Label1_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_ManualDiscount_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Barcode1_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_SType_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_ItemCode_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_TimeST_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Label2_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_SSP1_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Tare_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Text5_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Text2_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_SaveAsWeight_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_MeasureWord_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Price_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Text1_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Text6_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_UnitID_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_SSP2_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_TimeUD_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_TimePD_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_SSP4_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Index_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_TimeSD_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Barcode2_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Tax_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_PercentTare_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Text4_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Text3_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_FixedWeight_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Cost_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Bitmap_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Text7_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Class_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_SSP3_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_TimePT_CheckBox);
            resources.ApplyResources(this.Keep_GroupBox, "Keep_GroupBox");
            this.Keep_GroupBox.Name = "Keep_GroupBox";
            this.Keep_GroupBox.TabStop = false;
            // 
            // PLUKeep_Name_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Name_CheckBox, "PLUKeep_Name_CheckBox");
            this.PLUKeep_Name_CheckBox.Name = "PLUKeep_Name_CheckBox";
            this.PLUKeep_Name_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_AutoDiscount_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_AutoDiscount_CheckBox, "PLUKeep_AutoDiscount_CheckBox");
            this.PLUKeep_AutoDiscount_CheckBox.Name = "PLUKeep_AutoDiscount_CheckBox";
            this.PLUKeep_AutoDiscount_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Label1_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Label1_CheckBox, "PLUKeep_Label1_CheckBox");
            this.PLUKeep_Label1_CheckBox.Name = "PLUKeep_Label1_CheckBox";
            this.PLUKeep_Label1_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_ManualDiscount_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_ManualDiscount_CheckBox, "PLUKeep_ManualDiscount_CheckBox");
            this.PLUKeep_ManualDiscount_CheckBox.Name = "PLUKeep_ManualDiscount_CheckBox";
            this.PLUKeep_ManualDiscount_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Barcode1_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Barcode1_CheckBox, "PLUKeep_Barcode1_CheckBox");
            this.PLUKeep_Barcode1_CheckBox.Name = "PLUKeep_Barcode1_CheckBox";
            this.PLUKeep_Barcode1_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_SType_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_SType_CheckBox, "PLUKeep_SType_CheckBox");
            this.PLUKeep_SType_CheckBox.Name = "PLUKeep_SType_CheckBox";
            this.PLUKeep_SType_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_ItemCode_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_ItemCode_CheckBox, "PLUKeep_ItemCode_CheckBox");
            this.PLUKeep_ItemCode_CheckBox.Name = "PLUKeep_ItemCode_CheckBox";
            this.PLUKeep_ItemCode_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_TimeST_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_TimeST_CheckBox, "PLUKeep_TimeST_CheckBox");
            this.PLUKeep_TimeST_CheckBox.Name = "PLUKeep_TimeST_CheckBox";
            this.PLUKeep_TimeST_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Label2_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Label2_CheckBox, "PLUKeep_Label2_CheckBox");
            this.PLUKeep_Label2_CheckBox.Name = "PLUKeep_Label2_CheckBox";
            this.PLUKeep_Label2_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_SSP1_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_SSP1_CheckBox, "PLUKeep_SSP1_CheckBox");
            this.PLUKeep_SSP1_CheckBox.Name = "PLUKeep_SSP1_CheckBox";
            this.PLUKeep_SSP1_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Tare_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Tare_CheckBox, "PLUKeep_Tare_CheckBox");
            this.PLUKeep_Tare_CheckBox.Name = "PLUKeep_Tare_CheckBox";
            this.PLUKeep_Tare_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Text5_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Text5_CheckBox, "PLUKeep_Text5_CheckBox");
            this.PLUKeep_Text5_CheckBox.Name = "PLUKeep_Text5_CheckBox";
            this.PLUKeep_Text5_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Text2_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Text2_CheckBox, "PLUKeep_Text2_CheckBox");
            this.PLUKeep_Text2_CheckBox.Name = "PLUKeep_Text2_CheckBox";
            this.PLUKeep_Text2_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_SaveAsWeight_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_SaveAsWeight_CheckBox, "PLUKeep_SaveAsWeight_CheckBox");
            this.PLUKeep_SaveAsWeight_CheckBox.Name = "PLUKeep_SaveAsWeight_CheckBox";
            this.PLUKeep_SaveAsWeight_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_MeasureWord_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_MeasureWord_CheckBox, "PLUKeep_MeasureWord_CheckBox");
            this.PLUKeep_MeasureWord_CheckBox.Name = "PLUKeep_MeasureWord_CheckBox";
            this.PLUKeep_MeasureWord_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Price_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Price_CheckBox, "PLUKeep_Price_CheckBox");
            this.PLUKeep_Price_CheckBox.Name = "PLUKeep_Price_CheckBox";
            this.PLUKeep_Price_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Text1_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Text1_CheckBox, "PLUKeep_Text1_CheckBox");
            this.PLUKeep_Text1_CheckBox.Name = "PLUKeep_Text1_CheckBox";
            this.PLUKeep_Text1_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Text6_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Text6_CheckBox, "PLUKeep_Text6_CheckBox");
            this.PLUKeep_Text6_CheckBox.Name = "PLUKeep_Text6_CheckBox";
            this.PLUKeep_Text6_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_UnitID_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_UnitID_CheckBox, "PLUKeep_UnitID_CheckBox");
            this.PLUKeep_UnitID_CheckBox.Name = "PLUKeep_UnitID_CheckBox";
            this.PLUKeep_UnitID_CheckBox.UseVisualStyleBackColor = true;
            this.PLUKeep_UnitID_CheckBox.CheckedChanged += new System.EventHandler(this.PLUKeep_UnitID_CheckBox_CheckedChanged);
            // 
            // PLUKeep_SSP2_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_SSP2_CheckBox, "PLUKeep_SSP2_CheckBox");
            this.PLUKeep_SSP2_CheckBox.Name = "PLUKeep_SSP2_CheckBox";
            this.PLUKeep_SSP2_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_TimeUD_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_TimeUD_CheckBox, "PLUKeep_TimeUD_CheckBox");
            this.PLUKeep_TimeUD_CheckBox.Name = "PLUKeep_TimeUD_CheckBox";
            this.PLUKeep_TimeUD_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_TimePD_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_TimePD_CheckBox, "PLUKeep_TimePD_CheckBox");
            this.PLUKeep_TimePD_CheckBox.Name = "PLUKeep_TimePD_CheckBox";
            this.PLUKeep_TimePD_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_SSP4_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_SSP4_CheckBox, "PLUKeep_SSP4_CheckBox");
            this.PLUKeep_SSP4_CheckBox.Name = "PLUKeep_SSP4_CheckBox";
            this.PLUKeep_SSP4_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Index_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Index_CheckBox, "PLUKeep_Index_CheckBox");
            this.PLUKeep_Index_CheckBox.Name = "PLUKeep_Index_CheckBox";
            this.PLUKeep_Index_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_TimeSD_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_TimeSD_CheckBox, "PLUKeep_TimeSD_CheckBox");
            this.PLUKeep_TimeSD_CheckBox.Name = "PLUKeep_TimeSD_CheckBox";
            this.PLUKeep_TimeSD_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Barcode2_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Barcode2_CheckBox, "PLUKeep_Barcode2_CheckBox");
            this.PLUKeep_Barcode2_CheckBox.Name = "PLUKeep_Barcode2_CheckBox";
            this.PLUKeep_Barcode2_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Tax_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Tax_CheckBox, "PLUKeep_Tax_CheckBox");
            this.PLUKeep_Tax_CheckBox.Name = "PLUKeep_Tax_CheckBox";
            this.PLUKeep_Tax_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_PercentTare_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_PercentTare_CheckBox, "PLUKeep_PercentTare_CheckBox");
            this.PLUKeep_PercentTare_CheckBox.Name = "PLUKeep_PercentTare_CheckBox";
            this.PLUKeep_PercentTare_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Text4_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Text4_CheckBox, "PLUKeep_Text4_CheckBox");
            this.PLUKeep_Text4_CheckBox.Name = "PLUKeep_Text4_CheckBox";
            this.PLUKeep_Text4_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Text3_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Text3_CheckBox, "PLUKeep_Text3_CheckBox");
            this.PLUKeep_Text3_CheckBox.Name = "PLUKeep_Text3_CheckBox";
            this.PLUKeep_Text3_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_FixedWeight_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_FixedWeight_CheckBox, "PLUKeep_FixedWeight_CheckBox");
            this.PLUKeep_FixedWeight_CheckBox.Name = "PLUKeep_FixedWeight_CheckBox";
            this.PLUKeep_FixedWeight_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Cost_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Cost_CheckBox, "PLUKeep_Cost_CheckBox");
            this.PLUKeep_Cost_CheckBox.Name = "PLUKeep_Cost_CheckBox";
            this.PLUKeep_Cost_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Bitmap_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Bitmap_CheckBox, "PLUKeep_Bitmap_CheckBox");
            this.PLUKeep_Bitmap_CheckBox.Name = "PLUKeep_Bitmap_CheckBox";
            this.PLUKeep_Bitmap_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Text7_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Text7_CheckBox, "PLUKeep_Text7_CheckBox");
            this.PLUKeep_Text7_CheckBox.Name = "PLUKeep_Text7_CheckBox";
            this.PLUKeep_Text7_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Class_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Class_CheckBox, "PLUKeep_Class_CheckBox");
            this.PLUKeep_Class_CheckBox.Name = "PLUKeep_Class_CheckBox";
            this.PLUKeep_Class_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_SSP3_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_SSP3_CheckBox, "PLUKeep_SSP3_CheckBox");
            this.PLUKeep_SSP3_CheckBox.Name = "PLUKeep_SSP3_CheckBox";
            this.PLUKeep_SSP3_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_TimePT_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_TimePT_CheckBox, "PLUKeep_TimePT_CheckBox");
            this.PLUKeep_TimePT_CheckBox.Name = "PLUKeep_TimePT_CheckBox";
            this.PLUKeep_TimePT_CheckBox.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.Main_TabControl);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Information_Label);
            this.splitContainer1.Panel2.Controls.Add(this.cancelButton);
            this.splitContainer1.Panel2.Controls.Add(this.okButton);
            // 
            // Information_Label
            // 
            resources.ApplyResources(this.Information_Label, "Information_Label");
            this.Information_Label.ForeColor = System.Drawing.Color.Red;
            this.Information_Label.Name = "Information_Label";
            // 
            // PLU_UselessSSP_CheckBox
            // 
            resources.ApplyResources(this.PLU_UselessSSP_CheckBox, "PLU_UselessSSP_CheckBox");
            this.PLU_UselessSSP_CheckBox.Name = "PLU_UselessSSP_CheckBox";
            this.PLU_UselessSSP_CheckBox.UseVisualStyleBackColor = true;
            // 
            // MenuParameterForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MenuParameterForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.MenuParameterForm_Load);
            this.Font_GroupBox.ResumeLayout(false);
            this.MenuEnable_GroupBox.ResumeLayout(false);
            this.MenuEnable_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).EndInit();
            this.general_GroupBox.ResumeLayout(false);
            this.general_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdrd_d2_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdrd_NumericUpDown)).EndInit();
            this.DateTime_GroupBox.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.SystemTray_GroupBox.ResumeLayout(false);
            this.SystemTray_GroupBox.PerformLayout();
            this.Main_TabControl.ResumeLayout(false);
            this.Common_TabPage.ResumeLayout(false);
            this.Display_TabPage.ResumeLayout(false);
            this.Payments_GroupBox.ResumeLayout(false);
            this.Payments_GroupBox.PerformLayout();
            this.Enable_TabPage.ResumeLayout(false);
            this.PLUFucEnable_GroupBox.ResumeLayout(false);
            this.PLUFucEnable_GroupBox.PerformLayout();
            this.PLUImport_TabPage.ResumeLayout(false);
            this.Function_GroupBox.ResumeLayout(false);
            this.Function_GroupBox.PerformLayout();
            this.Keep_GroupBox.ResumeLayout(false);
            this.Keep_GroupBox.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
