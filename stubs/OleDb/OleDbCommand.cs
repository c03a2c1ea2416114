// Stand-in for the Jet OLE DB provider's command (System.Data.OleDb): runs the program's Jet SQL on SQLite and writes Excel 8.0 targets through NPOI.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        // String literals and [names] are kept; #date# literals become the stored DateTime text.
        static readonly Regex Tokens = new Regex(@"'(?:[^']|'')*'|\[[^\]]*\]|#([^#\r\n]+)#|@@IDENTITY\b", RegexOptions.IgnoreCase);
        static readonly Regex SelectInto = new Regex(@"^\s*SELECT\s+(.*?)\s+INTO\s+(\[[^\]]*\](?:\.\[[^\]]*\])?|\w+)\s+(FROM\b.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex ExcelTarget = new Regex(@"^\[Excel 8\.0;Database=([^\]]*)\]\.\[([^\]]*)\]$", RegexOptions.IgnoreCase);
        static readonly Regex ExternalTable = new Regex(@"\[([^\];]+);[^\]]*\]\.");
        static readonly Regex DateText = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$");
        const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        // None: DbDataAdapter.Update then counts each row's changes through ExecuteNonQuery.
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        public new OleDbParameterCollection Parameters { get { return parameters; } }
        public new OleDbTransaction Transaction { get; set; }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OleDbConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OleDbTransaction)value; } }

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }
        public override int ExecuteNonQuery() { int affected; Run(out affected); return affected; }
        public override object ExecuteScalar() { int affected; DataTable t = Run(out affected); return t.Columns.Count > 0 && t.Rows.Count > 0 ? t.Rows[0][0] : null; }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { int affected; return Run(out affected).CreateDataReader(); }

        // The statement's rows, read in full.
        DataTable Run(out int affected)
        {
            if (Connection == null || Connection.Sqlite == null)
                throw new InvalidOperationException("The connection is not open.");
            string sql = Tokens.Replace(CommandText, m => m.Groups[1].Success
                ? "'" + DateTime.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture).ToString(DateFormat, CultureInfo.InvariantCulture) + "'"
                : m.Value[0] == '@' ? "last_insert_rowid()" : m.Value);
            string xls = null, sheet = null;
            Match into = SelectInto.Match(sql);
            if (into.Success) {
                Match excel = ExcelTarget.Match(into.Groups[2].Value);
                if (excel.Success) {
                    xls = excel.Groups[1].Value.Replace('\\', '/');
                    sheet = excel.Groups[2].Value;
                    sql = "SELECT " + into.Groups[1].Value + " " + into.Groups[3].Value;
                } else
                    sql = "CREATE TABLE " + into.Groups[2].Value + " AS SELECT " + into.Groups[1].Value + " " + into.Groups[3].Value;
            }
            var attached = new List<string>();
            try {
                // [file;pwd=...].Table names a table of another database file: attach it for this statement.
                sql = ExternalTable.Replace(sql, m => {
                    string file = m.Groups[1].Value.Replace('\\', '/'), name = "ext" + attached.Count;
                    if (!File.Exists(file))
                        throw new OleDbException("Could not find file '" + file + "'.", null);
                    Execute("ATTACH DATABASE ? AS " + name, null, file);
                    attached.Add(name);
                    return name + ".";
                });
                var values = new List<object>();
                foreach (OleDbParameter p in parameters)
                    values.Add(ToSqlite(p.Value));
                DataTable table = new DataTable();
                affected = Execute(sql, table, values.ToArray());
                if (xls != null) {
                    WriteSheet(xls, sheet, table);
                    affected = table.Rows.Count;
                }
                return table;
            } catch (SqliteException e) {
                throw new OleDbException(e.Message, e);
            } finally {
                foreach (string name in attached)
                    Execute("DETACH DATABASE " + name, null);
            }
        }

        int Execute(string sql, DataTable table, params object[] values)
        {
            using (SqliteCommand c = Connection.Sqlite.CreateCommand()) {
                c.CommandText = sql;
                c.Transaction = Transaction == null ? null : Transaction.Sqlite;
                foreach (object v in values)
                    c.Parameters.Add(new SqliteParameter { Value = v });
                using (SqliteDataReader r = c.ExecuteReader()) {
                    if (table != null)
                        Read(r, table);
                    r.Close();
                    return r.RecordsAffected;
                }
            }
        }

        // DateTime is stored as 'yyyy-MM-dd HH:mm:ss' text, decimal as REAL, bool as 0/1.
        static object ToSqlite(object v)
        {
            if (v is DateTime)
                return ((DateTime)v).ToString(DateFormat, CultureInfo.InvariantCulture);
            if (v is decimal)
                return (double)(decimal)v;
            if (v is bool)
                return (bool)v ? 1L : 0L;
            return v ?? DBNull.Value;
        }

        // Columns come back as Jet types: integers as Int32, declared DECIMAL/CURRENCY as Decimal, BOOLEAN as Boolean, DATETIME (or date text of an expression) as DateTime.
        static void Read(SqliteDataReader r, DataTable table)
        {
            var types = new Type[r.FieldCount];
            for (int i = 0; i < types.Length; i++) {
                Type t = string.IsNullOrEmpty(r.GetDataTypeName(i)) ? typeof(object) : r.GetFieldType(i);
                types[i] = t == typeof(long) ? typeof(int) : t == typeof(float) ? typeof(double) : t;
                string name = r.GetName(i);
                while (table.Columns.Contains(name))
                    name += "1";
                table.Columns.Add(name, types[i]);
            }
            var values = new object[types.Length];
            while (r.Read()) {
                for (int i = 0; i < types.Length; i++)
                    values[i] = Value(r, i, types[i]);
                table.Rows.Add(values);
            }
        }

        static object Value(SqliteDataReader r, int i, Type t)
        {
            if (r.IsDBNull(i))
                return DBNull.Value;
            if (t == typeof(double))
                return r.GetDouble(i);
            if (t == typeof(decimal))
                return (decimal)r.GetDouble(i);
            object v = r.GetValue(i);
            if (t == typeof(int) || v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue)
                return Convert.ToInt32(v);
            if (v is string && t == typeof(object) && DateText.IsMatch((string)v))
                return DateTime.ParseExact((string)v, DateFormat, CultureInfo.InvariantCulture);
            return v;
        }

        // SELECT ... INTO [Excel 8.0;Database=path].[sheet]: one sheet per statement, added to the workbook if the file exists.
        static void WriteSheet(string path, string name, DataTable table)
        {
            HSSFWorkbook book;
            if (File.Exists(path))
                using (FileStream f = File.OpenRead(path))
                    book = new HSSFWorkbook(f);
            else
                book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(name);
            ICellStyle dateStyle = book.CreateCellStyle();
            dateStyle.DataFormat = book.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");
            IRow row = sheet.CreateRow(0);
            for (int i = 0; i < table.Columns.Count; i++)
                row.CreateCell(i).SetCellValue(table.Columns[i].ColumnName);
            for (int r = 0; r < table.Rows.Count; r++) {
                row = sheet.CreateRow(r + 1);
                for (int i = 0; i < table.Columns.Count; i++) {
                    object v = table.Rows[r][i];
                    if (v is DBNull)
                        continue;
                    ICell cell = row.CreateCell(i);
                    if (v is DateTime) {
                        cell.SetCellValue((DateTime)v);
                        cell.CellStyle = dateStyle;
                    } else if (v is bool)
                        cell.SetCellValue((bool)v);
                    else if (v is string)
                        cell.SetCellValue((string)v);
                    else
                        cell.SetCellValue(Convert.ToDouble(v));
                }
            }
            using (FileStream f = File.Create(path))
                book.Write(f);
        }

        // Jet's CDbl.
        [SqliteFunction(Name = "CDbl", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class CDbl : SqliteFunction
        {
            public override object Invoke(object[] args) { return args[0] is DBNull ? args[0] : Convert.ToDouble(args[0], CultureInfo.InvariantCulture); }
        }
    }
}
