namespace Database
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using MySql.Data.MySqlClient;


    class DbHelper
    {
        internal static MySqlDataReader QueryReader(string sql, MySqlConnection connection)
        {
            MySqlCommand command = null;

            try
            {
                command = new MySqlCommand(sql, connection);
                command.CommandType = CommandType.Text;

                return command.ExecuteReader();
            }

            catch (Exception ex)
            {
                if (command != null)
                {
                    command.Dispose();
                }

                MessageBox.Show(ex.Message + e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(0) + sql);

                return null;
            }
        }

        internal static MySqlDataReader QueryReaderWithParameters(string sql, MySqlConnection connection, System.Collections.ArrayList parameters)
        {
            MySqlCommand command = null;

            try
            {
                command = new MySqlCommand(sql, connection);
                command.CommandType = CommandType.Text;

                foreach (MySqlParameter parameter in parameters)
                {
                    command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
                }

                return command.ExecuteReader();
            }

            catch (Exception ex)
            {
                if (command != null)
                {
                    command.Dispose();
                }

                Console.WriteLine(ex.Message + e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(12) + sql);

                return null;
            }
        }

        internal static int ExecuteCommand(string sql, MySqlConnection connection)
        {
            MySqlCommand command = null; 

            try
            {
                command = connection.CreateCommand();
                command.CommandText = sql;

                return command.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message + e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(24) + sql);
                return 0;
            }
        }

        internal static int ExecuteCommandWithParameters(string sql, MySqlConnection connection, System.Collections.ArrayList parameters)
        {
            MySqlCommand command = null; 

            try
            {
                command = connection.CreateCommand();
                command.CommandText = sql; 

                foreach (MySqlParameter parameter in parameters)
                {
                    command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
                }

                return command.ExecuteNonQuery();

            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message + e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(36) + sql);
                return 0;
            }
        }

        internal static MySqlConnection OpenConnection()
        {
            string connectionString = null;
            try
            {
                connectionString = e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(48);

                MySqlConnection connection = new MySqlConnection(connectionString);
                connection.Open();

                return connection;
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        internal static void CloseConnection(MySqlConnection connection)
        {
            if (connection == null) {
                return;
            }

            try
            {
                connection.Close();

                connection.Dispose();
                connection = null;
            }

            catch (Exception)
            {
                connection.Dispose();
                connection = null;
            }
        }
    }
}

namespace Logging
{
    using System;

    class LogEntry
    {
        private string title;

        public string Title()
        {
            return title;
        }

        public void SetTitle(string value)
        {
            title = value;
        }

        private string category;

        public string Category()
        {
            return category;
        }

        public void SetCategory(string value)
        {
            category = value;
        }

        private string description;

        public string Description()
        {
            return description;
        }

        public void SetDescription(string value)
        {
            description = value;
        }

        private string link;

        public string Link()
        {
            return link;
        }

        public void SetLink(string value)
        {
            link = value;
        }

        private int priority;

        public int Priority()
        {
            return priority;
        }

        public void SetPriority(int value)
        {
            priority = value;
        }

        private string source;

        public string Source()
        {
            return source;
        }

        public void SetSource(string value)
        {
            source = value;
        }

        private string note;

        public string Note()
        {
            return note;
        }

        public void SetNote(string value)
        {
            note = value;
        }

        private DateTime createdAt;

        public DateTime CreatedAt()
        {
            return createdAt;
        }

        public void SetCreatedAt(DateTime value)
        {
            createdAt = value;
        }

        public LogEntry()
        {
            createdAt = DateTime.Now;
        }
    }
}

