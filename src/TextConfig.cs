namespace WindowsFormsApplication1
{
    /// <summary>
    /// Fixed texts of the settings (.ini) file. Keys and sections are found by substring, so
    /// none of them contains another; the header lines are comments.
    /// </summary>
    internal static class TextConfig
    {
        internal const string StringConfigComment = ";";
        internal const string StringConfigAssignOperator = "=";
        // Followed by the assembly name and version.
        internal const string StringConfigHeader01 = "; Settings of ";
        internal const string StringConfigHeader02 = "; Version ";

        internal const string StringConfigLanguage01 = "[Options]";
        internal const string StringConfigLanguage02 = "UILanguage";

        internal const string StringConfigOpenedProject01 = "[Projects]";
        internal const string StringConfigOpenedProject02 = "CurrentProject";
        // Followed by 01..05.
        internal const string StringConfigOpenedProject03 = "RecentProject";
    }
}
