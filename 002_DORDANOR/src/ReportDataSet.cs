using System;
using System.Data;

namespace DORDANOR
{
    /// <summary>
    /// Typed DataSet over Report.mdb (sales logs, stock, report filters) plus the in-memory
    /// StockMultiItem and StockExcelItem tables.
    /// </summary>
    public partial class ReportDataSet : DataSet
    {
        public ReportDataSet()
        {
            DataSetName = "ReportDataSet";
            Tables.AddRange(new DataTable[] {
                Device = new DeviceDataTable(), SGroup = new SGroupDataTable(), Log = new LogDataTable(),
                LogItem = new LogItemDataTable(), Stock = new StockDataTable(), StockItem = new StockItemDataTable(),
                History = new HistoryDataTable(), Expr = new ExprDataTable(), Excel = new ExcelDataTable(),
                ResultLogItem = new ResultLogItemDataTable(), ResultLog = new ResultLogDataTable(),
                rPLU = new rPLUDataTable(), rUnit = new rUnitDataTable(), rLogsType = new rLogsTypeDataTable(),
                rStockType = new rStockTypeDataTable(), StockMultiItem = new StockMultiItemDataTable(),
                StockExcelItem = new StockExcelItemDataTable() });
            // No constraint: Stock is filled before SGroup, and SGroup is refilled while Stock rows stay.
            Relations.Add("SGroup_Stock", SGroup.Columns["GID"], Stock.Columns["GID"], false);
        }

        public DeviceDataTable Device { get; private set; }
        public SGroupDataTable SGroup { get; private set; }
        public LogDataTable Log { get; private set; }
        public LogItemDataTable LogItem { get; private set; }
        public StockDataTable Stock { get; private set; }
        public StockItemDataTable StockItem { get; private set; }
        public HistoryDataTable History { get; private set; }
        public ExprDataTable Expr { get; private set; }
        public ExcelDataTable Excel { get; private set; }
        public ResultLogItemDataTable ResultLogItem { get; private set; }
        public ResultLogDataTable ResultLog { get; private set; }
        public rPLUDataTable rPLU { get; private set; }
        public rUnitDataTable rUnit { get; private set; }
        public rLogsTypeDataTable rLogsType { get; private set; }
        public rStockTypeDataTable rStockType { get; private set; }
        public StockMultiItemDataTable StockMultiItem { get; private set; }
        public StockExcelItemDataTable StockExcelItem { get; private set; }

        const string Pay = "Payment_Total Tax Cost DisRound Sfee Payment_Card Payment_Other_1 Payment_Other_2 Payment_Other_3";
        const string EPay = "Alipay WXpay Epay2 Epay3 Epay4 Epay5 Epay6 Epay7 JKYpay JKYpay_Gift JKYcg JKYcg_Gift";

        /// <summary>Shared base of the typed tables: columns are added by name lists.</summary>
        public class Table<TRow> : TypedTable<TRow> where TRow : DataRow
        {
            protected static readonly Type S = typeof(string), I = typeof(int), D = typeof(decimal), T = typeof(DateTime), B = typeof(bool);

            protected Table(string name, Func<DataRowBuilder, TRow> make) : base(name, make) { }

            protected void C(Type type, string names, object def = null)
            {
                foreach (string n in names.Split(' '))
                {
                    DataColumn c = Columns.Add(n, type);
                    if (def != null)
                        c.DefaultValue = def;
                }
            }

            // auto: the key counts down from -1 until the database gives the row its real key.
            protected void Key(string names, bool auto = false)
            {
                PrimaryKey = Array.ConvertAll(names.Split(' '), n => Columns[n]);
                if (auto)
                {
                    PrimaryKey[0].AutoIncrement = true;
                    PrimaryKey[0].AutoIncrementSeed = PrimaryKey[0].AutoIncrementStep = -1;
                }
            }

        }

