using System;
using System.Data;
using System.Linq;

namespace DORDANOR
{
    /// <summary>
    /// The rest of the typed DataSet behind the XML data files (Config, Lang, Combo, LabelItem, Tm,
    /// Custom). Namespace stays "", so the files carry no xmlns. Tables named only by
    /// UIDataSet.Designer.cs are bare placeholders and are not added to the set.
    /// </summary>
    public partial class UIDataSet
    {
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        private ConfigDataTable tableConfig;
        private CustomDataTable tableCustom;
        private CustomItemDataTable tableCustomItem;
        private LabelItem_Flag1DataTable tableLabelItem_Flag1;
        private LabelItem_Flag2DataTable tableLabelItem_Flag2;
        private LabelItem_Flag3DataTable tableLabelItem_Flag3;
        private LabelItem_Flag4DataTable tableLabelItem_Flag4;
        private LabelItem_Font1DataTable tableLabelItem_Font1;
        private LabelItem_Font2DataTable tableLabelItem_Font2;
        private String_InfoDataTable tableString_Info;
        private Report_ColDataTable tableReport_Col;
        private Barcode_SourceDataTable tableBarcode_Source;
        private Barcode_OverDataTable tableBarcode_Over;
        private PLU_TaxTypeDataTable tablePLU_TaxType;
        private PLU_PS_DateDataTable tablePLU_PS_Date;
        private PLU_PS_TimeDataTable tablePLU_PS_Time;
        private PLU_DA_SortDataTable tablePLU_DA_Sort;
        private PLU_DF_UDataTable tablePLU_DF_U;
        private PLU_DF_DDataTable tablePLU_DF_D;
        private Label_VersionDataTable tableLabel_Version;
        private Label_SortDataTable tableLabel_Sort;
        private PLU_ColDataTable tablePLU_Col;
        private Unit_TypeDataTable tableUnit_Type;
        private LabelItem_PrintDataTable tableLabelItem_Print;
        private LabelItem_AngleDataTable tableLabelItem_Angle;
        private LabelItem_AlignDataTable tableLabelItem_Align;
        private Barcode_FormatDataTable tableBarcode_Format;
        private Barcode_CheckDataTable tableBarcode_Check;
        private Spec_InfoDataTable tableSpec_Info;
        private Network_TaskDataTable tableNetwork_Task;
        private Network_DueDataTable tableNetwork_Due;
        private Network_AutoDataTable tableNetwork_Auto;
        private ScPLU_LayoutDataTable tableScPLU_Layout;
        private DataRelation relationLabelItem_Flag1_LabelItem_Flag2, relationLabelItem_Flag2_LabelItem_Flag4,
            relationLabelItem_Flag1_LabelItem_Flag3, relationFK_Custom_CustomItem;

        public UIDataSet()
        {
            BeginInit();
            InitClass();
            EndInit();
        }

        public ConfigDataTable Config { get { return tableConfig; } }
        public CustomDataTable Custom { get { return tableCustom; } }
        public LabelItem_Flag1DataTable LabelItem_Flag1 { get { return tableLabelItem_Flag1; } }
        public LabelItem_Flag2DataTable LabelItem_Flag2 { get { return tableLabelItem_Flag2; } }
        public LabelItem_Flag3DataTable LabelItem_Flag3 { get { return tableLabelItem_Flag3; } }
        public LabelItem_Flag4DataTable LabelItem_Flag4 { get { return tableLabelItem_Flag4; } }
        public LabelItem_Font1DataTable LabelItem_Font1 { get { return tableLabelItem_Font1; } }
        public LabelItem_Font2DataTable LabelItem_Font2 { get { return tableLabelItem_Font2; } }
        public String_InfoDataTable String_Info { get { return tableString_Info; } }
        public Report_ColDataTable Report_Col { get { return tableReport_Col; } }

