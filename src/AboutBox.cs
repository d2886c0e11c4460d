namespace ToolboxEditorForBB
{
    public partial class AboutBox : Form
    {
        // The version comes from MainForm, which holds it as sVersion.
        public AboutBox(string version)
        {
            InitializeComponent();
            Productlabel.Text = "Block Builder ToolBox Editor";
            Versionlabel.Text = "Version " + version;
        }
    }
}
