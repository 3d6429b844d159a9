namespace wangwangZone
{
    using System;
    using System.Windows.Forms;
    using AppState;
    using valsalia;
    using Web;

    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            new WebPageFetcher().LoadSharedPage();

            TitleWindow1 window = new TitleWindow1();
            window.UpdateMessageBox(SharedState.SharedText);
            Application.Run(window);
        }
    }
}