        private void InitClass()
        {
            DataSetName = "UIDataSet";
            tableConfig = Add(new ConfigDataTable());
            tableLang = Add(new LangDataTable());
            tableSimCombo = Add(new SimComboDataTable());
            tableCustom = Add(new CustomDataTable());
            tableCustomItem = Add(new CustomItemDataTable());
            tableLabelItem_Flag1 = Add(new LabelItem_Flag1DataTable());
            tableLabelItem_Flag2 = Add(new LabelItem_Flag2DataTable());
            tableLabelItem_Flag3 = Add(new LabelItem_Flag3DataTable());
            tableLabelItem_Flag4 = Add(new LabelItem_Flag4DataTable());
            tableLabelItem_Font1 = Add(new LabelItem_Font1DataTable());
            tableLabelItem_Font2 = Add(new LabelItem_Font2DataTable());
            tableString_Info = Add(new String_InfoDataTable());
            tableReport_Col = Add(new Report_ColDataTable());
            tableBarcode_Source = Add(new Barcode_SourceDataTable());
            tableBarcode_Over = Add(new Barcode_OverDataTable());
            tablePLU_TaxType = Add(new PLU_TaxTypeDataTable());
            tablePLU_PS_Date = Add(new PLU_PS_DateDataTable());
            tablePLU_PS_DateM = Add(new PLU_PS_DateMDataTable());
            tablePLU_PS_Time = Add(new PLU_PS_TimeDataTable());
            tablePLU_DA_Sort = Add(new PLU_DA_SortDataTable());
            tablePLU_DF_U = Add(new PLU_DF_UDataTable());
            tablePLU_DF_D = Add(new PLU_DF_DDataTable());
            tableLabel_Version = Add(new Label_VersionDataTable());
            tableLabel_Sort = Add(new Label_SortDataTable());
            // Relations without constraints: a child row needs no parent row.
            relationLabelItem_Flag1_LabelItem_Flag2 = Relate("LabelItem_Flag1_LabelItem_Flag2", tableLabelItem_Flag1, tableLabelItem_Flag2, "Flag1");
            relationLabelItem_Flag2_LabelItem_Flag4 = Relate("LabelItem_Flag2_LabelItem_Flag4", tableLabelItem_Flag2, tableLabelItem_Flag4, "Flag1", "Flag2");
            relationLabelItem_Flag1_LabelItem_Flag3 = Relate("LabelItem_Flag1_LabelItem_Flag3", tableLabelItem_Flag1, tableLabelItem_Flag3, "Flag1");
            relationFK_Custom_CustomItem = Relate("FK_Custom_CustomItem", tableCustom, tableCustomItem, "Table");
        }

        private T Add<T>(T table) where T : DataTable
        {
            base.Tables.Add(table);
            return table;
        }

        private DataRelation Relate(string name, DataTable parent, DataTable child, params string[] columns)
        {
            DataRelation r = new DataRelation(name, columns.Select(c => parent.Columns[c]).ToArray(), columns.Select(c => child.Columns[c]).ToArray(), false);
            base.Relations.Add(r);
            return r;
        }

        public enum ControlType { TEXTBOX, NUMERICUPDOWN, COMBOBOX, CHECKBOX, TITLE, LABEL }

        /// <summary>A table of Lang, Combo, LabelItem, Tm or Custom data (columns as TypedTable reads them).</summary>
        public abstract class UITable<TRow> : TypedTable<TRow> where TRow : DataRow
        {
            protected UITable(string name, int keys, string columns, Func<DataRowBuilder, TRow> make) : base(name, keys, columns, make) { }

            internal void InitVars() { }
        }

        /// <summary>A (Value int, Display) lookup list of Combo.xml, keyed by Value.</summary>
        public class ValueTable : UITable<DisplayRow>
        {
            internal ValueTable(string name) : base(name, 1, "Value:i Display", b => new DisplayRow(b)) { }
        }

        /// <summary>Placeholder for a table no code uses.</summary>
        public class BareTable : DataTable
        {
            internal BareTable(string name) : base(name) { }
            internal void InitVars() { }
        }

