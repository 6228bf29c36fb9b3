// Stand-in for SQL Server Compact (System.Data.SqlServerCe), whose engine is Windows-native and
// does not run here. Only the members that the program calls; they hand on to Mono.Data.Sqlite,
// so LogF750.sdf is a SQLite file. As with SQL Server Compact, a missing file is an error.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection
    {
        internal SqliteConnection conn;

        public SqlCeConnection(string strConnectionString)
        {
            conn = new SqliteConnection(strConnectionString + ";FailIfMissing=True");
        }

        public void Open()
        {
            conn.Open();
        }

        public void Close()
        {
            conn.Close();
        }

        public SqlCeTransaction BeginTransaction()
        {
            return new SqlCeTransaction(conn.BeginTransaction());
        }
    }

    public class SqlCeTransaction
    {
        internal SqliteTransaction tran;

        internal SqlCeTransaction(SqliteTransaction tran)
        {
            this.tran = tran;
        }

        public void Commit()
        {
            tran.Commit();
        }

        public void Rollback()
        {
            tran.Rollback();
        }
    }

    public class SqlCeCommand
    {
        private SqliteCommand cmd;

        public SqlCeCommand(string strCommandText, SqlCeConnection conn)
        {
            cmd = new SqliteCommand(strCommandText, conn.conn);
        }

        public SqlCeCommand(string strCommandText, SqlCeConnection conn, SqlCeTransaction tran)
        {
            cmd = new SqliteCommand(strCommandText, conn.conn, tran.tran);
        }

        public SqliteParameterCollection Parameters
        {
            get { return cmd.Parameters; }
        }

        public SqlCeDataReader ExecuteReader()
        {
            return new SqlCeDataReader(cmd.ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            return cmd.ExecuteNonQuery();
        }
    }

    public class SqlCeDataReader
    {
        private SqliteDataReader reader;

        internal SqlCeDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public object this[string strName]
        {
            get { return reader[strName]; }
        }
    }
}
