using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DORDANOR
{
    /// <summary>
    /// The typed DataSet over DORDANOR.mdb. Bitmap is in memory only (filled from DORDANOR.sbp);
    /// every other table has its TableAdapter below. Label→LabelItem and FaceList→Face are
    /// enforced relations (cascade).
    /// </summary>
    public partial class DORDANORDataSet : DataSet
    {
        public DORDANORDataSet()
        {
            DataSetName = "DORDANORDataSet";
            Tables.AddRange(new DataTable[] {
                new BarcodeDataTable(), new BitmapDataTable(), new ClassDataTable(), new CoPLU_BoxPcsDataTable(),
                new CoPLU_ProMatDataTable(), new Custom1DataTable(), new Custom2DataTable(), new Custom3DataTable(),
                new Custom4DataTable(), new DeptDataTable(), new FaceDataTable(), new FaceListDataTable(),
                new LabelDataTable(), new LabelItemDataTable(), new PasswordDataTable(), new PLUDataTable(),
                new QCHDataTable(), new SalesmanDataTable(), new SpecDataTable(), new StringDataTable(),
                new UnitDataTable(), new VIPDataTable() });
            Relations.Add("FK_Label_LabelItem", Label.Columns["LabelID"], LabelItem.Columns["LabelID"]);
            Relations.Add("FK_FaceList_Face", FaceList.Columns["ScaleID"], Face.Columns["ScaleID"]);
        }

        public BarcodeDataTable Barcode => (BarcodeDataTable)Tables["Barcode"];
        public BitmapDataTable Bitmap => (BitmapDataTable)Tables["Bitmap"];
        public ClassDataTable Class => (ClassDataTable)Tables["Class"];
        public CoPLU_BoxPcsDataTable CoPLU_BoxPcs => (CoPLU_BoxPcsDataTable)Tables["CoPLU_BoxPcs"];
        public CoPLU_ProMatDataTable CoPLU_ProMat => (CoPLU_ProMatDataTable)Tables["CoPLU_ProMat"];
        public Custom1DataTable Custom1 => (Custom1DataTable)Tables["Custom1"];
        public Custom2DataTable Custom2 => (Custom2DataTable)Tables["Custom2"];
        public Custom3DataTable Custom3 => (Custom3DataTable)Tables["Custom3"];
        public Custom4DataTable Custom4 => (Custom4DataTable)Tables["Custom4"];
        public DeptDataTable Dept => (DeptDataTable)Tables["Dept"];
        public FaceDataTable Face => (FaceDataTable)Tables["Face"];
        public FaceListDataTable FaceList => (FaceListDataTable)Tables["FaceList"];
        public LabelDataTable Label => (LabelDataTable)Tables["Label"];
        public LabelItemDataTable LabelItem => (LabelItemDataTable)Tables["LabelItem"];
        public PasswordDataTable Password => (PasswordDataTable)Tables["Password"];
        public PLUDataTable PLU => (PLUDataTable)Tables["PLU"];
        public QCHDataTable QCH => (QCHDataTable)Tables["QCH"];
        public SalesmanDataTable Salesman => (SalesmanDataTable)Tables["Salesman"];
        public SpecDataTable Spec => (SpecDataTable)Tables["Spec"];
        public StringDataTable String => (StringDataTable)Tables["String"];
        public UnitDataTable Unit => (UnitDataTable)Tables["Unit"];
        public VIPDataTable VIP => (VIPDataTable)Tables["VIP"];

        /// <summary>
        /// Columns come from a list such as "PLUID:i Name Price:m" (:i int, :m decimal, :b bool,
        /// :p Image, else string); the first <c>keys</c> columns form the primary key. Other
        /// columns default to 0 / "" / false, so rows added with only a few values set stay
        /// readable; an Image column and those named in <c>nullable</c> have no default.
        /// </summary>
        public abstract class Table<R> : TypedTable<R> where R : DataRow
        {
            protected Table(string name, int keys, string columns, Func<DataRowBuilder, R> make, params string[] nullable)
                : base(name, keys, columns, make)
            {
                // Non-key columns start at 0, "" or false, unless named nullable; pictures have none.
                foreach (DataColumn col in Columns.Cast<DataColumn>().Skip(keys))
                    if (col.DataType != typeof(Image) && !nullable.Contains(col.ColumnName))
                        col.DefaultValue = col.DataType == typeof(int) ? 0 : col.DataType == typeof(decimal) ? 0m : col.DataType == typeof(bool) ? (object)false : "";
            }

            public int Count => Rows.Count;
            public R this[int index] => (R)Rows[index];
        }

        /// <summary>Typed access by the property's own name; DBNull throws as in generated code.</summary>
        public abstract class Row : DataRow
        {
            protected Row(DataRowBuilder b) : base(b) { }

            protected T G<T>([CallerMemberName] string column = null)
            {
                try { return (T)this[column]; }
                catch (InvalidCastException e) { throw new StrongTypingException("The value for column '" + column + "' in table '" + Table.TableName + "' is DBNull.", e); }
            }

            protected void S(object value, [CallerMemberName] string column = null) { this[column] = value ?? DBNull.Value; }
        }

        public class RowChangeEvent<R> : EventArgs
        {
            public RowChangeEvent(R row, DataRowAction action) { Row = row; Action = action; }
            public R Row { get; }
            public DataRowAction Action { get; }
        }

        public delegate void PLURowChangeEventHandler(object sender, PLURowChangeEvent e);
        public delegate void ClassRowChangeEventHandler(object sender, ClassRowChangeEvent e);
        public delegate void FaceListRowChangeEventHandler(object sender, FaceListRowChangeEvent e);
        public delegate void Custom1RowChangeEventHandler(object sender, Custom1RowChangeEvent e);
        public delegate void Custom2RowChangeEventHandler(object sender, Custom2RowChangeEvent e);
        public delegate void Custom3RowChangeEventHandler(object sender, Custom3RowChangeEvent e);
        public delegate void Custom4RowChangeEventHandler(object sender, Custom4RowChangeEvent e);
        public class PLURowChangeEvent : RowChangeEvent<PLURow> { public PLURowChangeEvent(PLURow r, DataRowAction a) : base(r, a) { } }
        public class ClassRowChangeEvent : RowChangeEvent<ClassRow> { public ClassRowChangeEvent(ClassRow r, DataRowAction a) : base(r, a) { } }
        public class FaceListRowChangeEvent : RowChangeEvent<FaceListRow> { public FaceListRowChangeEvent(FaceListRow r, DataRowAction a) : base(r, a) { } }
        public class Custom1RowChangeEvent : RowChangeEvent<Custom1Row> { public Custom1RowChangeEvent(Custom1Row r, DataRowAction a) : base(r, a) { } }
        public class Custom2RowChangeEvent : RowChangeEvent<Custom2Row> { public Custom2RowChangeEvent(Custom2Row r, DataRowAction a) : base(r, a) { } }
        public class Custom3RowChangeEvent : RowChangeEvent<Custom3Row> { public Custom3RowChangeEvent(Custom3Row r, DataRowAction a) : base(r, a) { } }
        public class Custom4RowChangeEvent : RowChangeEvent<Custom4Row> { public Custom4RowChangeEvent(Custom4Row r, DataRowAction a) : base(r, a) { } }

        public class PLUDataTable : Table<PLURow>
        {
            public PLUDataTable() : base("PLU", 1, "PLUID:i Remark:i Index UnitID:i Price:m Cost:m Tare:m LabelID1:i BarT1:i BarF1:i LabelID2:i BarT2:i BarF2:i ClassID:i Name " +
                "Text1 Text2 Text3 Text4 Text5 Text6 Text7 PS_SD:i PS_ST:i PS_PD:i PS_PT:i PS_UD:i PC_SD:i PC_ST:i PC_PD:i PC_PT:i PC_UD:i DF_D:i DF_U:i DF_DN:m DF_UN:m " +
                "DA_Sort1:i DA_Day1:i DA_Dn1:m DA_Up1:m DA_Num1:m DA_Sort2:i DA_Day2:i DA_Dn2:m DA_Up2:m DA_Num2:m DA_Sort3:i DA_Day3:i DA_Dn3:m DA_Up3:m DA_Num3:m " +
                "DA_Sort4:i DA_Day4:i DA_Dn4:m DA_Up4:m DA_Num4:m TaxType:i Tax:i SspValue1:i SspValue2:i SspValue3:i SspValue4:i SType:i ALPHA Flag:i Flag_Value:i Bitmap:i Valid:b",
                b => new PLURow(b)) { }
            public PLURow NewPLURow() => (PLURow)NewRow();
            public void AddPLURow(PLURow row) => Rows.Add(row);
            public PLURow FindByPLUID(int PLUID) => (PLURow)Rows.Find(PLUID);
            public event PLURowChangeEventHandler PLURowChanged;
            protected override void OnRowChanged(DataRowChangeEventArgs e) { base.OnRowChanged(e); PLURowChanged?.Invoke(this, new PLURowChangeEvent((PLURow)e.Row, e.Action)); }
        }

        public class PLURow : Row
        {
            internal PLURow(DataRowBuilder b) : base(b) { }
            public int PLUID { get => G<int>(); set => S(value); }
            public int Remark { get => G<int>(); set => S(value); }
            public string Index { get => G<string>(); set => S(value); }
            public int UnitID { get => G<int>(); set => S(value); }
            public decimal Price { get => G<decimal>(); set => S(value); }
            public decimal Cost { get => G<decimal>(); set => S(value); }
            public decimal Tare { get => G<decimal>(); set => S(value); }
            public int LabelID1 { get => G<int>(); set => S(value); }
            public int BarT1 { get => G<int>(); set => S(value); }
            public int BarF1 { get => G<int>(); set => S(value); }
            public int LabelID2 { get => G<int>(); set => S(value); }
            public int BarT2 { get => G<int>(); set => S(value); }
            public int BarF2 { get => G<int>(); set => S(value); }
            public int ClassID { get => G<int>(); set => S(value); }
            public string Name { get => G<string>(); set => S(value); }
            public string Text1 { get => G<string>(); set => S(value); }
            public string Text2 { get => G<string>(); set => S(value); }
            public string Text3 { get => G<string>(); set => S(value); }
            public string Text4 { get => G<string>(); set => S(value); }
            public string Text5 { get => G<string>(); set => S(value); }
            public string Text6 { get => G<string>(); set => S(value); }
            public string Text7 { get => G<string>(); set => S(value); }
            public int PS_SD { get => G<int>(); set => S(value); }
            public int PS_ST { get => G<int>(); set => S(value); }
            public int PS_PD { get => G<int>(); set => S(value); }
            public int PS_PT { get => G<int>(); set => S(value); }
            public int PS_UD { get => G<int>(); set => S(value); }
            public int PC_SD { get => G<int>(); set => S(value); }
            public int PC_ST { get => G<int>(); set => S(value); }
            public int PC_PD { get => G<int>(); set => S(value); }
            public int PC_PT { get => G<int>(); set => S(value); }
            public int PC_UD { get => G<int>(); set => S(value); }
            public int DF_D { get => G<int>(); set => S(value); }
            public int DF_U { get => G<int>(); set => S(value); }
            public decimal DF_DN { get => G<decimal>(); set => S(value); }
            public decimal DF_UN { get => G<decimal>(); set => S(value); }
            public int DA_Sort1 { get => G<int>(); set => S(value); }
            public int DA_Day1 { get => G<int>(); set => S(value); }
            public decimal DA_Dn1 { get => G<decimal>(); set => S(value); }
            public decimal DA_Up1 { get => G<decimal>(); set => S(value); }
            public decimal DA_Num1 { get => G<decimal>(); set => S(value); }
            public int DA_Sort2 { get => G<int>(); set => S(value); }
            public int DA_Day2 { get => G<int>(); set => S(value); }
            public decimal DA_Dn2 { get => G<decimal>(); set => S(value); }
            public decimal DA_Up2 { get => G<decimal>(); set => S(value); }
            public decimal DA_Num2 { get => G<decimal>(); set => S(value); }
            public int DA_Sort3 { get => G<int>(); set => S(value); }
            public int DA_Day3 { get => G<int>(); set => S(value); }
            public decimal DA_Dn3 { get => G<decimal>(); set => S(value); }
            public decimal DA_Up3 { get => G<decimal>(); set => S(value); }
            public decimal DA_Num3 { get => G<decimal>(); set => S(value); }
            public int DA_Sort4 { get => G<int>(); set => S(value); }
            public int DA_Day4 { get => G<int>(); set => S(value); }
            public decimal DA_Dn4 { get => G<decimal>(); set => S(value); }
            public decimal DA_Up4 { get => G<decimal>(); set => S(value); }
            public decimal DA_Num4 { get => G<decimal>(); set => S(value); }
            public int TaxType { get => G<int>(); set => S(value); }
            public int Tax { get => G<int>(); set => S(value); }
            public int SspValue1 { get => G<int>(); set => S(value); }
            public int SspValue2 { get => G<int>(); set => S(value); }
            public int SspValue3 { get => G<int>(); set => S(value); }
            public int SspValue4 { get => G<int>(); set => S(value); }
            public int SType { get => G<int>(); set => S(value); }
            public string ALPHA { get => G<string>(); set => S(value); }
            public int Flag { get => G<int>(); set => S(value); }
            public int Flag_Value { get => G<int>(); set => S(value); }
            public int Bitmap { get => G<int>(); set => S(value); }
            public bool Valid { get => G<bool>(); set => S(value); }
        }

        /// <summary>Normally built in memory by RDS.DataSet_Init_Unit; saved only into a new database.</summary>
        public class UnitDataTable : Table<UnitRow>
        {
            public UnitDataTable() : base("Unit", 1, "UnitID:i Name Punit:i Pack:m Pamount", b => new UnitRow(b)) { }
            public UnitRow NewUnitRow() => (UnitRow)NewRow();
            public void AddUnitRow(UnitRow row) => Rows.Add(row);
            public UnitRow FindByUnitID(int UnitID) => (UnitRow)Rows.Find(UnitID);
        }

        public class UnitRow : Row
        {
            internal UnitRow(DataRowBuilder b) : base(b) { }
            public int UnitID { get => G<int>(); set => S(value); }
            public string Name { get => G<string>(); set => S(value); }
            public int Punit { get => G<int>(); set => S(value); }
            public decimal Pack { get => G<decimal>(); set => S(value); }
            public string Pamount { get => G<string>(); set => S(value); }
        }

        public class ClassDataTable : Table<ClassRow>
        {
            public ClassDataTable() : base("Class", 1, "ClassID:i Name DeptID:i LabelID1:i BarT1:i BarF1:i LabelID2:i BarT2:i BarF2:i", b => new ClassRow(b)) { }
            public ClassRow NewClassRow() => (ClassRow)NewRow();
            public void AddClassRow(ClassRow row) => Rows.Add(row);
            public ClassRow FindByClassID(int ClassID) => (ClassRow)Rows.Find(ClassID);
            public event ClassRowChangeEventHandler ClassRowChanged;
            protected override void OnRowChanged(DataRowChangeEventArgs e) { base.OnRowChanged(e); ClassRowChanged?.Invoke(this, new ClassRowChangeEvent((ClassRow)e.Row, e.Action)); }
        }

        public class ClassRow : Row
        {
            internal ClassRow(DataRowBuilder b) : base(b) { }
            public int ClassID { get => G<int>(); set => S(value); }
            public string Name { get => G<string>(); set => S(value); }
            public int DeptID { get => G<int>(); set => S(value); }
            public int LabelID1 { get => G<int>(); set => S(value); }
            public int BarT1 { get => G<int>(); set => S(value); }
            public int BarF1 { get => G<int>(); set => S(value); }
            public int LabelID2 { get => G<int>(); set => S(value); }
            public int BarT2 { get => G<int>(); set => S(value); }
            public int BarF2 { get => G<int>(); set => S(value); }
        }

        public class DeptDataTable : Table<DeptRow>
        {
            public DeptDataTable() : base("Dept", 1, "DeptID:i Name", b => new DeptRow(b)) { }
            public DeptRow NewDeptRow() => (DeptRow)NewRow();
            public void AddDeptRow(DeptRow row) => Rows.Add(row);
        }

        public class DeptRow : Row
        {
            internal DeptRow(DataRowBuilder b) : base(b) { }
            public int DeptID { get => G<int>(); set => S(value); }
            public string Name { get => G<string>(); set => S(value); }
        }

        /// <summary>BarID counts down from -1, so a row added before its key is set (QuickSetForm, WizardForm) is valid.</summary>
        public class BarcodeDataTable : Table<BarcodeRow>
        {
            public BarcodeDataTable() : base("Barcode", 1, "BarID:i Name Format:i Check:i Num1:i Num2:i TChar", b => new BarcodeRow(b))
            {
                Columns[0].AutoIncrement = true;
                Columns[0].AutoIncrementSeed = Columns[0].AutoIncrementStep = -1;
            }
            public BarcodeRow NewBarcodeRow() => (BarcodeRow)NewRow();
            public void AddBarcodeRow(BarcodeRow row) => Rows.Add(row);
            public BarcodeRow FindByBarID(int BarID) => (BarcodeRow)Rows.Find(BarID);
        }

        public class BarcodeRow : Row
        {
            internal BarcodeRow(DataRowBuilder b) : base(b) { }
            public int BarID { get => G<int>(); set => S(value); }
            public string Name { get => G<string>(); set => S(value); }
            public int Format { get => G<int>(); set => S(value); }
            public int Check { get => G<int>(); set => S(value); }
            public int Num1 { get => G<int>(); set => S(value); }
            public int Num2 { get => G<int>(); set => S(value); }
            public string TChar { get => G<string>(); set => S(value); }
        }

        public class LabelDataTable : Table<LabelRow>
        {
            public LabelDataTable() : base("Label", 1, "LabelID:i Name Sort:i Width:i Height:i Text1 Text2 Text3 Text4 Text5 Text6 Text7 Text8 Text9 Text10 Text11 Text12 Text13 " +
                "Text14 Text15 Text16 Version:i Text17 Text18 Text19 Text20 Text21 Text22 Text23 Text24 Text25 Text26 Text27 Text28 Text29 Text30 Text31 Text32",
                b => new LabelRow(b), "Version") { }
            public LabelRow NewLabelRow() => (LabelRow)NewRow();
            public void AddLabelRow(LabelRow row) => Rows.Add(row);
            public LabelRow FindByLabelID(int LabelID) => (LabelRow)Rows.Find(LabelID);
        }

        public class LabelRow : Row
        {
            internal LabelRow(DataRowBuilder b) : base(b) { }
            public int LabelID { get => G<int>(); set => S(value); }
            public string Name { get => G<string>(); set => S(value); }
            public int Sort { get => G<int>(); set => S(value); }
            public int Width { get => G<int>(); set => S(value); }
            public int Height { get => G<int>(); set => S(value); }
            public string Text1 { get => G<string>(); set => S(value); }
            public string Text2 { get => G<string>(); set => S(value); }
            public string Text3 { get => G<string>(); set => S(value); }
            public string Text4 { get => G<string>(); set => S(value); }
            public string Text5 { get => G<string>(); set => S(value); }
            public string Text6 { get => G<string>(); set => S(value); }
            public string Text7 { get => G<string>(); set => S(value); }
            public string Text8 { get => G<string>(); set => S(value); }
            public string Text9 { get => G<string>(); set => S(value); }
            public string Text10 { get => G<string>(); set => S(value); }
            public string Text11 { get => G<string>(); set => S(value); }
            public string Text12 { get => G<string>(); set => S(value); }
            public string Text13 { get => G<string>(); set => S(value); }
            public string Text14 { get => G<string>(); set => S(value); }
            public string Text15 { get => G<string>(); set => S(value); }
            public string Text16 { get => G<string>(); set => S(value); }
            public int Version { get => G<int>(); set => S(value); }
            public string Text17 { get => G<string>(); set => S(value); }
            public string Text18 { get => G<string>(); set => S(value); }
            public string Text19 { get => G<string>(); set => S(value); }
            public string Text20 { get => G<string>(); set => S(value); }
            public string Text21 { get => G<string>(); set => S(value); }
            public string Text22 { get => G<string>(); set => S(value); }
            public string Text23 { get => G<string>(); set => S(value); }
            public string Text24 { get => G<string>(); set => S(value); }
            public string Text25 { get => G<string>(); set => S(value); }
            public string Text26 { get => G<string>(); set => S(value); }
            public string Text27 { get => G<string>(); set => S(value); }
            public string Text28 { get => G<string>(); set => S(value); }
            public string Text29 { get => G<string>(); set => S(value); }
            public string Text30 { get => G<string>(); set => S(value); }
            public string Text31 { get => G<string>(); set => S(value); }
            public string Text32 { get => G<string>(); set => S(value); }
            public bool IsVersionNull() => IsNull("Version");
        }

        /// <summary>Display is a caption the forms rebuild after each Fill.</summary>
        public class LabelItemDataTable : Table<LabelItemRow>
        {
            public LabelItemDataTable() : base("LabelItem", 2, "LabelID:i SubID:i Flag1:i Flag2:i Flag3:i Print:i Angle:i Align:i Font:i Left:i Top:i Width:i Height:i Display", b => new LabelItemRow(b)) { }
            public LabelItemRow NewLabelItemRow() => (LabelItemRow)NewRow();
            public void AddLabelItemRow(LabelItemRow row) => Rows.Add(row);
        }

        public class LabelItemRow : Row
        {
            internal LabelItemRow(DataRowBuilder b) : base(b) { }
            public int LabelID { get => G<int>(); set => S(value); }
            public int SubID { get => G<int>(); set => S(value); }
            public int Flag1 { get => G<int>(); set => S(value); }
            public int Flag2 { get => G<int>(); set => S(value); }
            public int Flag3 { get => G<int>(); set => S(value); }
            public int Print { get => G<int>(); set => S(value); }
            public int Angle { get => G<int>(); set => S(value); }
            public int Align { get => G<int>(); set => S(value); }
            public int Font { get => G<int>(); set => S(value); }
            public int Left { get => G<int>(); set => S(value); }
            public int Top { get => G<int>(); set => S(value); }
            public int Width { get => G<int>(); set => S(value); }
            public int Height { get => G<int>(); set => S(value); }
            public string Display { get => G<string>(); set => S(value); }
            public LabelRow LabelRow => (LabelRow)GetParentRow("FK_Label_LabelItem");
        }

        /// <summary>An empty Spec table marks a new database (RDS.DataSet_Init).</summary>
        public class SpecDataTable : Table<SpecRow>
        {
            public SpecDataTable() : base("Spec", 1, "SpecID:i Value:i Valid:b Visible:b", b => new SpecRow(b)) { Columns["Visible"].DefaultValue = true; }
            public SpecRow NewSpecRow() => (SpecRow)NewRow();
            public void AddSpecRow(SpecRow row) => Rows.Add(row);
            public SpecRow FindBySpecID(int SpecID) => (SpecRow)Rows.Find(SpecID);
        }

        public class SpecRow : Row
        {
            internal SpecRow(DataRowBuilder b) : base(b) { }
            public int SpecID { get => G<int>(); set => S(value); }
            public int Value { get => G<int>(); set => S(value); }
            public bool Valid { get => G<bool>(); set => S(value); }
            public bool Visible { get => G<bool>(); set => S(value); }
        }

        public class StringDataTable : Table<StringRow>
        {
            public StringDataTable() : base("String", 1, "StringID:i Value Valid:b", b => new StringRow(b)) { }
            public StringRow NewStringRow() => (StringRow)NewRow();
            public void AddStringRow(StringRow row) => Rows.Add(row);
            public StringRow FindByStringID(int StringID) => (StringRow)Rows.Find(StringID);
        }

        public class StringRow : Row
        {
            internal StringRow(DataRowBuilder b) : base(b) { }
            public int StringID { get => G<int>(); set => S(value); }
            public string Value { get => G<string>(); set => S(value); }
            public bool Valid { get => G<bool>(); set => S(value); }
        }

        public class FaceDataTable : Table<FaceRow>
        {
            public FaceDataTable() : base("Face", 3, "ScaleID PageID:i KeyID:i PLUID:i", b => new FaceRow(b)) { }
            public FaceRow NewFaceRow() => (FaceRow)NewRow();
            public void AddFaceRow(FaceRow row) => Rows.Add(row);
        }

        public class FaceRow : Row
        {
            internal FaceRow(DataRowBuilder b) : base(b) { }
            public string ScaleID { get => G<string>(); set => S(value); }
            public int PageID { get => G<int>(); set => S(value); }
            public int KeyID { get => G<int>(); set => S(value); }
            public int PLUID { get => G<int>(); set => S(value); }
        }

        public class FaceListDataTable : Table<FaceListRow>
        {
            public FaceListDataTable() : base("FaceList", 1, "ScaleID Layout:i PageMode:i", b => new FaceListRow(b)) { }
            public FaceListRow NewFaceListRow() => (FaceListRow)NewRow();
            public void AddFaceListRow(FaceListRow row) => Rows.Add(row);
            public event FaceListRowChangeEventHandler FaceListRowChanged;
            protected override void OnRowChanged(DataRowChangeEventArgs e) { base.OnRowChanged(e); FaceListRowChanged?.Invoke(this, new FaceListRowChangeEvent((FaceListRow)e.Row, e.Action)); }
        }

        public class FaceListRow : Row
        {
            internal FaceListRow(DataRowBuilder b) : base(b) { }
            public string ScaleID { get => G<string>(); set => S(value); }
            public int Layout { get => G<int>(); set => S(value); }
            public int PageMode { get => G<int>(); set => S(value); }
        }

        public class CoPLU_BoxPcsDataTable : Table<CoPLU_BoxPcsRow>
        {
            public CoPLU_BoxPcsDataTable() : base("CoPLU_BoxPcs", 1, "PLUID_Box:i PLUID_Pcs:i Multi:i", b => new CoPLU_BoxPcsRow(b)) { }
            public CoPLU_BoxPcsRow NewCoPLU_BoxPcsRow() => (CoPLU_BoxPcsRow)NewRow();
            public void AddCoPLU_BoxPcsRow(CoPLU_BoxPcsRow row) => Rows.Add(row);
            public CoPLU_BoxPcsRow FindByPLUID_Box(int PLUID_Box) => (CoPLU_BoxPcsRow)Rows.Find(PLUID_Box);
        }

        public class CoPLU_BoxPcsRow : Row
        {
            internal CoPLU_BoxPcsRow(DataRowBuilder b) : base(b) { }
            public int PLUID_Box { get => G<int>(); set => S(value); }
            public int PLUID_Pcs { get => G<int>(); set => S(value); }
            public int Multi { get => G<int>(); set => S(value); }
        }

        /// <summary>Read only by column name (RDS, StockItemForm).</summary>
        public class CoPLU_ProMatDataTable : Table<CoPLU_ProMatRow>
        {
            public CoPLU_ProMatDataTable() : base("CoPLU_ProMat", 2, "PLUID_Product:i PLUID_Material:i Multi:m", b => new CoPLU_ProMatRow(b)) { }
        }

        public class CoPLU_ProMatRow : Row { internal CoPLU_ProMatRow(DataRowBuilder b) : base(b) { } }

        /// <summary>
        /// Custom1..4 share one column set; Custom.xml (UIDataSet.CustomItem.Field) picks the
        /// fields each site shows and imports. ID counts up from 1 (row 0 is reserved).
        /// </summary>
        public abstract class CustomTable<R> : Table<R> where R : DataRow
        {
            protected CustomTable(string name, Func<DataRowBuilder, R> make) : base(name, 1, "ID:i Text1 Text2 Text3 Text4 Text5 Text6 Text7 Text8 Text9 Text10 Text11 Text12 " +
                "Text13 Text14 Text15 Text16 Int1:i Int2:i Int3:i Int4:i Int5:i Int6:i Int7:i Int8:i Dec1:m Dec2:m Dec3:m Dec4:m", make)
            {
                Columns[0].AutoIncrement = true;
                Columns[0].AutoIncrementSeed = 1;
            }
        }

        public class Custom1DataTable : CustomTable<Custom1Row>
        {
            public Custom1DataTable() : base("Custom1", b => new Custom1Row(b)) { }
            public Custom1Row NewCustom1Row() => (Custom1Row)NewRow();
            public void AddCustom1Row(Custom1Row row) => Rows.Add(row);
            public Custom1Row FindByID(int ID) => (Custom1Row)Rows.Find(ID);
            public event Custom1RowChangeEventHandler Custom1RowChanged;
            protected override void OnRowChanged(DataRowChangeEventArgs e) { base.OnRowChanged(e); Custom1RowChanged?.Invoke(this, new Custom1RowChangeEvent((Custom1Row)e.Row, e.Action)); }
        }

        public class Custom2DataTable : CustomTable<Custom2Row>
        {
            public Custom2DataTable() : base("Custom2", b => new Custom2Row(b)) { }
            public Custom2Row NewCustom2Row() => (Custom2Row)NewRow();
            public void AddCustom2Row(Custom2Row row) => Rows.Add(row);
            public Custom2Row FindByID(int ID) => (Custom2Row)Rows.Find(ID);
            public event Custom2RowChangeEventHandler Custom2RowChanged;
            protected override void OnRowChanged(DataRowChangeEventArgs e) { base.OnRowChanged(e); Custom2RowChanged?.Invoke(this, new Custom2RowChangeEvent((Custom2Row)e.Row, e.Action)); }
        }

        public class Custom3DataTable : CustomTable<Custom3Row>
        {
            public Custom3DataTable() : base("Custom3", b => new Custom3Row(b)) { }
            public Custom3Row NewCustom3Row() => (Custom3Row)NewRow();
            public void AddCustom3Row(Custom3Row row) => Rows.Add(row);
            public Custom3Row FindByID(int ID) => (Custom3Row)Rows.Find(ID);
            public event Custom3RowChangeEventHandler Custom3RowChanged;
            protected override void OnRowChanged(DataRowChangeEventArgs e) { base.OnRowChanged(e); Custom3RowChanged?.Invoke(this, new Custom3RowChangeEvent((Custom3Row)e.Row, e.Action)); }
        }

        public class Custom4DataTable : CustomTable<Custom4Row>
        {
            public Custom4DataTable() : base("Custom4", b => new Custom4Row(b)) { }
            public Custom4Row NewCustom4Row() => (Custom4Row)NewRow();
            public void AddCustom4Row(Custom4Row row) => Rows.Add(row);
            public Custom4Row FindByID(int ID) => (Custom4Row)Rows.Find(ID);
            public event Custom4RowChangeEventHandler Custom4RowChanged;
            protected override void OnRowChanged(DataRowChangeEventArgs e) { base.OnRowChanged(e); Custom4RowChanged?.Invoke(this, new Custom4RowChangeEvent((Custom4Row)e.Row, e.Action)); }
        }

        public abstract class CustomRow : Row
        {
            protected CustomRow(DataRowBuilder b) : base(b) { }
            public int ID { get => G<int>(); set => S(value); }
        }

        public class Custom1Row : CustomRow { internal Custom1Row(DataRowBuilder b) : base(b) { } }
        public class Custom2Row : CustomRow { internal Custom2Row(DataRowBuilder b) : base(b) { } }
        public class Custom3Row : CustomRow { internal Custom3Row(DataRowBuilder b) : base(b) { } }
        public class Custom4Row : CustomRow { internal Custom4Row(DataRowBuilder b) : base(b) { } }

        public class SalesmanDataTable : Table<SalesmanRow>
        {
            public SalesmanDataTable() : base("Salesman", 1, "SalesmanID:i Name Password Discount_Low:i Discount_High:i RightFB:i Code", b => new SalesmanRow(b)) { }
            public SalesmanRow NewSalesmanRow() => (SalesmanRow)NewRow();
            public void AddSalesmanRow(SalesmanRow row) => Rows.Add(row);
        }

        public class SalesmanRow : Row
        {
            internal SalesmanRow(DataRowBuilder b) : base(b) { }
            public int SalesmanID { get => G<int>(); set => S(value); }
            public string Name { get => G<string>(); set => S(value); }
            public string Password { get => G<string>(); set => S(value); }
            public int Discount_Low { get => G<int>(); set => S(value); }
            public int Discount_High { get => G<int>(); set => S(value); }
            public int RightFB { get => G<int>(); set => S(value); }
            public string Code { get => G<string>(); set => S(value); }
        }

        public class VIPDataTable : Table<VIPRow>
        {
            public VIPDataTable() : base("VIP", 1, "BAR PH Point:m Discount:i", b => new VIPRow(b)) { }
            public VIPRow NewVIPRow() => (VIPRow)NewRow();
            public void AddVIPRow(VIPRow row) => Rows.Add(row);
        }

        public class VIPRow : Row
        {
            internal VIPRow(DataRowBuilder b) : base(b) { }
            public string BAR { get => G<string>(); set => S(value); }
            public string PH { get => G<string>(); set => S(value); }
            public decimal Point { get => G<decimal>(); set => S(value); }
            public int Discount { get => G<int>(); set => S(value); }
        }

        public class QCHDataTable : Table<QCHRow>
        {
            public QCHDataTable() : base("QCH", 1, "CarNo Owner PLU:i Tare:m UnitID:i", b => new QCHRow(b)) { }
            public QCHRow NewQCHRow() => (QCHRow)NewRow();
            public void AddQCHRow(QCHRow row) => Rows.Add(row);
        }

        public class QCHRow : Row
        {
            internal QCHRow(DataRowBuilder b) : base(b) { }
            public string CarNo { get => G<string>(); set => S(value); }
            public string Owner { get => G<string>(); set => S(value); }
            public int PLU { get => G<int>(); set => S(value); }
            public decimal Tare { get => G<decimal>(); set => S(value); }
            public int UnitID { get => G<int>(); set => S(value); }
        }

        /// <summary>ID 0 admin, 1 user, -1 the database version.</summary>
        public class PasswordDataTable : Table<PasswordRow>
        {
            public PasswordDataTable() : base("Password", 1, "ID:i Pass", b => new PasswordRow(b)) { }
            public PasswordRow FindByID(int ID) => (PasswordRow)Rows.Find(ID);
        }

        public class PasswordRow : Row
        {
            internal PasswordRow(DataRowBuilder b) : base(b) { }
            public int ID { get => G<int>(); set => S(value); }
            public string Pass { get => G<string>(); set => S(value); }
        }

        /// <summary>In memory only, filled from DORDANOR.sbp by BitmapFuc.</summary>
        public class BitmapDataTable : Table<BitmapRow>
        {
            public BitmapDataTable() : base("Bitmap", 1, "ID:i Name Used:i PicSize Picture:p PicString Des Occupied", b => new BitmapRow(b)) { }
            public BitmapRow NewBitmapRow() => (BitmapRow)NewRow();
            public void AddBitmapRow(BitmapRow row) => Rows.Add(row);
            public BitmapRow FindByID(int ID) => (BitmapRow)Rows.Find(ID);
        }

        public class BitmapRow : Row
        {
            internal BitmapRow(DataRowBuilder b) : base(b) { }
            public int ID { get => G<int>(); set => S(value); }
            public string Name { get => G<string>(); set => S(value); }
            public int Used { get => G<int>(); set => S(value); }
            public string PicSize { get => G<string>(); set => S(value); }
            public Image Picture { get => G<Image>(); set => S(value); }
            public string PicString { get => G<string>(); set => S(value); }
            public string Des { get => G<string>(); set => S(value); }
            public string Occupied { get => G<string>(); set => S(value); }
        }
    }
}