        public class DeviceDataTable : Table<DeviceRow>
        {
            public DeviceDataTable() : base("Device", b => new DeviceRow(b))
            {
                C(S, "MAC Name"); C(I, "GID"); C(I, "FIDed", 0);
                Key("MAC");
            }
            public DeviceRow NewDeviceRow() { return (DeviceRow)NewRow(); }
            public void AddDeviceRow(DeviceRow row) { Rows.Add(row); }
            public DeviceRow FindByMAC(string MAC) { return Find(MAC); }
        }

        public class DeviceRow : DataRow
        {
            internal DeviceRow(DataRowBuilder b) : base(b) { }
            public string MAC { get => (string)this["MAC"]; set => this["MAC"] = value; }
            public string Name { get => (string)this["Name"]; set => this["Name"] = value; }
            public int GID { get => (int)this["GID"]; set => this["GID"] = value; }
            public int FIDed { get => (int)this["FIDed"]; set => this["FIDed"] = value; }
        }

        public class SGroupDataTable : Table<SGroupRow>
        {
            public SGroupDataTable() : base("SGroup", b => new SGroupRow(b)) { C(I, "GID"); C(S, "Name"); Key("GID"); }
            public SGroupRow NewSGroupRow() { return (SGroupRow)NewRow(); }
            public void AddSGroupRow(SGroupRow row) { Rows.Add(row); }
            public SGroupRow FindByGID(int GID) { return Find(GID); }
        }

        public class SGroupRow : DataRow
        {
            internal SGroupRow(DataRowBuilder b) : base(b) { }
            public int GID { get => (int)this["GID"]; set => this["GID"] = value; }
            public string Name { get => (string)this["Name"]; set => this["Name"] = value; }
            public StockRow[] GetStockRows() { return (StockRow[])GetChildRows("SGroup_Stock"); }
        }

        public class LogDataTable : Table<LogRow>
        {
            public LogDataTable() : base("Log", b => new LogRow(b))
            {
                C(S, "MAC"); C(I, "FID"); C(T, "DateTime"); C(I, "SID Salesman SubNo"); C(D, Pay); C(D, EPay, 0m);
                Key("MAC FID");
            }
            public LogRow NewLogRow() { return (LogRow)NewRow(); }
            public void AddLogRow(LogRow row) { Rows.Add(row); }
            public LogRow FindByMACFID(string MAC, int FID) { return Find(MAC, FID); }
        }

        public class LogRow : DataRow
        {
            internal LogRow(DataRowBuilder b) : base(b) { }
            public string MAC { get => (string)this["MAC"]; set => this["MAC"] = value; }
            public int FID { get => (int)this["FID"]; set => this["FID"] = value; }
            public DateTime DateTime { get => (DateTime)this["DateTime"]; set => this["DateTime"] = value; }
            public int SID { get => (int)this["SID"]; set => this["SID"] = value; }
            public int Salesman { get => (int)this["Salesman"]; set => this["Salesman"] = value; }
            public int SubNo { get => (int)this["SubNo"]; set => this["SubNo"] = value; }
            public decimal Payment_Total { get => (decimal)this["Payment_Total"]; set => this["Payment_Total"] = value; }
            public decimal Tax { get => (decimal)this["Tax"]; set => this["Tax"] = value; }
            public decimal Cost { get => (decimal)this["Cost"]; set => this["Cost"] = value; }
            public decimal DisRound { get => (decimal)this["DisRound"]; set => this["DisRound"] = value; }
            public decimal Sfee { get => (decimal)this["Sfee"]; set => this["Sfee"] = value; }
            public decimal Payment_Card { get => (decimal)this["Payment_Card"]; set => this["Payment_Card"] = value; }
            public decimal Payment_Other_1 { get => (decimal)this["Payment_Other_1"]; set => this["Payment_Other_1"] = value; }
            public decimal Payment_Other_2 { get => (decimal)this["Payment_Other_2"]; set => this["Payment_Other_2"] = value; }
            public decimal Payment_Other_3 { get => (decimal)this["Payment_Other_3"]; set => this["Payment_Other_3"] = value; }
            public decimal Alipay { get => (decimal)this["Alipay"]; set => this["Alipay"] = value; }
            public decimal WXpay { get => (decimal)this["WXpay"]; set => this["WXpay"] = value; }
            public decimal Epay2 { get => (decimal)this["Epay2"]; set => this["Epay2"] = value; }
            public decimal Epay3 { get => (decimal)this["Epay3"]; set => this["Epay3"] = value; }
            public decimal Epay4 { get => (decimal)this["Epay4"]; set => this["Epay4"] = value; }
            public decimal Epay5 { get => (decimal)this["Epay5"]; set => this["Epay5"] = value; }
            public decimal Epay6 { get => (decimal)this["Epay6"]; set => this["Epay6"] = value; }
            public decimal Epay7 { get => (decimal)this["Epay7"]; set => this["Epay7"] = value; }
            public decimal JKYpay { get => (decimal)this["JKYpay"]; set => this["JKYpay"] = value; }
            public decimal JKYpay_Gift { get => (decimal)this["JKYpay_Gift"]; set => this["JKYpay_Gift"] = value; }
            public decimal JKYcg { get => (decimal)this["JKYcg"]; set => this["JKYcg"] = value; }
            public decimal JKYcg_Gift { get => (decimal)this["JKYcg_Gift"]; set => this["JKYcg_Gift"] = value; }
        }

