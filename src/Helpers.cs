namespace sjPe7n9NE5n1Mqvc2d
{
    using System.Diagnostics;

    class Helpers
    {
        internal static void nx7LT5QQ9(string target)
        {
            Process.Start(target);
        }
    }
}
