using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;

namespace DORDANOR.ReportDataSetTableAdapters
{
    /// <summary>
    /// Shared base of the Report.mdb adapters. Fill and Update work on the table's own columns:
    /// SELECT lists them, INSERT/UPDATE/DELETE go by the primary key only, and an AutoIncrement
    /// key gets the database's key back after its INSERT.
    /// </summary>
    public class ReportTableAdapter<TTable> : Component where TTable : DataTable
    {
        OleDbConnection connection;

        public bool ClearBeforeFill { get; set; } = true;

        // Made on first use, after Program has added the password to the connection string.
        internal OleDbConnection Connection
        {
            get => connection ?? (connection = new OleDbConnection(global::DORDANOR.Properties.Settings.Default.ReportConnectionString));
            set => connection = value;
        }

        protected OleDbCommand Command(string sql, params object[] args)
        {
            OleDbCommand cmd = new OleDbCommand(sql, Connection);
            foreach (object a in args)
                cmd.Parameters.Add(new OleDbParameter { Value = a });
            return cmd;
        }

        T Run<T>(OleDbCommand cmd, Func<OleDbCommand, T> run)
        {
            bool open = cmd.Connection.State == ConnectionState.Open;
            if (!open)
                cmd.Connection.Open();
            try { return run(cmd); }
            finally { if (!open) cmd.Connection.Close(); }
        }

        protected object Scalar(string sql, params object[] args) { return Run(Command(sql, args), c => c.ExecuteScalar()); }
        protected int Execute(string sql, params object[] args) { return Run(Command(sql, args), c => c.ExecuteNonQuery()); }

        static string Q(DataColumn c) { return "[" + c.ColumnName + "]"; }

        protected virtual string Select(TTable table)
        {
            return "SELECT " + string.Join(", ", table.Columns.Cast<DataColumn>().Select(Q)) + " FROM [" + table.TableName + "]";
        }

        protected int FillBy(TTable table, string where, params object[] args)
        {
            if (ClearBeforeFill)
                table.Clear();
            return new OleDbDataAdapter(Command(Select(table) + where, args)).Fill(table);
        }

        public virtual int Fill(TTable table) { return FillBy(table, ""); }

        public int Update(TTable table)
        {
            string name = "[" + table.TableName + "]";
            DataColumn[] cols = table.Columns.Cast<DataColumn>().Where(c => !c.AutoIncrement).ToArray();
            DataColumn[] key = table.PrimaryKey;
            DataColumn auto = key.FirstOrDefault(c => c.AutoIncrement);
            string where = " WHERE " + string.Join(" AND ", key.Select(c => Q(c) + " = ?"));
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            adapter.InsertCommand = Bind(Command("INSERT INTO " + name + " (" + string.Join(", ", cols.Select(Q)) + ") VALUES ("
                + string.Join(", ", cols.Select(c => "?")) + ")"), cols, DataRowVersion.Current);
            if (key.Length > 0)
            {
                adapter.UpdateCommand = Bind(Bind(Command("UPDATE " + name + " SET " + string.Join(", ", cols.Select(c => Q(c) + " = ?")) + where),
                    cols, DataRowVersion.Current), key, DataRowVersion.Original);
                adapter.DeleteCommand = Bind(Command("DELETE FROM " + name + where), key, DataRowVersion.Original);
            }
            if (auto != null)
                adapter.RowUpdated += (s, e) =>
                {
                    if (e.StatementType == StatementType.Insert && e.Status == UpdateStatus.Continue)
                        e.Row[auto] = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection).ExecuteScalar();
                };
            return adapter.Update(table);
        }

