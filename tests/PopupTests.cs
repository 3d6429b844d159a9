[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WangWangXinCaiJi.Tests
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using valsalia;
    using Xunit;

    public class PopupTests
    {
        static PopupTests()
        {
            string exeFolder = Path.GetDirectoryName(typeof(TitleWindow1).Assembly.Location);
            File.Copy("libuser32.so", Path.Combine(exeFolder, "libuser32.so"), true);
        }

        private static TitleWindow1 ShowPopup()
        {
            TitleWindow1 window = new TitleWindow1();
            window.Show();
            Application.DoEvents();
            return window;
        }

        private static void Raise(Control control, string handler, EventArgs e)
        {
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        [Fact]
        public void PopupStandsAtTheBottomRightShowingItsTextAndStaysOpenOnBackgroundMouseDown()
        {
            TitleWindow1 window = ShowPopup();
            window.UpdateMessageBox("shared news");

            Rectangle area = SystemInformation.WorkingArea;
            Assert.Equal(new Point(area.Width - window.Width - 5, area.Height - window.Height - 5), window.Location);
            Assert.Equal("shared news", window.Controls["350"].Text);

            Raise(window.Controls["314"], "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Assert.False(window.IsDisposed);
            window.Dispose();
        }

        [Fact]
        public void ClosePictureDisposesThePopup()
        {
            TitleWindow1 window = ShowPopup();

            Raise(window.Controls["490"], "OnClick", EventArgs.Empty);

            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void OpenButtonHandsTheClickTargetToTheShellAndDisposesThePopup()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string script = Path.Combine(folder, "open.sh");
            File.WriteAllText(script, "#!/bin/sh\ntouch " + folder + "/mark\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            TitleWindow1 window = ShowPopup();
            window.SetClickTarget(script);

            ((Button)window.Controls["516"]).PerformClick();

            Assert.True(window.IsDisposed);
            for (int i = 0; i < 50 && !File.Exists(folder + "/mark"); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(File.Exists(folder + "/mark"));
        }
    }
}