        // No key: only inserts are written, and receipt lines with SubID 0 may repeat.
        public class LogItemDataTable : Table<LogItemRow>
        {
            public LogItemDataTable() : base("LogItem", b => new LogItemRow(b))
            {
                C(S, "MAC"); C(I, "FID SubID"); C(T, "DateTime"); C(I, "Type PLU"); C(S, "PLUName"); C(I, "Class Dept");
                C(D, "Amount"); C(I, "Unit"); C(D, "UnitPrice Price Cost Tax"); C(S, "Text1 Text2 Text3 Text4"); C(I, "CoFID");
            }
            public LogItemRow NewLogItemRow() { return (LogItemRow)NewRow(); }
            public void AddLogItemRow(LogItemRow row) { Rows.Add(row); }
        }

        public class LogItemRow : DataRow
        {
            internal LogItemRow(DataRowBuilder b) : base(b) { }
            public string MAC { get => (string)this["MAC"]; set => this["MAC"] = value; }
            public int FID { get => (int)this["FID"]; set => this["FID"] = value; }
            public int SubID { get => (int)this["SubID"]; set => this["SubID"] = value; }
            public DateTime DateTime { get => (DateTime)this["DateTime"]; set => this["DateTime"] = value; }
            public int Type { get => (int)this["Type"]; set => this["Type"] = value; }
            public int PLU { get => (int)this["PLU"]; set => this["PLU"] = value; }
            public string PLUName { get => (string)this["PLUName"]; set => this["PLUName"] = value; }
            public int Class { get => (int)this["Class"]; set => this["Class"] = value; }
            public int Dept { get => (int)this["Dept"]; set => this["Dept"] = value; }
            public decimal Amount { get => (decimal)this["Amount"]; set => this["Amount"] = value; }
            public int Unit { get => (int)this["Unit"]; set => this["Unit"] = value; }
            public decimal UnitPrice { get => (decimal)this["UnitPrice"]; set => this["UnitPrice"] = value; }
            public decimal Price { get => (decimal)this["Price"]; set => this["Price"] = value; }
            public decimal Cost { get => (decimal)this["Cost"]; set => this["Cost"] = value; }
            public decimal Tax { get => (decimal)this["Tax"]; set => this["Tax"] = value; }
            public string Text1 { get => (string)this["Text1"]; set => this["Text1"] = value; }
            public string Text2 { get => (string)this["Text2"]; set => this["Text2"] = value; }
            public string Text3 { get => (string)this["Text3"]; set => this["Text3"] = value; }
            public string Text4 { get => (string)this["Text4"]; set => this["Text4"] = value; }
            public int CoFID { get => (int)this["CoFID"]; set => this["CoFID"] = value; }
        }