        static OleDbCommand Bind(OleDbCommand cmd, DataColumn[] cols, DataRowVersion version)
        {
            foreach (DataColumn c in cols)
                cmd.Parameters.Add(new OleDbParameter { SourceColumn = c.ColumnName, SourceVersion = version });
            return cmd;
        }
    }

    public class DeviceTableAdapter : ReportTableAdapter<ReportDataSet.DeviceDataTable> { }

    public class SGroupTableAdapter : ReportTableAdapter<ReportDataSet.SGroupDataTable>
    {
        // The database deletes the group's Stock rows with it (trigger in Report.sql).
        public int DeleteGID(int GID) { return Execute("DELETE FROM [SGroup] WHERE [GID] = ?", GID); }
    }

    public class LogTableAdapter : ReportTableAdapter<ReportDataSet.LogDataTable>
    {
        public int FillPartByMAC(ReportDataSet.LogDataTable table, string MAC) { return FillBy(table, " WHERE [MAC] = ?", MAC); }

        public int FillPartByMACFID(ReportDataSet.LogDataTable table, string MAC, long FIDmin, long FIDmax)
        {
            return FillBy(table, " WHERE [MAC] = ? AND [FID] BETWEEN ? AND ?", MAC, (int)FIDmin, (int)FIDmax);
        }

        public DateTime? DT_Max() { return Date(Scalar("SELECT MAX([DateTime]) FROM [Log]")); }
        public DateTime? DT_Min() { return Date(Scalar("SELECT MIN([DateTime]) FROM [Log]")); }

        static DateTime? Date(object v) { return v == null || v is DBNull ? (DateTime?)null : Convert.ToDateTime(v, CultureInfo.InvariantCulture); }

        public int Delete_DT_BigE(DateTime dt) { return Execute("DELETE FROM [Log] WHERE [DateTime] >= ?", dt); }
        public int Delete_DT_Small(DateTime dt) { return Execute("DELETE FROM [Log] WHERE [DateTime] < ?", dt); }
    }

    // Lines are trimmed by their receipt's date: PC lines carry no date of their own.
    public class LogItemTableAdapter : ReportTableAdapter<ReportDataSet.LogItemDataTable>
    {
        const string Delete = "DELETE FROM [LogItem] WHERE EXISTS (SELECT * FROM [Log] WHERE [Log].[MAC] = [LogItem].[MAC] AND [Log].[FID] = [LogItem].[FID] AND [Log].[DateTime] ";

        public int FillPartByMAC(ReportDataSet.LogItemDataTable table, string MAC) { return FillBy(table, " WHERE [MAC] = ?", MAC); }
        public int Delete_DT_BigE(DateTime dt) { return Execute(Delete + ">= ?)", dt); }
        public int Delete_DT_Small(DateTime dt) { return Execute(Delete + "< ?)", dt); }
    }

    public class StockTableAdapter : ReportTableAdapter<ReportDataSet.StockDataTable> { }

    public class StockItemTableAdapter : ReportTableAdapter<ReportDataSet.StockItemDataTable>
    {
        public int FillPart(ReportDataSet.StockItemDataTable table) { return Fill(table); }
        public int Delete_DT_BigE(DateTime dt) { return Execute("DELETE FROM [StockItem] WHERE [DateTime] >= ?", dt); }
        public int Delete_DT_Small(DateTime dt) { return Execute("DELETE FROM [StockItem] WHERE [DateTime] < ?", dt); }
    }

    public class HistoryTableAdapter : ReportTableAdapter<ReportDataSet.HistoryDataTable> { }

    public class ExprTableAdapter : ReportTableAdapter<ReportDataSet.ExprDataTable> { }

    public class ExcelTableAdapter : ReportTableAdapter<ReportDataSet.ExcelDataTable> { }

    public class rPLUTableAdapter : ReportTableAdapter<ReportDataSet.rPLUDataTable> { }

    public class rUnitTableAdapter : ReportTableAdapter<ReportDataSet.rUnitDataTable> { }

    public class rLogsTypeTableAdapter : ReportTableAdapter<ReportDataSet.rLogsTypeDataTable> { }

    public class rStockTypeTableAdapter : ReportTableAdapter<ReportDataSet.rStockTypeDataTable> { }

    /// <summary>
    /// The sale lines that pass ReportForm's filter. SetFilter takes the WHERE text the form
    /// builds over [Log], [LogItem], [Device], [SGroup], [rPLU] and [rUnit].
    /// </summary>
    public class ResultLogItemTableAdapter : ReportTableAdapter<ReportDataSet.ResultLogItemDataTable>
    {
        string filter = "TRUE";

        public void SetFilter(string where) { filter = where; }

        protected override string Select(ReportDataSet.ResultLogItemDataTable table)
        {
            return "SELECT [Log].[MAC], [Device].[Name], [Log].[FID], [Log].[DateTime], [Log].[SID], [Log].[Salesman], [LogItem].[SubID], "
                + "[LogItem].[Type], [LogItem].[PLU], [LogItem].[PLUName], [LogItem].[Class], [LogItem].[Dept], [LogItem].[Amount], "
                + "[LogItem].[Unit], [LogItem].[UnitPrice], [LogItem].[Price], [LogItem].[Cost], [LogItem].[Tax], [LogItem].[Text1], "
                + "[LogItem].[Text2], [LogItem].[Text3], [LogItem].[Text4], [LogItem].[CoFID] "
                + "FROM ((((([Log] INNER JOIN [LogItem] ON ([Log].[MAC] = [LogItem].[MAC] AND [Log].[FID] = [LogItem].[FID])) "
                + "INNER JOIN [Device] ON [Log].[MAC] = [Device].[MAC]) INNER JOIN [SGroup] ON [SGroup].[GID] = [Device].[GID]) "
                + "LEFT JOIN [rPLU] ON [LogItem].[PLU] = [rPLU].[PLUID]) LEFT JOIN [rUnit] ON [LogItem].[Unit] = [rUnit].[UnitID])";
        }

        public override int Fill(ReportDataSet.ResultLogItemDataTable table)
        {
            return FillBy(table, " WHERE " + filter + " ORDER BY [LogItem].[MAC], [LogItem].[FID], [LogItem].[SubID]");
        }
    }

    /// <summary>The receipts that pass ReportForm's filter (fields of [Log], [Device] and [SGroup] only).</summary>
    public class ResultLogTableAdapter : ReportTableAdapter<ReportDataSet.ResultLogDataTable>
    {
        string filter = "TRUE";

        public void SetFilter(string where) { filter = where; }

        protected override string Select(ReportDataSet.ResultLogDataTable table)
        {
            return "SELECT " + string.Join(", ", table.Columns.Cast<DataColumn>().Select(c => (c.ColumnName == "Name" ? "[Device]" : "[Log]") + ".[" + c.ColumnName + "]"))
                + " FROM ([Log] INNER JOIN [Device] ON [Log].[MAC] = [Device].[MAC]) INNER JOIN [SGroup] ON [SGroup].[GID] = [Device].[GID]";
        }

        public override int Fill(ReportDataSet.ResultLogDataTable table)
        {
            return FillBy(table, " WHERE " + filter + " ORDER BY [Log].[MAC], [Log].[FID]");
        }
    }

    // Declared by ReportForm's designer; nothing fills them.
    public class AllLogsTableAdapter : ReportTableAdapter<DataTable> { }

    public class AllStocksTableAdapter : ReportTableAdapter<DataTable> { }
}
