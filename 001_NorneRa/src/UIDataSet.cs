using System;
using System.Data;

namespace NorneRa
{
    /// <summary>
    /// The typed DataSet MainForm binds to. The tables exist from the constructor on, because the
    /// BindingSources in InitializeComponent look them up by name.
    /// </summary>
    public class UIDataSet : DataSet
    {
        public LangDataTable Lang { get; } = new LangDataTable();
        public Table<FileTaskRow> FileTask { get; } = new Table<FileTaskRow>("FileTask", b => new FileTaskRow(b), "ID Interval", "Target FileName Command Format_Init Format_Segment");
        public Table<FileTask_TargetRow> FileTask_Target { get; } = new Table<FileTask_TargetRow>("FileTask_Target", b => new FileTask_TargetRow(b), "", "Name Command Format_Init Format_S1 Format_S2 Format_S3");
        public FileTask_ContentDataTable FileTask_Content { get; } = new FileTask_ContentDataTable();
        public Table<PTCRow> PTC { get; } = new Table<PTCRow>("PTC", b => new PTCRow(b), "ID", "CMD1 Display1 CMD2 Display2 CMD3 Display3");

        public UIDataSet()
        {
            Tables.AddRange(new DataTable[] { Lang, FileTask, FileTask_Target, FileTask_Content, PTC });
        }

        /// <summary>
        /// Int columns default to 0 and string columns to "", so the typed getters never meet DBNull.
        /// </summary>
        public class Table<TRow> : TypedTableBase<TRow> where TRow : DataRow
        {
            private readonly Func<DataRowBuilder, TRow> make;

            internal Table(string name, Func<DataRowBuilder, TRow> make, string ints, string strings)
            {
                TableName = name;
                this.make = make;
                foreach (string c in ints.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    Columns.Add(c, typeof(int)).DefaultValue = 0;
                foreach (string c in strings.Split(' '))
                    Columns.Add(c, typeof(string)).DefaultValue = "";
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return make(builder); }
            protected override Type GetRowType() { return typeof(TRow); }
        }

        public class LangDataTable : Table<LangRow>
        {
            internal LangDataTable() : base("Lang", b => new LangRow(b), "", "Name Display") { PrimaryKey = new[] { Columns["Name"] }; }
            public LangRow FindByName(string name) { return (LangRow)Rows.Find(name); }
        }

        public class FileTask_ContentDataTable : Table<FileTask_ContentRow>
        {
            internal FileTask_ContentDataTable() : base("FileTask_Content", b => new FileTask_ContentRow(b), "", "Command Display") { PrimaryKey = new[] { Columns["Command"] }; }
            public FileTask_ContentRow FindByCommand(string command) { return (FileTask_ContentRow)Rows.Find(command); }
        }

        public class LangRow : DataRow
        {
            internal LangRow(DataRowBuilder b) : base(b) { }
            public string Display { get { return (string)this["Display"]; } }
        }

        public class FileTaskRow : DataRow
        {
            internal FileTaskRow(DataRowBuilder b) : base(b) { }
            public int ID { get { return (int)this["ID"]; } }
            public int Interval { get { return (int)this["Interval"]; } }
            public string Target { get { return (string)this["Target"]; } set { this["Target"] = value; } }
            public string FileName { get { return (string)this["FileName"]; } }
            public string Command { get { return (string)this["Command"]; } set { this["Command"] = value; } }
            public string Format_Init { get { return (string)this["Format_Init"]; } set { this["Format_Init"] = value; } }
            public string Format_Segment { get { return (string)this["Format_Segment"]; } set { this["Format_Segment"] = value; } }
        }

        public class FileTask_TargetRow : DataRow
        {
            internal FileTask_TargetRow(DataRowBuilder b) : base(b) { }
            public string Name { get { return (string)this["Name"]; } }
            public string Command { get { return (string)this["Command"]; } }
            public string Format_Init { get { return (string)this["Format_Init"]; } }
        }

        public class FileTask_ContentRow : DataRow
        {
            internal FileTask_ContentRow(DataRowBuilder b) : base(b) { }
            public string Command { get { return (string)this["Command"]; } }
        }

        public class PTCRow : DataRow
        {
            internal PTCRow(DataRowBuilder b) : base(b) { }
        }
    }
}
