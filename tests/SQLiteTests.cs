using System;
using System.Data;
using System.IO;
using Pritatro.Data.SQLite;
using Xunit;

namespace Tests
{
    public class SQLiteTests
    {
        [Fact]
        public void RowsWrittenWithParametersAreReadBackFromTheFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            try
            {
                SQLiteConnection.CreateFile(file);
                SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder { DataSource = file };
                using (SQLiteConnection connection = new SQLiteConnection(builder.ConnectionString))
                {
                    connection.Open();
                    using (SQLiteCommand create = new SQLiteCommand("CREATE TABLE Radio (Serial TEXT, Channels INTEGER)", connection))
                    {
                        create.ExecuteNonQuery();
                    }
                    using (SQLiteCommand insert = new SQLiteCommand("INSERT INTO Radio VALUES (@serial, @channels)", connection))
                    {
                        insert.Parameters.Add(new SQLiteParameter("@serial", "'; DROP TABLE Radio; --"));
                        insert.Parameters.Add("@channels", DbType.Int32).Value = 16;
                        Assert.Equal(1, insert.ExecuteNonQuery());
                        insert.Parameters["@serial"].Value = "481TRK0001";
                        insert.Parameters["@channels"].Value = 48;
                        Assert.Equal(1, insert.ExecuteNonQuery());
                    }
                }

                using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + file))
                {
                    connection.Open();
                    SQLiteCommand select = connection.CreateCommand();
                    select.CommandText = "SELECT Serial FROM Radio WHERE Channels > @min";
                    select.Parameters.Add(new SQLiteParameter("@min", 20));
                    Assert.Equal("481TRK0001", select.ExecuteScalar());

                    DataTable table = new DataTable();
                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter("SELECT * FROM Radio ORDER BY Channels", connection))
                    {
                        Assert.Equal(2, adapter.Fill(table));
                    }
                    Assert.Equal("'; DROP TABLE Radio; --", table.Rows[0]["Serial"]);
                    Assert.Equal(48L, table.Rows[1]["Channels"]);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ProviderErrorsReachTheCallerAsTheWrapperException()
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=:memory:"))
            {
                connection.Open();
                SQLiteCommand command = new SQLiteCommand("SELECT * FROM Missing", connection);
                SQLiteException error = Assert.Throws<SQLiteException>(() => command.ExecuteNonQuery());
                Assert.Contains("no such table", error.Message);
                Assert.Equal(1, error.ErrorCode);
            }
        }
    }
}