namespace DORDANOR.DORDANORDataSetTableAdapters
{
    /// <summary>
    /// The body every TableAdapter shares: SELECT/INSERT/UPDATE/DELETE built from the table's
    /// columns and primary key (positional parameters, WHERE on the original key), on a
    /// connection made from DORDANORConnectionString at first use.
    /// </summary>
    public class DORDANORTableAdapter<T> : Component where T : DataTable
    {
        private OleDbDataAdapter adapter;

        public bool ClearBeforeFill { get; set; } = true;

        public int Fill(T dataTable)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            return Adapter(dataTable).Fill(dataTable);
        }

        public int Update(T dataTable) { return Adapter(dataTable).Update(dataTable); }

        private OleDbDataAdapter Adapter(DataTable table)
        {
            if (adapter != null)
                return adapter;
            OleDbConnection connection = new OleDbConnection(global::DORDANOR.Properties.Settings.Default.DORDANORConnectionString);
            DataColumn[] all = table.Columns.Cast<DataColumn>().ToArray(), keys = table.PrimaryKey, none = new DataColumn[0];
            string name = "[" + table.TableName + "]", where = " WHERE " + List(keys, " = ?", " AND ");
            adapter = new OleDbDataAdapter
            {
                SelectCommand = Command(connection, "SELECT " + List(all, "", ", ") + " FROM " + name + " ORDER BY " + List(keys, "", ", "), none, none),
                InsertCommand = Command(connection, "INSERT INTO " + name + " (" + List(all, "", ", ") + ") VALUES (" + string.Join(", ", all.Select(c => "?")) + ")", all, none),
                UpdateCommand = Command(connection, "UPDATE " + name + " SET " + List(all, " = ?", ", ") + where, all, keys),
                DeleteCommand = Command(connection, "DELETE FROM " + name + where, none, keys)
            };
            return adapter;
        }

