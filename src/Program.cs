namespace ToolboxEditorForBB
{
    static class Program
    {
        /// <summary>
        /// The start: a .box path given as the first argument is opened by MainForm.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            ApplicationConfiguration.Initialize();
            Application.Run(new MainForm(args));
        }
    }
}