        public class ConfigDataTable : UITable<ConfigRow>
        {
            public ConfigDataTable() : base("Config", 1, "Name Lang Folder Encoding", b => new ConfigRow(b)) { }
            internal ConfigDataTable(DataTable t) : this() { }
            public ConfigRow FindByName(string name) { return Find(name); }
        }

        public class LangDataTable : UITable<LangRow>
        {
            public LangDataTable() : base("Lang", 1, "Name Display", b => new LangRow(b)) { }
            internal LangDataTable(DataTable t) : this() { }
            public LangRow FindByName(string name) { return Find(name); }
        }

        public class SimComboDataTable : UITable<SimComboRow>
        {
            public SimComboDataTable() : base("SimCombo", 1, "Name ValueDisplay", b => new SimComboRow(b)) { }
            internal SimComboDataTable(DataTable t) : this() { }
            public SimComboRow FindByName(string name) { return Find(name); }
        }

        /// <summary>No key: the code takes the first row per [Table].</summary>
        public class CustomDataTable : UITable<CustomRow>
        {
            public CustomDataTable() : base("Custom", 0, "Table Keyword Display Visible:b Ssp:i Left:i Top:i Bottom:i Width1:i Width2:i Width3:i Width4:i Width5:i Width6:i", b => new CustomRow(b)) { }
            internal CustomDataTable(DataTable t) : this() { }
        }

        /// <summary>No key: the row order is the field order.</summary>
        public class CustomItemDataTable : UITable<CustomItemRow>
        {
            public CustomItemDataTable() : base("CustomItem", 0, "Table Field Display GridDisplay Type:i Width:i Visible:b GridVisible:b", b => new CustomItemRow(b)) { }
            internal CustomItemDataTable(DataTable t) : this() { }
        }

        public class LabelItem_Flag1DataTable : UITable<LabelItem_Flag1Row>
        {
            public LabelItem_Flag1DataTable() : base("LabelItem_Flag1", 1, "Flag1:i Display", b => new LabelItem_Flag1Row(b)) { }
            internal LabelItem_Flag1DataTable(DataTable t) : this() { }
            public LabelItem_Flag1Row FindByFlag1(int flag1) { return Find(flag1); }
        }

        public class LabelItem_Flag2DataTable : UITable<LabelItem_Flag2Row>
        {
            public LabelItem_Flag2DataTable() : base("LabelItem_Flag2", 2, "Flag1:i Flag2:i Display", b => new LabelItem_Flag2Row(b)) { }
            internal LabelItem_Flag2DataTable(DataTable t) : this() { }
            public LabelItem_Flag2Row FindByFlag1Flag2(int flag1, int flag2) { return Find(flag1, flag2); }
            public LabelItem_Flag2Row NewLabelItem_Flag2Row() { return (LabelItem_Flag2Row)NewRow(); }
            public void AddLabelItem_Flag2Row(LabelItem_Flag2Row row) { Rows.Add(row); }
        }

        public class LabelItem_Flag3DataTable : UITable<LabelItem_Flag3Row>
        {
            public LabelItem_Flag3DataTable() : base("LabelItem_Flag3", 2, "Flag1:i Flag3:i Display", b => new LabelItem_Flag3Row(b)) { }
            internal LabelItem_Flag3DataTable(DataTable t) : this() { }
            public LabelItem_Flag3Row FindByFlag1Flag3(int flag1, int flag3) { return Find(flag1, flag3); }
        }

        public class LabelItem_Flag4DataTable : UITable<LabelItem_Flag4Row>
        {
            public LabelItem_Flag4DataTable() : base("LabelItem_Flag4", 3, "Flag1:i Flag2:i Flag4:i Display", b => new LabelItem_Flag4Row(b)) { }
            internal LabelItem_Flag4DataTable(DataTable t) : this() { }
            public LabelItem_Flag4Row FindByFlag1Flag2Flag4(int flag1, int flag2, int flag4) { return Find(flag1, flag2, flag4); }
        }

