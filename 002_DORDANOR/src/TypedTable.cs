using System;
using System.Data;
using System.Drawing;
using System.Linq;

namespace DORDANOR
{
    /// <summary>
    /// Shared base of the typed tables of UIDataSet, DORDANORDataSet and ReportDataSet: rows of
    /// type TRow, and columns from a list such as "PLUID:i Name Price:m" (:i int, :m decimal,
    /// :b bool, :f float, :p Image, else string) whose first <c>keys</c> columns form the key.
    /// </summary>
    public abstract class TypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        private readonly Func<DataRowBuilder, TRow> make;

        protected TypedTable(string name, Func<DataRowBuilder, TRow> make)
        {
            TableName = name;
            this.make = make;
        }

        protected TypedTable(string name, int keys, string columns, Func<DataRowBuilder, TRow> make) : this(name, make)
        {
            foreach (string[] c in columns.Split(' ').Select(c => c.Split(':')))
            {
                string t = c.Length == 1 ? "" : c[1];
                Columns.Add(c[0], t == "i" ? typeof(int) : t == "m" ? typeof(decimal) : t == "b" ? typeof(bool)
                    : t == "f" ? typeof(float) : t == "p" ? typeof(Image) : typeof(string));
            }
            PrimaryKey = Columns.Cast<DataColumn>().Take(keys).ToArray();
        }

        protected TRow Find(params object[] key) { return (TRow)Rows.Find(key); }
        protected override Type GetRowType() { return typeof(TRow); }
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return make(builder); }
    }
}
