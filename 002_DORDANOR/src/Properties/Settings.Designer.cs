using System.Configuration;

namespace DORDANOR.Properties
{
    [System.Runtime.CompilerServices.CompilerGenerated]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.0.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default { get { return defaultInstance; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string configFolder { get { return (string)this["configFolder"]; } set { this["configFolder"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string configName { get { return (string)this["configName"]; } set { this["configName"] = value; } }
        [UserScopedSetting, DefaultSettingValue("utf-8")]
        public string configEncoding { get { return (string)this["configEncoding"]; } set { this["configEncoding"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string fileName { get { return (string)this["fileName"]; } set { this["fileName"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool dirty { get { return (bool)this["dirty"]; } set { this["dirty"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool reboot { get { return (bool)this["reboot"]; } set { this["reboot"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool alwaysShowDirty { get { return (bool)this["alwaysShowDirty"]; } set { this["alwaysShowDirty"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Microsoft Sans Serif, 9pt")]
        public System.Drawing.Font CustomFont { get { return (System.Drawing.Font)this["CustomFont"]; } set { this["CustomFont"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Text_Payment1 { get { return (string)this["Text_Payment1"]; } set { this["Text_Payment1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Text_Payment2 { get { return (string)this["Text_Payment2"]; } set { this["Text_Payment2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Text_Payment3 { get { return (string)this["Text_Payment3"]; } set { this["Text_Payment3"] = value; } }
        [UserScopedSetting, DefaultSettingValue("2")]
        public int Format_Price { get { return (int)this["Format_Price"]; } set { this["Format_Price"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")]
        public int gen_RDRD { get { return (int)this["gen_RDRD"]; } set { this["gen_RDRD"] = value; } }
        [UserScopedSetting, DefaultSettingValue("yyyy.MM.dd")]
        public string gen_dtType_Date { get { return (string)this["gen_dtType_Date"]; } set { this["gen_dtType_Date"] = value; } }
        [UserScopedSetting, DefaultSettingValue("HH:mm:ss")]
        public string gen_dtType_Time { get { return (string)this["gen_dtType_Time"]; } set { this["gen_dtType_Time"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool gen_Ask { get { return (bool)this["gen_Ask"]; } set { this["gen_Ask"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool gen_AskPLU { get { return (bool)this["gen_AskPLU"]; } set { this["gen_AskPLU"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool gen_AskLogs { get { return (bool)this["gen_AskLogs"]; } set { this["gen_AskLogs"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool gen_AskLogs_OnlyIdle { get { return (bool)this["gen_AskLogs_OnlyIdle"]; } set { this["gen_AskLogs_OnlyIdle"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool gen_CostFromDevice { get { return (bool)this["gen_CostFromDevice"]; } set { this["gen_CostFromDevice"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool gen_CloseTray { get { return (bool)this["gen_CloseTray"]; } set { this["gen_CloseTray"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool gen_AlwaysTray { get { return (bool)this["gen_AlwaysTray"]; } set { this["gen_AlwaysTray"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool gen_TipOfTray { get { return (bool)this["gen_TipOfTray"]; } set { this["gen_TipOfTray"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool gen_MultiStock { get { return (bool)this["gen_MultiStock"]; } set { this["gen_MultiStock"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool gen_DockingEthernet { get { return (bool)this["gen_DockingEthernet"]; } set { this["gen_DockingEthernet"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool gen_DockingReport { get { return (bool)this["gen_DockingReport"]; } set { this["gen_DockingReport"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool gen_OpenGuider { get { return (bool)this["gen_OpenGuider"]; } set { this["gen_OpenGuider"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string NetIPList { get { return (string)this["NetIPList"]; } set { this["NetIPList"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string PLUImportKeep { get { return (string)this["PLUImportKeep"]; } set { this["PLUImportKeep"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool PLUImportAlphaAG { get { return (bool)this["PLUImportAlphaAG"]; } set { this["PLUImportAlphaAG"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool quickSettingClear { get { return (bool)this["quickSettingClear"]; } set { this["quickSettingClear"] = value; } }
        [UserScopedSetting, DefaultSettingValue("9600")]
        public int serailBaudRate { get { return (int)this["serailBaudRate"]; } set { this["serailBaudRate"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_Wizard { get { return (bool)this["Enable_Wizard"]; } set { this["Enable_Wizard"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_TMS { get { return (bool)this["Enable_TMS"]; } set { this["Enable_TMS"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_TMT { get { return (bool)this["Enable_TMT"]; } set { this["Enable_TMT"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_SCP { get { return (bool)this["Enable_SCP"]; } set { this["Enable_SCP"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_Dept { get { return (bool)this["Enable_Dept"]; } set { this["Enable_Dept"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_Class { get { return (bool)this["Enable_Class"]; } set { this["Enable_Class"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_PLU { get { return (bool)this["Enable_PLU"]; } set { this["Enable_PLU"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_Label { get { return (bool)this["Enable_Label"]; } set { this["Enable_Label"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_Barcode { get { return (bool)this["Enable_Barcode"]; } set { this["Enable_Barcode"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_Salesman { get { return (bool)this["Enable_Salesman"]; } set { this["Enable_Salesman"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_Bitmap { get { return (bool)this["Enable_Bitmap"]; } set { this["Enable_Bitmap"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_Custum1 { get { return (bool)this["Enable_Custum1"]; } set { this["Enable_Custum1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_Custum2 { get { return (bool)this["Enable_Custum2"]; } set { this["Enable_Custum2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_Custum3 { get { return (bool)this["Enable_Custum3"]; } set { this["Enable_Custum3"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_Custum4 { get { return (bool)this["Enable_Custum4"]; } set { this["Enable_Custum4"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_Unit { get { return (bool)this["Enable_Unit"]; } set { this["Enable_Unit"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_VIP { get { return (bool)this["Enable_VIP"]; } set { this["Enable_VIP"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_PLU_AlphaSearch { get { return (bool)this["Enable_PLU_AlphaSearch"]; } set { this["Enable_PLU_AlphaSearch"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_PLU_MeasureWord { get { return (bool)this["Enable_PLU_MeasureWord"]; } set { this["Enable_PLU_MeasureWord"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_PLU_PcsSaveInWeight { get { return (bool)this["Enable_PLU_PcsSaveInWeight"]; } set { this["Enable_PLU_PcsSaveInWeight"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_PLU_Tare { get { return (bool)this["Enable_PLU_Tare"]; } set { this["Enable_PLU_Tare"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_PLU_PercentTare { get { return (bool)this["Enable_PLU_PercentTare"]; } set { this["Enable_PLU_PercentTare"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_PLU_UselessSSP { get { return (bool)this["Enable_PLU_UselessSSP"]; } set { this["Enable_PLU_UselessSSP"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_PLU_FixedWeight { get { return (bool)this["Enable_PLU_FixedWeight"]; } set { this["Enable_PLU_FixedWeight"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_PLU_Tax { get { return (bool)this["Enable_PLU_Tax"]; } set { this["Enable_PLU_Tax"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_PLU_Bill2 { get { return (bool)this["Enable_PLU_Bill2"]; } set { this["Enable_PLU_Bill2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_PLU_SpecialMode { get { return (bool)this["Enable_PLU_SpecialMode"]; } set { this["Enable_PLU_SpecialMode"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_PLU_Discount { get { return (bool)this["Enable_PLU_Discount"]; } set { this["Enable_PLU_Discount"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_PLU_ItemCode { get { return (bool)this["Enable_PLU_ItemCode"]; } set { this["Enable_PLU_ItemCode"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_PLU_Index { get { return (bool)this["Enable_PLU_Index"]; } set { this["Enable_PLU_Index"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_PLU_Class { get { return (bool)this["Enable_PLU_Class"]; } set { this["Enable_PLU_Class"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_PLU_Bitmap { get { return (bool)this["Enable_PLU_Bitmap"]; } set { this["Enable_PLU_Bitmap"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_PLU_TimeSD { get { return (bool)this["Enable_PLU_TimeSD"]; } set { this["Enable_PLU_TimeSD"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_PLU_TimeST { get { return (bool)this["Enable_PLU_TimeST"]; } set { this["Enable_PLU_TimeST"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_PLU_TimePD { get { return (bool)this["Enable_PLU_TimePD"]; } set { this["Enable_PLU_TimePD"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Enable_PLU_TimePT { get { return (bool)this["Enable_PLU_TimePT"]; } set { this["Enable_PLU_TimePT"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_PLU_TimeUD { get { return (bool)this["Enable_PLU_TimeUD"]; } set { this["Enable_PLU_TimeUD"] = value; } }
        [ApplicationScopedSetting, DefaultSettingValue("3")]
        public int Format_Weight { get { return (int)this["Format_Weight"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool Enable_AdvancedSetting { get { return (bool)this["Enable_AdvancedSetting"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool Visible_Wizard { get { return (bool)this["Visible_Wizard"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool Visible_TMS { get { return (bool)this["Visible_TMS"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool Visible_TMT { get { return (bool)this["Visible_TMT"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool Visible_SCP { get { return (bool)this["Visible_SCP"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool Visible_Dept { get { return (bool)this["Visible_Dept"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool Visible_Class { get { return (bool)this["Visible_Class"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool Visible_PLU { get { return (bool)this["Visible_PLU"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool Visible_Label { get { return (bool)this["Visible_Label"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool Visible_Barcode { get { return (bool)this["Visible_Barcode"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool Visible_Salesman { get { return (bool)this["Visible_Salesman"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool Visible_Bitmap { get { return (bool)this["Visible_Bitmap"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("False")]
        public bool Visible_VIP { get { return (bool)this["Visible_VIP"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("False")]
        public bool FXP_Logs_Report { get { return (bool)this["FXP_Logs_Report"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("10000")]
        public int recvTimeOut { get { return (int)this["recvTimeOut"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("3")]
        public int Report_DefaultWeight { get { return (int)this["Report_DefaultWeight"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("1")]
        public int defaultUnitID { get { return (int)this["defaultUnitID"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("0")]
        public int defaultSCP { get { return (int)this["defaultSCP"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("0")]
        public int defaultSCP_Page { get { return (int)this["defaultSCP_Page"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("Microsoft Sans Serif, 9pt")]
        public System.Drawing.Font faceFont { get { return (System.Drawing.Font)this["faceFont"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string ScFile_ScaleID { get { return (string)this["ScFile_ScaleID"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string superAdminPassword { get { return (string)this["superAdminPassword"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string partnerAdminPassword { get { return (string)this["partnerAdminPassword"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("999999")]
        public int maxPLUID { get { return (int)this["maxPLUID"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("999999")]
        public int maxUserPLUID { get { return (int)this["maxUserPLUID"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("1")]
        public int minUserPLUID { get { return (int)this["minUserPLUID"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("1")]
        public int minClassID { get { return (int)this["minClassID"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("1")]
        public int minUserClassID { get { return (int)this["minUserClassID"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("1")]
        public int minDeptID { get { return (int)this["minDeptID"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("1")]
        public int minUserDeptID { get { return (int)this["minUserDeptID"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("1")]
        public int minUserBarcodeID { get { return (int)this["minUserBarcodeID"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("1")]
        public int minUserLabelID { get { return (int)this["minUserLabelID"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("1")]
        public int minUserSalesmanID { get { return (int)this["minUserSalesmanID"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("9999")]
        public int maxClassID { get { return (int)this["maxClassID"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("99")]
        public int maxBarFlag { get { return (int)this["maxBarFlag"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("255")]
        public int maxLabelItemID { get { return (int)this["maxLabelItemID"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("9")]
        public int maxBarcodeLength { get { return (int)this["maxBarcodeLength"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("9")]
        public int maxBarcodeShift { get { return (int)this["maxBarcodeShift"]; } }
        // The connection strings get a setter by hand: Program.Main appends the database password.
        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.ConnectionString), DefaultSettingValue("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\DORDANOR.mdb")]
        public string DORDANORConnectionString { get { return (string)this["DORDANORConnectionString"]; } set { this["DORDANORConnectionString"] = value; } }
        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.ConnectionString), DefaultSettingValue("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\_DORDANOR.mdb")]
        public string _DORDANORConnectionString { get { return (string)this["_DORDANORConnectionString"]; } set { this["_DORDANORConnectionString"] = value; } }
        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.ConnectionString), DefaultSettingValue("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\Report.mdb")]
        public string ReportConnectionString { get { return (string)this["ReportConnectionString"]; } set { this["ReportConnectionString"] = value; } }
        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.ConnectionString), DefaultSettingValue("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\_Report.mdb")]
        public string _ReportConnectionString { get { return (string)this["_ReportConnectionString"]; } set { this["_ReportConnectionString"] = value; } }
    }
}