        public class LabelItem_Font1DataTable : UITable<LabelItem_Font1Row>
        {
            public LabelItem_Font1DataTable() : base("LabelItem_Font1", 1, "Value:i Size:f", b => new LabelItem_Font1Row(b)) { }
            internal LabelItem_Font1DataTable(DataTable t) : this() { }
            public LabelItem_Font1Row FindByValue(int value) { return Find(value); }
        }

        public class LabelItem_Font2DataTable : UITable<LabelItem_Font2Row>
        {
            public LabelItem_Font2DataTable() : base("LabelItem_Font2", 1, "Value:i Size:f", b => new LabelItem_Font2Row(b)) { }
            internal LabelItem_Font2DataTable(DataTable t) : this() { }
            public LabelItem_Font2Row FindByValue(int value) { return Find(value); }
        }

        public class String_InfoDataTable : UITable<String_InfoRow>
        {
            public String_InfoDataTable() : base("String_Info", 1, "StringID:i Display", b => new String_InfoRow(b)) { }
            internal String_InfoDataTable(DataTable t) : this() { }
            public String_InfoRow FindByStringID(int stringID) { return Find(stringID); }
        }

        public class Report_ColDataTable : UITable<Report_ColRow>
        {
            public Report_ColDataTable() : base("Report_Col", 1, "Field Display", b => new Report_ColRow(b)) { }
            internal Report_ColDataTable(DataTable t) : this() { }
            public Report_ColRow FindByField(string field) { return Find(field); }
        }

        public class Barcode_SourceDataTable : UITable<Barcode_SourceRow>
        {
            public Barcode_SourceDataTable() : base("Barcode_Source", 1, "Value:i Display", b => new Barcode_SourceRow(b)) { }
            internal Barcode_SourceDataTable(DataTable t) : this() { }
        }

        public class Barcode_OverDataTable : ValueTable { public Barcode_OverDataTable() : base("Barcode_Over") { } internal Barcode_OverDataTable(DataTable t) : this() { } }
        public class PLU_TaxTypeDataTable : ValueTable { public PLU_TaxTypeDataTable() : base("PLU_TaxType") { } internal PLU_TaxTypeDataTable(DataTable t) : this() { } }
        public class PLU_PS_DateDataTable : ValueTable { public PLU_PS_DateDataTable() : base("PLU_PS_Date") { } internal PLU_PS_DateDataTable(DataTable t) : this() { } }
        public class PLU_PS_DateMDataTable : ValueTable { public PLU_PS_DateMDataTable() : base("PLU_PS_DateM") { } internal PLU_PS_DateMDataTable(DataTable t) : this() { } }
        public class PLU_PS_TimeDataTable : ValueTable { public PLU_PS_TimeDataTable() : base("PLU_PS_Time") { } internal PLU_PS_TimeDataTable(DataTable t) : this() { } }
        public class PLU_DA_SortDataTable : ValueTable { public PLU_DA_SortDataTable() : base("PLU_DA_Sort") { } internal PLU_DA_SortDataTable(DataTable t) : this() { } }
        public class PLU_DF_UDataTable : ValueTable { public PLU_DF_UDataTable() : base("PLU_DF_U") { } internal PLU_DF_UDataTable(DataTable t) : this() { } }
        public class PLU_DF_DDataTable : ValueTable { public PLU_DF_DDataTable() : base("PLU_DF_D") { } internal PLU_DF_DDataTable(DataTable t) : this() { } }
        public class Label_VersionDataTable : ValueTable { public Label_VersionDataTable() : base("Label_Version") { } internal Label_VersionDataTable(DataTable t) : this() { } }
        public class Label_SortDataTable : ValueTable { public Label_SortDataTable() : base("Label_Sort") { } internal Label_SortDataTable(DataTable t) : this() { } }

