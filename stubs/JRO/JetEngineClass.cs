// Stand-in for JRO (Jet Replication Objects, Jet's compaction): compacts the SQLite file named by the source connection string with VACUUM INTO.
using System.Data.OleDb;

namespace JRO
{
    public class JetEngineClass
    {
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            using (var connection = new OleDbConnection(SourceConnection)) {
                connection.Open();
                var command = new OleDbCommand("VACUUM INTO ?", connection);
                command.Parameters.AddWithValue("", new OleDbConnection(Destconnection).DataSource);
                command.ExecuteNonQuery();
            }
        }
    }
}