        public class StockDataTable : Table<StockRow>
        {
            public StockDataTable() : base("Stock", b => new StockRow(b))
            {
                C(I, "GID PLU Unit"); C(D, "Amount"); C(T, "STakingTime"); C(D, "Spoilage In_Amount AmountSP"); C(I, "UnitSP");
                C(D, "SpoilageSP In_AmountSP In_Money SafetyStock"); C(B, "LowStock"); C(D, "Order", 0m); C(B, "Sped");
                C(I, "KID"); C(T, "KID_Time");
                Key("GID PLU");
            }
            public StockRow NewStockRow() { return (StockRow)NewRow(); }
            public void AddStockRow(StockRow row) { Rows.Add(row); }
            public StockRow FindByGIDPLU(int GID, int PLU) { return Find(GID, PLU); }
        }

        public class StockRow : DataRow
        {
            internal StockRow(DataRowBuilder b) : base(b) { }
            public int GID { get => (int)this["GID"]; set => this["GID"] = value; }
            public int PLU { get => (int)this["PLU"]; set => this["PLU"] = value; }
            public int Unit { get => (int)this["Unit"]; set => this["Unit"] = value; }
            public decimal Amount { get => (decimal)this["Amount"]; set => this["Amount"] = value; }
            public DateTime STakingTime { get => (DateTime)this["STakingTime"]; set => this["STakingTime"] = value; }
            public decimal Spoilage { get => (decimal)this["Spoilage"]; set => this["Spoilage"] = value; }
            public decimal In_Amount { get => (decimal)this["In_Amount"]; set => this["In_Amount"] = value; }
            public decimal AmountSP { get => (decimal)this["AmountSP"]; set => this["AmountSP"] = value; }
            public int UnitSP { get => (int)this["UnitSP"]; set => this["UnitSP"] = value; }
            public decimal SpoilageSP { get => (decimal)this["SpoilageSP"]; set => this["SpoilageSP"] = value; }
            public decimal In_AmountSP { get => (decimal)this["In_AmountSP"]; set => this["In_AmountSP"] = value; }
            public decimal In_Money { get => (decimal)this["In_Money"]; set => this["In_Money"] = value; }
            public decimal SafetyStock { get => (decimal)this["SafetyStock"]; set => this["SafetyStock"] = value; }
            public bool LowStock { get => (bool)this["LowStock"]; set => this["LowStock"] = value; }
            public decimal Order { get => (decimal)this["Order"]; set => this["Order"] = value; }
            public bool Sped { get => (bool)this["Sped"]; set => this["Sped"] = value; }
            public int KID { get => (int)this["KID"]; set => this["KID"] = value; }
            public DateTime KID_Time { get => (DateTime)this["KID_Time"]; set => this["KID_Time"] = value; }
        }

        public class StockItemDataTable : Table<StockItemRow>
        {
            public StockItemDataTable() : base("StockItem", b => new StockItemRow(b))
            {
                C(I, "KID GID"); C(S, "MAC"); C(I, "FID SubID"); C(T, "DateTime"); C(I, "Type PLU Unit"); C(D, "Amount UnitPrice Price");
                Key("KID", true);
            }
            public StockItemRow NewStockItemRow() { return (StockItemRow)NewRow(); }
            public void AddStockItemRow(StockItemRow row) { Rows.Add(row); }
        }