namespace valsalia
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class TitleWindow1 : Form
    {
        public const int WM_SYSCOMMAND = 0x0112;  
        public const int SC_MOVE = 0xF010;  
        public const int HTCAPTION = 0x0002;

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        [DllImport("user32.dll", EntryPoint = "SetActiveWindow")]
        private static extern IntPtr SetActiveWindow(IntPtr hWnd);

        private const int WM_ACTIVATE = 6;
        private const int WM_ACTIVATEAPP = 0x001C;
        private const int WM_NCACTIVATE = 0x0086;

        private const int WA_INACTIVE = 0;
        private const int WM_MOUSEACTIVATE = 0x0021;
        private const int MA_NOACTIVATE = 0x0003;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private PictureBox backgroundPicture;
        private Container components = null;
        private RichTextBox messageBox;
        private PictureBox closePicture;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TitleWindow1));
            backgroundPicture = new PictureBox();
            messageBox = new RichTextBox();
            closePicture = new PictureBox();
            openButton = new Button();
            ((ISupportInitialize)backgroundPicture).BeginInit();
            ((ISupportInitialize)closePicture).BeginInit();
            base.SuspendLayout();
            backgroundPicture.Image = (Image)resources.GetObject(e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(276));
            backgroundPicture.Location = new Point(2, 3);
            backgroundPicture.Name = e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(314);
            backgroundPicture.Size = new Size(270, 199);
            backgroundPicture.TabIndex = 0;
            backgroundPicture.TabStop = false;
            messageBox.BorderStyle = BorderStyle.None;
            messageBox.DetectUrls = false;
            messageBox.Font = new Font(e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(340), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            messageBox.Location = new Point(5, 63);
            messageBox.Name = e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(350);
            messageBox.ShowSelectionMargin = true;
            messageBox.Size = new Size(262, 100);
            messageBox.TabIndex = 3;
            messageBox.Text = e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(378);
            closePicture.BackColor = SystemColors.Control;
            closePicture.Image = (Image)resources.GetObject(e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(452));
            closePicture.InitialImage = null;
            closePicture.Location = new Point(223, 31);
            closePicture.Name = e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(490);
            closePicture.Size = new Size(44, 21);
            closePicture.SizeMode = PictureBoxSizeMode.AutoSize;
            closePicture.TabIndex = 4;
            closePicture.TabStop = false;
            closePicture.Click += ClosePicture_Click;
            openButton.BackColor = Color.FromArgb(192, 192, 255);
            openButton.FlatStyle = FlatStyle.Popup;
            openButton.Location = new Point(173, 171);
            openButton.Name = e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(516);
            openButton.Size = new Size(76, 25);
            openButton.TabIndex = 2;
            openButton.Text = e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(534);
            openButton.UseVisualStyleBackColor = false;
            openButton.Click += OpenButton_Click;
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(271, 202);
            base.Controls.Add(messageBox);
            base.Controls.Add(closePicture);
            base.Controls.Add(openButton);
            base.Controls.Add(backgroundPicture);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(546);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            Text = e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(574);
            base.TopMost = true;
            TransparencyKey = SystemColors.Control;
            ((ISupportInitialize)backgroundPicture).EndInit();
            ((ISupportInitialize)closePicture).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private string clickTarget = e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(600);

        public TitleWindow1()
        {
            InitializeComponent();
            backgroundPicture.MouseDown += BackgroundPicture_MouseDown;
            Load += TitleWindow1_Load;
        }

        private void TitleWindow1_Load(object sender, EventArgs e)
        {
            Rectangle workingArea = SystemInformation.WorkingArea;
            Location = new Point(workingArea.Width - this.Width - 5, workingArea.Height - this.Height - 5);
        }

        private void BackgroundPicture_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        private void ClosePicture_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void OpenButton_Click(object sender, EventArgs e)
        {
            Process.Start(this.clickTarget);
            Dispose();
        }

        internal void UpdateMessageBox(string text)
        {
            messageBox.Text = text;
        }

        internal void SetClickTarget(string target)
        {
            this.clickTarget = target;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_MOUSEACTIVATE)
            {
                m.Result = new IntPtr(MA_NOACTIVATE);
                return;
            }

            if (m.Msg == WM_NCACTIVATE)
            {
                if (((int)m.WParam & 0xFFFF) != 0)
                {
                    if (m.LParam != IntPtr.Zero)
                    {
                        SetActiveWindow(m.LParam);
                    }
                    else
                    {
                        SetActiveWindow(IntPtr.Zero);
                    }
                }
            }
            base.WndProc(ref m);
        }

        private Button openButton;
    }
}

namespace Web
{
    using System.IO;
    using System.Net;
    using System.Text;
    using AppState;

    class WebPageFetcher
    {
        internal string Fetch(string url)
        {
            string content = null;
            Stream stream = null;
            StreamReader reader = null;
            WebResponse response = null; 

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

                request.UserAgent = e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(650);
                request.ReadWriteTimeout = 5000;
                request.Timeout = 5000;
                request.AllowAutoRedirect = false;

                response = request.GetResponse();

                stream = response.GetResponseStream();

                reader = new StreamReader(stream, Encoding.GetEncoding(e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(762)));
                content = reader.ReadToEnd();

                reader.Close();
                stream.Close();
            }

            catch
            {
                if (reader != null)
                {
                    reader.Close();
                }

                if (stream != null)
                {
                    stream.Close();
                }
            }

            return content;
        }

        internal void LoadSharedPage()
        {
            SharedState.SharedText = this.Fetch(e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(776));
        }
    }
}