        private static string List(DataColumn[] columns, string suffix, string separator)
        {
            return string.Join(separator, columns.Select(c => "[" + c.ColumnName + "]" + suffix));
        }

        private static OleDbCommand Command(OleDbConnection connection, string sql, DataColumn[] current, DataColumn[] original)
        {
            OleDbCommand command = new OleDbCommand(sql, connection);
            foreach (DataColumn c in current.Concat(original))
            {
                Type t = c.DataType;
                command.Parameters.Add(new OleDbParameter
                {
                    ParameterName = "p" + command.Parameters.Count,
                    OleDbType = t == typeof(int) ? OleDbType.Integer : t == typeof(decimal) ? OleDbType.Currency : t == typeof(bool) ? OleDbType.Boolean : OleDbType.VarWChar,
                    SourceColumn = c.ColumnName,
                    SourceVersion = command.Parameters.Count < current.Length ? DataRowVersion.Current : DataRowVersion.Original
                });
            }
            return command;
        }
    }

    public class BarcodeTableAdapter : DORDANORTableAdapter<DORDANORDataSet.BarcodeDataTable> { }
    public class ClassTableAdapter : DORDANORTableAdapter<DORDANORDataSet.ClassDataTable> { }
    public class CoPLU_BoxPcsTableAdapter : DORDANORTableAdapter<DORDANORDataSet.CoPLU_BoxPcsDataTable> { }
    public class CoPLU_ProMatTableAdapter : DORDANORTableAdapter<DORDANORDataSet.CoPLU_ProMatDataTable> { }
    public class Custom1TableAdapter : DORDANORTableAdapter<DORDANORDataSet.Custom1DataTable> { }
    public class Custom2TableAdapter : DORDANORTableAdapter<DORDANORDataSet.Custom2DataTable> { }
    public class Custom3TableAdapter : DORDANORTableAdapter<DORDANORDataSet.Custom3DataTable> { }
    public class Custom4TableAdapter : DORDANORTableAdapter<DORDANORDataSet.Custom4DataTable> { }
    public class DeptTableAdapter : DORDANORTableAdapter<DORDANORDataSet.DeptDataTable> { }
    public class FaceTableAdapter : DORDANORTableAdapter<DORDANORDataSet.FaceDataTable> { }
    public class FaceListTableAdapter : DORDANORTableAdapter<DORDANORDataSet.FaceListDataTable> { }
    public class LabelTableAdapter : DORDANORTableAdapter<DORDANORDataSet.LabelDataTable> { }
    public class LabelItemTableAdapter : DORDANORTableAdapter<DORDANORDataSet.LabelItemDataTable> { }
    public class PasswordTableAdapter : DORDANORTableAdapter<DORDANORDataSet.PasswordDataTable> { }
    public class PLUTableAdapter : DORDANORTableAdapter<DORDANORDataSet.PLUDataTable> { }
    public class QCHTableAdapter : DORDANORTableAdapter<DORDANORDataSet.QCHDataTable> { }
    public class SalesmanTableAdapter : DORDANORTableAdapter<DORDANORDataSet.SalesmanDataTable> { }
    public class SpecTableAdapter : DORDANORTableAdapter<DORDANORDataSet.SpecDataTable> { }
    public class StringTableAdapter : DORDANORTableAdapter<DORDANORDataSet.StringDataTable> { }
    public class UnitTableAdapter : DORDANORTableAdapter<DORDANORDataSet.UnitDataTable> { }
    public class VIPTableAdapter : DORDANORTableAdapter<DORDANORDataSet.VIPDataTable> { }
}