        public class StockItemRow : DataRow
        {
            internal StockItemRow(DataRowBuilder b) : base(b) { }
            public int KID { get => (int)this["KID"]; set => this["KID"] = value; }
            public int GID { get => (int)this["GID"]; set => this["GID"] = value; }
            public string MAC { get => (string)this["MAC"]; set => this["MAC"] = value; }
            public int FID { get => (int)this["FID"]; set => this["FID"] = value; }
            public int SubID { get => (int)this["SubID"]; set => this["SubID"] = value; }
            public DateTime DateTime { get => (DateTime)this["DateTime"]; set => this["DateTime"] = value; }
            public int Type { get => (int)this["Type"]; set => this["Type"] = value; }
            public int PLU { get => (int)this["PLU"]; set => this["PLU"] = value; }
            public int Unit { get => (int)this["Unit"]; set => this["Unit"] = value; }
            public decimal Amount { get => (decimal)this["Amount"]; set => this["Amount"] = value; }
            public decimal UnitPrice { get => (decimal)this["UnitPrice"]; set => this["UnitPrice"] = value; }
            public decimal Price { get => (decimal)this["Price"]; set => this["Price"] = value; }
        }

        public class HistoryDataTable : Table<HistoryRow>
        {
            public HistoryDataTable() : base("History", b => new HistoryRow(b)) { C(S, "FileName"); C(T, "Start End"); Key("FileName"); }
            public HistoryRow NewHistoryRow() { return (HistoryRow)NewRow(); }
            public void AddHistoryRow(HistoryRow row) { Rows.Add(row); }
            public HistoryRow FindByFileName(string FileName) { return Find(FileName); }
        }

        public class HistoryRow : DataRow
        {
            internal HistoryRow(DataRowBuilder b) : base(b) { }
            public string FileName { get => (string)this["FileName"]; set => this["FileName"] = value; }
            public DateTime Start { get => (DateTime)this["Start"]; set => this["Start"] = value; }
            public DateTime End { get => (DateTime)this["End"]; set => this["End"] = value; }
        }

        public class ExprDataTable : Table<ExprRow>
        {
            public ExprDataTable() : base("Expr", b => new ExprRow(b))
            {
                C(I, "ID"); C(B, "Not"); C(S, "AndOr Field Op Expr1 Expr2 Display");
                Key("ID", true);
            }
            public ExprRow AddExprRow(bool Not, string AndOr, string Field, string Op, string Expr1, string Expr2, string Display)
            {
                ExprRow row = (ExprRow)NewRow();
                row.ItemArray = new object[] { null, Not, AndOr, Field, Op, Expr1, Expr2, Display };
                Rows.Add(row);
                return row;
            }
        }

        public class ExprRow : DataRow
        {
            internal ExprRow(DataRowBuilder b) : base(b) { }
            public bool Not { get => (bool)this["Not"]; set => this["Not"] = value; }
            public string AndOr { get => (string)this["AndOr"]; set => this["AndOr"] = value; }
            public string Field { get => (string)this["Field"]; set => this["Field"] = value; }
            public string Op { get => (string)this["Op"]; set => this["Op"] = value; }
            public string Expr1 { get => (string)this["Expr1"]; set => this["Expr1"] = value; }
            public string Expr2 { get => (string)this["Expr2"]; set => this["Expr2"] = value; }
            public string Display { get => (string)this["Display"]; set => this["Display"] = value; }
        }

        public class ExcelDataTable : Table<ExcelRow>
        {
            public ExcelDataTable() : base("Excel", b => new ExcelRow(b)) { C(I, "ID"); C(S, "Field"); Key("ID", true); }
            public ExcelRow AddExcelRow(string Field)
            {
                ExcelRow row = (ExcelRow)NewRow();
                row.Field = Field;
                Rows.Add(row);
                return row;
            }
        }

        public class ExcelRow : DataRow
        {
            internal ExcelRow(DataRowBuilder b) : base(b) { }
            public string Field { get => (string)this["Field"]; set => this["Field"] = value; }
        }

