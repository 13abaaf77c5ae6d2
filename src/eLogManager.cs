namespace Functions
{
    public static class eLogManager
    {
        // this build shows the channel buttons
        public static bool isLT = false;

        // ePlayer ships English only: the text is its own translation
        public static string GetI18nString(string text)
        {
            return text;
        }
    }
}
