namespace WangWangXinCaiJi.Tests
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using Database;
    using MySql.Data.MySqlClient;
    using Xunit;

    public class DatabaseTests
    {
        private static MySqlConnection OpenNotes()
        {
            MySqlConnection connection = DbHelper.OpenConnection();
            DbHelper.ExecuteCommand("CREATE TABLE IF NOT EXISTS notes (id INT AUTO_INCREMENT PRIMARY KEY, title VARCHAR(100), link VARCHAR(200))", connection);
            return connection;
        }

        [Fact]
        public void OpenConnectionOpensAndCloseConnectionCloses()
        {
            MySqlConnection connection = DbHelper.OpenConnection();
            Assert.Equal(ConnectionState.Open, connection.State);

            DbHelper.CloseConnection(connection);

            Assert.Equal(ConnectionState.Closed, connection.State);
        }

        [Fact]
        public void ParameterizedCommandWritesARowThatParameterizedQueryAndPlainQueryRead()
        {
            MySqlConnection connection = OpenNotes();
            string title = Guid.NewGuid().ToString();
            ArrayList parameters = new ArrayList { new MySqlParameter("@title", title), new MySqlParameter("@link", "http://127.0.0.1/") };

            Assert.Equal(1, DbHelper.ExecuteCommandWithParameters("INSERT INTO notes (title, link) VALUES (@title, @link)", connection, parameters));

            using (MySqlDataReader reader = DbHelper.QueryReaderWithParameters("SELECT link FROM notes WHERE title = @title", connection, parameters))
            {
                Assert.True(reader.Read());
                Assert.Equal("http://127.0.0.1/", reader.GetString(0));
            }
            using (MySqlDataReader reader = DbHelper.QueryReader("SELECT COUNT(*) FROM notes WHERE title = '" + title + "'", connection))
            {
                Assert.True(reader.Read());
                Assert.Equal(1L, reader.GetInt64(0));
            }
            DbHelper.CloseConnection(connection);
        }

        [Fact]
        public void FaultyStatementsGiveZeroAndNull()
        {
            MySqlConnection connection = OpenNotes();
            Assert.Equal(0, DbHelper.ExecuteCommand("INSERT INTO no_such_table VALUES (1)", connection));

            Timer closer = new Timer { Interval = 200 };
            closer.Tick += (sender, e) =>
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    form.Close();
                }
            };
            closer.Start();
            MySqlDataReader reader = DbHelper.QueryReader("SELECT * FROM no_such_table", connection);
            closer.Dispose();

            Assert.Null(reader);
        }
    }
}