        public class PLU_ColDataTable : BareTable { public PLU_ColDataTable() : base("PLU_Col") { } internal PLU_ColDataTable(DataTable t) : this() { } }
        public class Unit_TypeDataTable : BareTable { public Unit_TypeDataTable() : base("Unit_Type") { } internal Unit_TypeDataTable(DataTable t) : this() { } }
        public class LabelItem_PrintDataTable : BareTable { public LabelItem_PrintDataTable() : base("LabelItem_Print") { } internal LabelItem_PrintDataTable(DataTable t) : this() { } }
        public class LabelItem_AngleDataTable : BareTable { public LabelItem_AngleDataTable() : base("LabelItem_Angle") { } internal LabelItem_AngleDataTable(DataTable t) : this() { } }
        public class LabelItem_AlignDataTable : BareTable { public LabelItem_AlignDataTable() : base("LabelItem_Align") { } internal LabelItem_AlignDataTable(DataTable t) : this() { } }
        public class Barcode_FormatDataTable : BareTable { public Barcode_FormatDataTable() : base("Barcode_Format") { } internal Barcode_FormatDataTable(DataTable t) : this() { } }
        public class Barcode_CheckDataTable : BareTable { public Barcode_CheckDataTable() : base("Barcode_Check") { } internal Barcode_CheckDataTable(DataTable t) : this() { } }
        public class Spec_InfoDataTable : BareTable { public Spec_InfoDataTable() : base("Spec_Info") { } internal Spec_InfoDataTable(DataTable t) : this() { } }
        public class Network_TaskDataTable : BareTable { public Network_TaskDataTable() : base("Network_Task") { } internal Network_TaskDataTable(DataTable t) : this() { } }
        public class Network_DueDataTable : BareTable { public Network_DueDataTable() : base("Network_Due") { } internal Network_DueDataTable(DataTable t) : this() { } }
        public class Network_AutoDataTable : BareTable { public Network_AutoDataTable() : base("Network_Auto") { } internal Network_AutoDataTable(DataTable t) : this() { } }
        public class ScPLU_LayoutDataTable : BareTable { public ScPLU_LayoutDataTable() : base("ScPLU_Layout") { } internal ScPLU_LayoutDataTable(DataTable t) : this() { } }
        public class ScPLU_PageDataTable : BareTable { public ScPLU_PageDataTable() : base("ScPLU_Page") { } internal ScPLU_PageDataTable(DataTable t) : this() { } }
        public class ScPLU_SectionDataTable : BareTable { public ScPLU_SectionDataTable() : base("ScPLU_Section") { } internal ScPLU_SectionDataTable(DataTable t) : this() { } }
        public class ScPLU_PageInfoDataTable : BareTable { public ScPLU_PageInfoDataTable() : base("ScPLU_PageInfo") { } internal ScPLU_PageInfoDataTable(DataTable t) : this() { } }
        public class TXTForm_TypeDataTable : BareTable { public TXTForm_TypeDataTable() : base("TXTForm_Type") { } internal TXTForm_TypeDataTable(DataTable t) : this() { } }
        public class TXTPlusForm_TypeDataTable : BareTable { public TXTPlusForm_TypeDataTable() : base("TXTPlusForm_Type") { } internal TXTPlusForm_TypeDataTable(DataTable t) : this() { } }
        public class PTCDataTable : BareTable { public PTCDataTable() : base("PTC") { } internal PTCDataTable(DataTable t) : this() { } }
        public class FileTask_ContentDataTable : BareTable { public FileTask_ContentDataTable() : base("FileTask_Content") { } internal FileTask_ContentDataTable(DataTable t) : this() { } }

        /// <summary>A string missing from the XML reads as "" (the typed getters never throw on it).</summary>
        public class UIRow : DataRow
        {
            internal UIRow(DataRowBuilder b) : base(b) { }
            protected string S(string column) { return this[column] as string ?? ""; }
            protected T V<T>(string column) { return (T)this[column]; }
        }

