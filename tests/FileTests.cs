namespace WangWangXinCaiJi.Tests
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using Files;
    using MySql.Data.MySqlClient;
    using Xunit;

    public class FileTests
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public FileTests()
        {
            Directory.CreateDirectory(folder);
        }

        [Fact]
        public void WrittenAndAppendedLinesAreReadBackWithoutBlankLines()
        {
            string path = Path.Combine(folder, "notes.txt");

            FileUtilities.WriteTextFile(path, "first\n", true);
            Assert.True(FileUtilities.AppendTextFile(path, "second", false));

            Assert.Equal(new ArrayList { "first", "second" }, FileUtilities.ReadLinesFromFile(path, "utf-8"));
            Assert.Null(FileUtilities.ReadLinesFromFile(Path.Combine(folder, "missing.txt"), "utf-8"));
        }

        [Fact]
        public void TextWrittenWithANamedEncodingIsReadBackInIt()
        {
            string path = Path.Combine(folder, "news.txt");

            Assert.True(FileUtilities.WriteTextFileWithEncoding(path, "旺旺", "utf-16", false));

            Assert.Equal("旺旺", File.ReadAllText(path, Encoding.Unicode));
        }

        [Fact]
        public void FilesAndFoldersAreListedAndNullWhereThereIsNothing()
        {
            File.WriteAllText(Path.Combine(folder, "a.txt"), "");
            File.WriteAllText(Path.Combine(folder, "b.csv"), "");
            Directory.CreateDirectory(Path.Combine(folder, "sub"));

            Assert.Equal(2, FileUtilities.ListFiles(folder, null).Length);
            Assert.Equal(new[] { Path.Combine(folder, "sub") }, FileUtilities.ListDirectories(folder));
            Assert.Equal(new[] { Path.Combine(folder, "b.csv") }, FileUtilities.ListFiles(folder, "*.csv"));
            Assert.Null(FileUtilities.ListFiles(folder, "*.xls"));
            Assert.Null(FileUtilities.ListDirectories(Path.Combine(folder, "sub")));
            Assert.True(FileUtilities.DirectoryExists(Path.Combine(folder, "sub")));
        }

        [Fact]
        public void DataPathLandsInTheDocumentsFolder()
        {
            Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "news.txt"), FileUtilities.GetDataPath("news.txt"));
        }

        [Fact]
        public void GridExportAppendsALineARowWithTheChosenColumns()
        {
            string path = Path.Combine(folder, "grid.csv");
            DataGridView grid = new DataGridView { ColumnCount = 3 };
            grid.Rows.Add("1", "first", "http://a/");
            grid.Rows.Add("2", "second", "http://b/");
            grid.Rows.Add("3", null, "http://c/");

            Assert.True(new FileUtilities().ExportGridToFile(path, grid, new[] { 2, 1 }));

            Assert.Equal(new[] { "http://a/,first", "http://b/,second", "http://c/," }, File.ReadAllLines(path));
        }

        [Fact]
        public void ReaderExportAppendsALineARowWithTheChosenColumns()
        {
            string path = Path.Combine(folder, "query.csv");
            MySqlConnection connection = Database.DbHelper.OpenConnection();

            using (MySqlDataReader reader = Database.DbHelper.QueryReader("SELECT 1, 'first', 'http://a/' UNION ALL SELECT 2, 'second', 'http://b/'", connection))
            {
                Assert.True(new FileUtilities().ExportReaderToFile(path, reader, new[] { 2, 1 }));
            }
            Database.DbHelper.CloseConnection(connection);

            Assert.Equal(new[] { "http://a/,first", "http://b/,second" }, File.ReadAllLines(path));
        }
    }
}
