namespace ToolboxEditorForBB;

static class ApplicationConfiguration
{
    /// <summary>
    /// Must run before any form is created, or text rendering cannot be set.
    /// </summary>
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
#if NET
        Application.SetHighDpiMode(HighDpiMode.SystemAware);
#endif
    }
}