        public class DisplayRow : UIRow
        {
            internal DisplayRow(DataRowBuilder b) : base(b) { }
            public string Display { get { return S("Display"); } set { this["Display"] = value; } }
        }

        public class ConfigRow : UIRow
        {
            internal ConfigRow(DataRowBuilder b) : base(b) { }
            public string Lang { get { return S("Lang"); } }
            public string Folder { get { return S("Folder"); } }
            public string Encoding { get { return S("Encoding"); } }
        }

        public class SimComboRow : UIRow
        {
            internal SimComboRow(DataRowBuilder b) : base(b) { }
            public string ValueDisplay { get { return S("ValueDisplay"); } }
        }

        public class CustomRow : DisplayRow
        {
            internal CustomRow(DataRowBuilder b) : base(b) { }
            /// <summary>The Table column ("Table" itself is DataRow.Table).</summary>
            public string _Table { get { return S("Table"); } }
            public string Keyword { get { return S("Keyword"); } }
            public bool Visible { get { return V<bool>("Visible"); } }
            public int Left { get { return V<int>("Left"); } }
            public int Top { get { return V<int>("Top"); } }
            public int Bottom { get { return V<int>("Bottom"); } }
            public int Width1 { get { return V<int>("Width1"); } }
            public int Width2 { get { return V<int>("Width2"); } }
            public int Width3 { get { return V<int>("Width3"); } }
            public int Width4 { get { return V<int>("Width4"); } }
            public int Width5 { get { return V<int>("Width5"); } }
            public int Width6 { get { return V<int>("Width6"); } }
            public CustomItemRow[] GetCustomItemRows() { return (CustomItemRow[])GetChildRows(((UIDataSet)Table.DataSet).relationFK_Custom_CustomItem); }
        }

        public class CustomItemRow : DisplayRow
        {
            internal CustomItemRow(DataRowBuilder b) : base(b) { }
            public string Field { get { return S("Field"); } }
            public string GridDisplay { get { return S("GridDisplay"); } set { this["GridDisplay"] = value; } }
            public int Type { get { return V<int>("Type"); } }
            public int Width { get { return V<int>("Width"); } }
            public bool Visible { get { return V<bool>("Visible"); } }
            public bool GridVisible { get { return V<bool>("GridVisible"); } }
        }

        public class LangRow : DisplayRow { internal LangRow(DataRowBuilder b) : base(b) { } }
        public class LabelItem_Flag1Row : DisplayRow { internal LabelItem_Flag1Row(DataRowBuilder b) : base(b) { } }
        public class LabelItem_Flag3Row : DisplayRow { internal LabelItem_Flag3Row(DataRowBuilder b) : base(b) { } }
        public class LabelItem_Flag4Row : DisplayRow { internal LabelItem_Flag4Row(DataRowBuilder b) : base(b) { } }
        public class String_InfoRow : DisplayRow { internal String_InfoRow(DataRowBuilder b) : base(b) { } }
        public class Barcode_SourceRow : DisplayRow { internal Barcode_SourceRow(DataRowBuilder b) : base(b) { } }

        public class LabelItem_Flag2Row : DisplayRow
        {
            internal LabelItem_Flag2Row(DataRowBuilder b) : base(b) { }
            public int Flag1 { get { return V<int>("Flag1"); } set { this["Flag1"] = value; } }
            public int Flag2 { get { return V<int>("Flag2"); } set { this["Flag2"] = value; } }
        }

        public class Report_ColRow : DisplayRow
        {
            internal Report_ColRow(DataRowBuilder b) : base(b) { }
            public string Field { get { return S("Field"); } }
        }

        public class LabelItem_Font1Row : UIRow
        {
            internal LabelItem_Font1Row(DataRowBuilder b) : base(b) { }
            public float Size { get { return V<float>("Size"); } }
        }

        public class LabelItem_Font2Row : UIRow
        {
            internal LabelItem_Font2Row(DataRowBuilder b) : base(b) { }
            public float Size { get { return V<float>("Size"); } }
        }
    }
}