        // Filter results (read only). Weight and Count are worked out by ReportForm after the fill.
        public class ResultLogItemDataTable : Table<ResultLogItemRow>
        {
            public ResultLogItemDataTable() : base("ResultLogItem", b => new ResultLogItemRow(b))
            {
                C(S, "MAC Name"); C(I, "FID"); C(T, "DateTime"); C(I, "SID Salesman SubID Type PLU"); C(S, "PLUName");
                C(I, "Class Dept"); C(D, "Amount"); C(I, "Unit"); C(D, "UnitPrice Price Cost Tax");
                C(S, "Text1 Text2 Text3 Text4"); C(I, "CoFID"); C(D, "Weight Count");
            }
        }

        public class ResultLogItemRow : DataRow
        {
            internal ResultLogItemRow(DataRowBuilder b) : base(b) { }
            public int Unit { get => (int)this["Unit"]; set => this["Unit"] = value; }
            public decimal Amount { get => (decimal)this["Amount"]; set => this["Amount"] = value; }
            public decimal Weight { get => (decimal)this["Weight"]; set => this["Weight"] = value; }
            public decimal Count { get => (decimal)this["Count"]; set => this["Count"] = value; }
        }

        public class ResultLogDataTable : Table<ResultLogRow>
        {
            public ResultLogDataTable() : base("ResultLog", b => new ResultLogRow(b))
            {
                C(S, "MAC Name"); C(I, "FID"); C(T, "DateTime"); C(I, "SID Salesman SubNo"); C(D, Pay); C(D, EPay);
            }
        }

        public class ResultLogRow : DataRow
        {
            internal ResultLogRow(DataRowBuilder b) : base(b) { }
        }

        public class rPLUDataTable : Table<rPLURow>
        {
            public rPLUDataTable() : base("rPLU", b => new rPLURow(b)) { C(I, "PLUID"); C(S, "Name"); C(I, "UnitID"); Key("PLUID"); }
            public rPLURow NewrPLURow() { return (rPLURow)NewRow(); }
            public void AddrPLURow(rPLURow row) { Rows.Add(row); }
            public rPLURow FindByPLUID(int PLUID) { return Find(PLUID); }
        }

        public class rPLURow : DataRow
        {
            internal rPLURow(DataRowBuilder b) : base(b) { }
            public int PLUID { get => (int)this["PLUID"]; set => this["PLUID"] = value; }
            public string Name { get => (string)this["Name"]; set => this["Name"] = value; }
            public int UnitID { get => (int)this["UnitID"]; set => this["UnitID"] = value; }
        }

        public class rUnitDataTable : Table<rUnitRow>
        {
            public rUnitDataTable() : base("rUnit", b => new rUnitRow(b)) { C(I, "UnitID"); C(S, "Name"); Key("UnitID"); }
        }

        public class rUnitRow : DataRow
        {
            internal rUnitRow(DataRowBuilder b) : base(b) { }
        }

        public class rLogsTypeDataTable : Table<rLogsTypeRow>
        {
            public rLogsTypeDataTable() : base("rLogsType", b => new rLogsTypeRow(b)) { C(I, "TypeID"); C(S, "Name"); Key("TypeID"); }
            public rLogsTypeRow NewrLogsTypeRow() { return (rLogsTypeRow)NewRow(); }
            public void AddrLogsTypeRow(rLogsTypeRow row) { Rows.Add(row); }
            public rLogsTypeRow FindByTypeID(int TypeID) { return Find(TypeID); }
        }

        public class rLogsTypeRow : DataRow
        {
            internal rLogsTypeRow(DataRowBuilder b) : base(b) { }
            public int TypeID { get => (int)this["TypeID"]; set => this["TypeID"] = value; }
            public string Name { get => (string)this["Name"]; set => this["Name"] = value; }
        }

        public class rStockTypeDataTable : Table<rStockTypeRow>
        {
            public rStockTypeDataTable() : base("rStockType", b => new rStockTypeRow(b)) { C(I, "TypeID"); C(S, "Name"); Key("TypeID"); }
            public rStockTypeRow NewrStockTypeRow() { return (rStockTypeRow)NewRow(); }
            public void AddrStockTypeRow(rStockTypeRow row) { Rows.Add(row); }
            public rStockTypeRow FindByTypeID(int TypeID) { return Find(TypeID); }
        }

