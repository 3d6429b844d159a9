namespace AppState
{
    class SharedState
    {
        internal static string SharedText;
    }
}