namespace Files
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using MySql.Data.MySqlClient;

    class FileUtilities
    {
         internal static string GetDataPath(string fileName)
         {
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(872) + fileName;
         }

         internal static bool DirectoryExists(string path)
         {
              try
              {
                  return Directory.Exists(path);
              }

              catch
              {
                  return false;
              }
         }

         internal static bool FileExists(string path)
         {
             try
             {
                 return File.Exists(path);
             }

             catch
             {
                 return false;
             }
         }

        internal static string[] ListFiles(string path, string pattern)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }

            try
            {
                string[] files = null;

                if (pattern != null)
                {
                    files = Directory.GetFiles(path, pattern);
                }
                else
                {
                    files = Directory.GetFiles(path);
                }

                if (files == null || files.Length == 0)
                {
                    files = null;
                }

                return files;
            }

            catch
            {
                return null;
            }
        }

         internal static string[] ListDirectories(string path)
         {
             if (string.IsNullOrEmpty(path))
             {
                 return null;
             }

             try
             {
                 string[] directories = Directory.GetDirectories(path);

                 if (directories == null || directories.Length == 0)
                 {
                     directories = null;
                 }

                 return directories;
             }

             catch
             {
                 return null;
             }
         }

         internal static bool WriteTextFile(string path, string text, bool newLine)
         {
             StreamWriter writer = null;

             try
             {
                 writer = File.CreateText(path);

                 if (newLine)
                 {
                     writer.WriteLine(text);
                 }
                 else
                 {
                     writer.Write(text);
                 }

                 writer.Close();

                 return true;
             }

             catch
             {
                 if (writer != null)
                 {
                     writer.Close();
                 }

                 return false;
             }
         }

         internal static bool WriteTextFileWithEncoding(string path, string text, string encodingName, bool newLine)
         { 
             FileStream stream = null;

             StreamWriter writer = null;

             try
             {
                 stream = File.Create(path);

                 if (encodingName == null || encodingName == "")
                 {
                     writer = new StreamWriter(stream, Encoding.Default);
                 }

                 else
                 { 
                     writer = new StreamWriter(stream, Encoding.GetEncoding(encodingName));
                 }

                 if (newLine)
                 {
                     writer.WriteLine(text);
                 }

                 else
                 {
                     writer.Write(text);
                 }

                 writer.Close();
                 stream.Close();

                 return true;
             }

             catch (Exception)
             {
                 if (writer != null)
                 {
                     writer.Close();
                 }

                 if (stream != null)
                 {
                     stream.Close();
                 }

                 return false;
             }
         }

         internal static bool AppendTextFile(string path, string text, bool newLine)
         {
             StreamWriter writer = null;

             try
             {
                 writer = File.AppendText(path);

                 if (newLine)
                 {
                     writer.WriteLine(text);
                 }

                 else
                 {
                     writer.Write(text);
                 }

                 writer.Close();

                 return true;
             }

             catch
             {
                 if (writer != null)
                 {
                     writer.Close();
                 }

                 return false;
             }
         }

        internal bool ExportGridToFile(string path, DataGridView grid, int[] columns)
        {
            StreamWriter writer = null;

            try
            {
                writer = File.AppendText(path);

                string line = "";

                for (int row = 0; row < grid.RowCount; row++)
                {
                    if (grid.Rows[row].IsNewRow)
                    {
                        continue;
                    }

                    line = "";

                    foreach (int column in columns)
                    {
                        if (line != "")
                        {
                            line += e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(878);
                        }

                        line += Convert.ToString(grid[column, row].Value);
                    }

                    writer.WriteLine(line);
                }

                writer.Close();
                return true;
            }

            catch
            {
                if (writer != null)
                {
                    writer.Close();
                }

                return false;
            }
        }

        internal bool ExportReaderToFile(string path, MySqlDataReader reader, int[] columns)
        {
            StreamWriter writer = null;

            try
            {
                writer = File.AppendText(path);

                string line = "";

                while (reader.Read())
                {
                    line = "";

                    foreach (int column in columns)
                    {
                        if (line != "")
                        {
                            line += e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(888);
                        }

                        line += reader[column].ToString();
                    }

                    writer.WriteLine(line);
                }

                writer.Close();
                return true;
            }

            catch
            {
                if (writer != null)
                {
                    writer.Close();
                }

                return false;
            }
        }

         internal static ArrayList ReadLinesFromFile(string path, string encodingName)
         {
             if (!FileExists(path))
             {
                 return null;
             }

             StreamReader reader = null;

             try
             {
                 reader = new StreamReader(path, Encoding.GetEncoding(encodingName));
                 string line = "";
                 ArrayList lines = new ArrayList();

                 while (line != null)
                 {
                     line = reader.ReadLine();

                     if (line != null && !line.Trim().Equals(""))
                     {
                         lines.Add(line);
                     }
                 }

                 reader.Close();

                 return lines;
             }

             catch
             {
                 if (reader != null)
                 {
                     reader.Close();
                 }

                 return null;
             }
         }
    }
}

namespace wangwangZone.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Runtime.CompilerServices;
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0"), CompilerGenerated]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)ApplicationSettingsBase.Synchronized(new Settings()));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