        public class rStockTypeRow : DataRow
        {
            internal rStockTypeRow(DataRowBuilder b) : base(b) { }
            public int TypeID { get => (int)this["TypeID"]; set => this["TypeID"] = value; }
            public string Name { get => (string)this["Name"]; set => this["Name"] = value; }
        }

        // In memory only: the multi-item stock entry (Type -1 = no entry).
        public class StockMultiItemDataTable : Table<StockMultiItemRow>
        {
            public StockMultiItemDataTable() : base("StockMultiItem", b => new StockMultiItemRow(b))
            {
                C(I, "PLU"); C(T, "STakingTime"); C(D, "Stock"); C(I, "Unit"); C(D, "StockSP"); C(I, "UnitSP"); C(D, "SafetyStock");
                C(B, "LowStock"); C(I, "Type"); C(D, "Amount Unit_Price PriceIn PriceOut");
                Key("PLU");
            }
            public StockMultiItemRow NewStockMultiItemRow() { return (StockMultiItemRow)NewRow(); }
            public void AddStockMultiItemRow(StockMultiItemRow row) { Rows.Add(row); }
            public StockMultiItemRow FindByPLU(int PLU) { return Find(PLU); }
        }

        public class StockMultiItemRow : DataRow
        {
            internal StockMultiItemRow(DataRowBuilder b) : base(b) { }
            public int PLU { get => (int)this["PLU"]; set => this["PLU"] = value; }
            public DateTime STakingTime { get => (DateTime)this["STakingTime"]; set => this["STakingTime"] = value; }
            public decimal Stock { get => (decimal)this["Stock"]; set => this["Stock"] = value; }
            public int Unit { get => (int)this["Unit"]; set => this["Unit"] = value; }
            public decimal StockSP { get => (decimal)this["StockSP"]; set => this["StockSP"] = value; }
            public int UnitSP { get => (int)this["UnitSP"]; set => this["UnitSP"] = value; }
            public decimal SafetyStock { get => (decimal)this["SafetyStock"]; set => this["SafetyStock"] = value; }
            public bool LowStock { get => (bool)this["LowStock"]; set => this["LowStock"] = value; }
            public int Type { get => (int)this["Type"]; set => this["Type"] = value; }
            public decimal Amount { get => (decimal)this["Amount"]; set => this["Amount"] = value; }
            public decimal Unit_Price { get => (decimal)this["Unit_Price"]; set => this["Unit_Price"] = value; }
            public decimal PriceIn { get => (decimal)this["PriceIn"]; set => this["PriceIn"] = value; }
            public decimal PriceOut { get => (decimal)this["PriceOut"]; set => this["PriceOut"] = value; }
        }

        // In memory only: rows read from a stock spreadsheet.
        public class StockExcelItemDataTable : Table<StockExcelItemRow>
        {
            public StockExcelItemDataTable() : base("StockExcelItem", b => new StockExcelItemRow(b))
            {
                C(I, "Type PLU Unit"); C(D, "Amount Unit_Price Total_Price");
            }
        }

        public class StockExcelItemRow : DataRow
        {
            internal StockExcelItemRow(DataRowBuilder b) : base(b) { }
            public int Type { get => (int)this["Type"]; set => this["Type"] = value; }
            public int PLU { get => (int)this["PLU"]; set => this["PLU"] = value; }
            public int Unit { get => (int)this["Unit"]; set => this["Unit"] = value; }
            public decimal Amount { get => (decimal)this["Amount"]; set => this["Amount"] = value; }
            public decimal Unit_Price { get => (decimal)this["Unit_Price"]; set => this["Unit_Price"] = value; }
            public decimal Total_Price { get => (decimal)this["Total_Price"]; set => this["Total_Price"] = value; }
        }
    }
}
