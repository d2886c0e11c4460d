namespace ToolboxEditorForBB
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            statusStrip = new StatusStrip();
            menuStrip = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            newToolStripMenuItem = new ToolStripMenuItem();
            openToolStripMenuItem = new ToolStripMenuItem();
            recentFilesToolStripMenuItem = new ToolStripMenuItem();
            syncToolBoxFromLINToolStripMenuItem = new ToolStripMenuItem();
            syncAirportsFromPRGToolStripMenuItem = new ToolStripMenuItem();
            saveToolStripMenuItem = new ToolStripMenuItem();
            saveAsToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            exitToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            tabControl1 = new TabControl();
            Toolbox = new TabPage();
            ToolBoxdataGridView = new DataGridView();
            panel1 = new Panel();
            label13 = new Label();
            ApplyChangesbutton = new Button();
            label7 = new Label();
            label6 = new Label();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            HardmaskedTextBox = new MaskedTextBox();
            CreditmaskedTextBox = new MaskedTextBox();
            OffmaskedTextBox = new MaskedTextBox();
            OnmaskedTextBox = new MaskedTextBox();
            DescriptionmaskedTextBox = new MaskedTextBox();
            TwoCharmaskedTextBox = new MaskedTextBox();
            ThreeCharmaskedTextBox = new MaskedTextBox();
            ShowInToolboxcheckBox = new CheckBox();
            InsideWindowcheckBox = new CheckBox();
            IsCarsDutycheckBox = new CheckBox();
            IsDutycheckBox = new CheckBox();
            groupBox1 = new GroupBox();
            CabinradioButton = new RadioButton();
            PilotradioButton = new RadioButton();
            groupBox2 = new GroupBox();
            AddItembutton = new Button();
            DeleteSelectedbutton = new Button();
            AirportData = new TabPage();
            AirportdataGridView = new DataGridView();
            panel2 = new Panel();
            HoteltextBox = new TextBox();
            label14 = new Label();
            label12 = new Label();
            label11 = new Label();
            NotesmaskedTextBox = new MaskedTextBox();
            ApplyAirportChangesbutton = new Button();
            ObservesDSTcheckBox = new CheckBox();
            label10 = new Label();
            DiffFromGMTmaskedTextBox = new MaskedTextBox();
            label9 = new Label();
            TravelTimeTimemaskedTextBox = new MaskedTextBox();
            label8 = new Label();
            ThreeCharAirportCodemaskedTextBox = new MaskedTextBox();
            groupBox3 = new GroupBox();
            AddAirportbutton = new Button();
            DeleteAirportbutton = new Button();
            MessagestabPage = new TabPage();
            MessagestextBox = new TextBox();
            menuStrip.SuspendLayout();
            tabControl1.SuspendLayout();
            Toolbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ToolBoxdataGridView).BeginInit();
            panel1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            AirportData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AirportdataGridView).BeginInit();
            panel2.SuspendLayout();
            groupBox3.SuspendLayout();
            MessagestabPage.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip
            // 
            statusStrip.ImageScalingSize = new Size(32, 32);
            statusStrip.Location = new Point(0, 1248);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new Size(2558, 22);
            statusStrip.TabIndex = 0;
            statusStrip.Text = "statusStrip";
            // 
            // menuStrip
            // 
            menuStrip.ImageScalingSize = new Size(32, 32);
            menuStrip.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, helpToolStripMenuItem });
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new Size(2558, 40);
            menuStrip.TabIndex = 1;
            menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { newToolStripMenuItem, openToolStripMenuItem, recentFilesToolStripMenuItem, syncToolBoxFromLINToolStripMenuItem, syncAirportsFromPRGToolStripMenuItem, saveToolStripMenuItem, saveAsToolStripMenuItem, toolStripMenuItem2, exitToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new Size(71, 36);
            fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            newToolStripMenuItem.Name = "newToolStripMenuItem";
            newToolStripMenuItem.Size = new Size(409, 44);
            newToolStripMenuItem.Text = "&New";
            newToolStripMenuItem.Click += newToolStripMenuItem_Click;
            // 
            // openToolStripMenuItem
            // 
            openToolStripMenuItem.Name = "openToolStripMenuItem";
            openToolStripMenuItem.Size = new Size(409, 44);
            openToolStripMenuItem.Text = "&Open";
            openToolStripMenuItem.Click += openToolStripMenuItem_Click;
            // 
            // recentFilesToolStripMenuItem
            // 
            recentFilesToolStripMenuItem.Name = "recentFilesToolStripMenuItem";
            recentFilesToolStripMenuItem.Size = new Size(409, 44);
            recentFilesToolStripMenuItem.Text = "Recent Files";
            // 
            // syncToolBoxFromLINToolStripMenuItem
            // 
            syncToolBoxFromLINToolStripMenuItem.Enabled = false;
            syncToolBoxFromLINToolStripMenuItem.Name = "syncToolBoxFromLINToolStripMenuItem";
            syncToolBoxFromLINToolStripMenuItem.Size = new Size(409, 44);
            syncToolBoxFromLINToolStripMenuItem.Text = "Sync ToolBox from LIN...";
            // 
            // syncAirportsFromPRGToolStripMenuItem
            // 
            syncAirportsFromPRGToolStripMenuItem.Name = "syncAirportsFromPRGToolStripMenuItem";
            syncAirportsFromPRGToolStripMenuItem.Size = new Size(409, 44);
            syncAirportsFromPRGToolStripMenuItem.Text = "Sync Airports from &PRG...";
            syncAirportsFromPRGToolStripMenuItem.Click += syncAirportsFromPRGToolStripMenuItem_Click;
            // 
            // saveToolStripMenuItem
            // 
            saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            saveToolStripMenuItem.Size = new Size(409, 44);
            saveToolStripMenuItem.Text = "&Save";
            saveToolStripMenuItem.Click += saveToolStripMenuItem_Click;
            // 
            // saveAsToolStripMenuItem
            // 
            saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            saveAsToolStripMenuItem.Size = new Size(409, 44);
            saveAsToolStripMenuItem.Text = "Save&As";
            saveAsToolStripMenuItem.Click += saveAsToolStripMenuItem_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(406, 6);
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new Size(409, 44);
            exitToolStripMenuItem.Text = "E&xit";
            exitToolStripMenuItem.Click += exitToolStripMenuItem_Click;
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { aboutToolStripMenuItem });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new Size(84, 36);
            helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new Size(212, 44);
            aboutToolStripMenuItem.Text = "&About";
            aboutToolStripMenuItem.Click += aboutToolStripMenuItem_Click;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(Toolbox);
            tabControl1.Controls.Add(AirportData);
            tabControl1.Controls.Add(MessagestabPage);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 40);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(2558, 1208);
            tabControl1.TabIndex = 2;
            // 
            // Toolbox
            // 
            Toolbox.Controls.Add(ToolBoxdataGridView);
            Toolbox.Controls.Add(panel1);
            Toolbox.Location = new Point(8, 46);
            Toolbox.Name = "Toolbox";
            Toolbox.Padding = new Padding(3);
            Toolbox.Size = new Size(2542, 1154);
            Toolbox.TabIndex = 0;
            Toolbox.Text = "ToolBox";
            Toolbox.UseVisualStyleBackColor = true;
            // 
            // ToolBoxdataGridView
            // 
            ToolBoxdataGridView.AllowUserToAddRows = false;
            ToolBoxdataGridView.AllowUserToDeleteRows = false;
            ToolBoxdataGridView.AllowUserToResizeRows = false;
            ToolBoxdataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            ToolBoxdataGridView.CausesValidation = false;
            ToolBoxdataGridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            ToolBoxdataGridView.ColumnHeadersHeight = 46;
            ToolBoxdataGridView.Dock = DockStyle.Fill;
            ToolBoxdataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            ToolBoxdataGridView.EnableHeadersVisualStyles = false;
            ToolBoxdataGridView.GridColor = SystemColors.WindowText;
            ToolBoxdataGridView.Location = new Point(3, 323);
            ToolBoxdataGridView.MultiSelect = false;
            ToolBoxdataGridView.Name = "ToolBoxdataGridView";
            ToolBoxdataGridView.ReadOnly = true;
            ToolBoxdataGridView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            ToolBoxdataGridView.RowHeadersVisible = false;
            ToolBoxdataGridView.RowHeadersWidth = 82;
            ToolBoxdataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ToolBoxdataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ToolBoxdataGridView.ShowCellErrors = false;
            ToolBoxdataGridView.ShowCellToolTips = false;
            ToolBoxdataGridView.ShowEditingIcon = false;
            ToolBoxdataGridView.ShowRowErrors = false;
            ToolBoxdataGridView.Size = new Size(2536, 828);
            ToolBoxdataGridView.TabIndex = 0;
            ToolBoxdataGridView.RowLeave += ToolBoxdataGridView_RowLeave;
            ToolBoxdataGridView.SelectionChanged += ToolBoxdataGridView_SelectionChanged;
            // 
            // panel1
            // 
            panel1.Controls.Add(label13);
            panel1.Controls.Add(ApplyChangesbutton);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(HardmaskedTextBox);
            panel1.Controls.Add(CreditmaskedTextBox);
            panel1.Controls.Add(OffmaskedTextBox);
            panel1.Controls.Add(OnmaskedTextBox);
            panel1.Controls.Add(DescriptionmaskedTextBox);
            panel1.Controls.Add(TwoCharmaskedTextBox);
            panel1.Controls.Add(ThreeCharmaskedTextBox);
            panel1.Controls.Add(ShowInToolboxcheckBox);
            panel1.Controls.Add(InsideWindowcheckBox);
            panel1.Controls.Add(IsCarsDutycheckBox);
            panel1.Controls.Add(IsDutycheckBox);
            panel1.Controls.Add(groupBox1);
            panel1.Controls.Add(groupBox2);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(2536, 320);
            panel1.TabIndex = 1;
            // 
            // label13
            // 
            label13.Location = new Point(1714, 44);
            label13.Name = "label13";
            label13.Size = new Size(708, 248);
            label13.TabIndex = 37;
            label13.Text = "Instructions. Enter Data as described. Changes not saved until Apply Changes button is clicked. List is resorted alphabetically once the file is saved and re-opened. ";
            // 
            // ApplyChangesbutton
            // 
            ApplyChangesbutton.Location = new Point(594, 233);
            ApplyChangesbutton.Name = "ApplyChangesbutton";
            ApplyChangesbutton.Size = new Size(556, 46);
            ApplyChangesbutton.TabIndex = 14;
            ApplyChangesbutton.Text = "Apply Changes";
            ApplyChangesbutton.UseVisualStyleBackColor = true;
            ApplyChangesbutton.Click += ApplyToolboxChangesbutton_Click;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(1195, 243);
            label7.Name = "label7";
            label7.Size = new Size(65, 32);
            label7.TabIndex = 22;
            label7.Text = "Hard";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(1193, 178);
            label6.Name = "label6";
            label6.Size = new Size(78, 32);
            label6.TabIndex = 21;
            label6.Text = "Credit";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(1193, 122);
            label5.Name = "label5";
            label5.Size = new Size(48, 32);
            label5.TabIndex = 20;
            label5.Text = "Off";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(1195, 60);
            label4.Name = "label4";
            label4.Size = new Size(46, 32);
            label4.TabIndex = 19;
            label4.Text = "On";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(594, 166);
            label3.Name = "label3";
            label3.Size = new Size(135, 32);
            label3.TabIndex = 18;
            label3.Text = "Description";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(594, 114);
            label2.Name = "label2";
            label2.Size = new Size(146, 32);
            label2.TabIndex = 17;
            label2.Text = "2 Char Code";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(594, 56);
            label1.Name = "label1";
            label1.Size = new Size(146, 32);
            label1.TabIndex = 16;
            label1.Text = "3 Char Code";
            // 
            // HardmaskedTextBox
            // 
            HardmaskedTextBox.Location = new Point(1288, 236);
            HardmaskedTextBox.Mask = "00:00";
            HardmaskedTextBox.Name = "HardmaskedTextBox";
            HardmaskedTextBox.Size = new Size(80, 39);
            HardmaskedTextBox.TabIndex = 9;
            HardmaskedTextBox.TextChanged += HardmaskedTextBox_TextChanged;
            HardmaskedTextBox.Leave += HardmaskedTextBox_Leave;
            // 
            // CreditmaskedTextBox
            // 
            CreditmaskedTextBox.Location = new Point(1288, 178);
            CreditmaskedTextBox.Mask = "00:00";
            CreditmaskedTextBox.Name = "CreditmaskedTextBox";
            CreditmaskedTextBox.Size = new Size(80, 39);
            CreditmaskedTextBox.TabIndex = 8;
            CreditmaskedTextBox.TextChanged += CreditmaskedTextBox_TextChanged;
            CreditmaskedTextBox.Leave += CreditmaskedTextBox_Leave;
            // 
            // OffmaskedTextBox
            // 
            OffmaskedTextBox.Location = new Point(1288, 122);
            OffmaskedTextBox.Mask = "00:00";
            OffmaskedTextBox.Name = "OffmaskedTextBox";
            OffmaskedTextBox.Size = new Size(80, 39);
            OffmaskedTextBox.TabIndex = 7;
            OffmaskedTextBox.ValidatingType = typeof(DateTime);
            OffmaskedTextBox.TextChanged += OffmaskedTextBox_TextChanged;
            OffmaskedTextBox.Leave += OffmaskedTextBox_Leave;
            // 
            // OnmaskedTextBox
            // 
            OnmaskedTextBox.Location = new Point(1288, 60);
            OnmaskedTextBox.Mask = "00:00";
            OnmaskedTextBox.Name = "OnmaskedTextBox";
            OnmaskedTextBox.Size = new Size(80, 39);
            OnmaskedTextBox.TabIndex = 6;
            OnmaskedTextBox.ValidatingType = typeof(DateTime);
            OnmaskedTextBox.TextChanged += OnmaskedTextBox_TextChanged;
            OnmaskedTextBox.Leave += OnmaskedTextBox_Leave;
            // 
            // DescriptionmaskedTextBox
            // 
            DescriptionmaskedTextBox.Location = new Point(766, 171);
            DescriptionmaskedTextBox.Name = "DescriptionmaskedTextBox";
            DescriptionmaskedTextBox.Size = new Size(384, 39);
            DescriptionmaskedTextBox.TabIndex = 5;
            DescriptionmaskedTextBox.TextChanged += DescriptionmaskedTextBox_TextChanged;
            DescriptionmaskedTextBox.Leave += DescriptionmaskedTextBox_Leave;
            // 
            // TwoCharmaskedTextBox
            // 
            TwoCharmaskedTextBox.Location = new Point(766, 115);
            TwoCharmaskedTextBox.Mask = "&&";
            TwoCharmaskedTextBox.Name = "TwoCharmaskedTextBox";
            TwoCharmaskedTextBox.Size = new Size(80, 39);
            TwoCharmaskedTextBox.TabIndex = 4;
            TwoCharmaskedTextBox.TextChanged += TwoCharmaskedTextBox_TextChanged;
            TwoCharmaskedTextBox.Leave += TwoCharmaskedTextBox_Leave;
            // 
            // ThreeCharmaskedTextBox
            // 
            ThreeCharmaskedTextBox.Location = new Point(766, 53);
            ThreeCharmaskedTextBox.Mask = "&&&";
            ThreeCharmaskedTextBox.Name = "ThreeCharmaskedTextBox";
            ThreeCharmaskedTextBox.Size = new Size(80, 39);
            ThreeCharmaskedTextBox.TabIndex = 3;
            ThreeCharmaskedTextBox.TextChanged += ThreeCharmaskedTextBox_TextChanged;
            ThreeCharmaskedTextBox.Leave += ThreeCharmaskedTextBox_Leave;
            // 
            // ShowInToolboxcheckBox
            // 
            ShowInToolboxcheckBox.AutoSize = true;
            ShowInToolboxcheckBox.Location = new Point(1431, 243);
            ShowInToolboxcheckBox.Name = "ShowInToolboxcheckBox";
            ShowInToolboxcheckBox.Size = new Size(241, 36);
            ShowInToolboxcheckBox.TabIndex = 13;
            ShowInToolboxcheckBox.Text = "Display In Toolbox";
            ShowInToolboxcheckBox.UseVisualStyleBackColor = true;
            ShowInToolboxcheckBox.CheckedChanged += ShowInToolboxcheckBox_CheckedChanged;
            // 
            // InsideWindowcheckBox
            // 
            InsideWindowcheckBox.AutoSize = true;
            InsideWindowcheckBox.Location = new Point(1431, 181);
            InsideWindowcheckBox.Name = "InsideWindowcheckBox";
            InsideWindowcheckBox.Size = new Size(203, 36);
            InsideWindowcheckBox.TabIndex = 12;
            InsideWindowcheckBox.Text = "Inside Window";
            InsideWindowcheckBox.UseVisualStyleBackColor = true;
            InsideWindowcheckBox.CheckedChanged += InsideWindowcheckBox_CheckedChanged;
            // 
            // IsCarsDutycheckBox
            // 
            IsCarsDutycheckBox.AutoSize = true;
            IsCarsDutycheckBox.Location = new Point(1431, 125);
            IsCarsDutycheckBox.Name = "IsCarsDutycheckBox";
            IsCarsDutycheckBox.Size = new Size(181, 36);
            IsCarsDutycheckBox.TabIndex = 11;
            IsCarsDutycheckBox.Text = "Is CARs Duty";
            IsCarsDutycheckBox.UseVisualStyleBackColor = true;
            IsCarsDutycheckBox.CheckedChanged += IsCarsDutycheckBox_CheckedChanged;
            // 
            // IsDutycheckBox
            // 
            IsDutycheckBox.AutoSize = true;
            IsDutycheckBox.Location = new Point(1431, 63);
            IsDutycheckBox.Name = "IsDutycheckBox";
            IsDutycheckBox.Size = new Size(97, 36);
            IsDutycheckBox.TabIndex = 10;
            IsDutycheckBox.Text = "Duty";
            IsDutycheckBox.UseVisualStyleBackColor = true;
            IsDutycheckBox.CheckedChanged += IsDutycheckBox_CheckedChanged;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(CabinradioButton);
            groupBox1.Controls.Add(PilotradioButton);
            groupBox1.Location = new Point(366, 32);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(188, 247);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Crew Type";
            // 
            // CabinradioButton
            // 
            CabinradioButton.AutoSize = true;
            CabinradioButton.Location = new Point(39, 108);
            CabinradioButton.Name = "CabinradioButton";
            CabinradioButton.Size = new Size(106, 36);
            CabinradioButton.TabIndex = 2;
            CabinradioButton.TabStop = true;
            CabinradioButton.Text = "Cabin";
            CabinradioButton.UseVisualStyleBackColor = true;
            CabinradioButton.CheckedChanged += CabinradioButton_CheckedChanged;
            // 
            // PilotradioButton
            // 
            PilotradioButton.AutoSize = true;
            PilotradioButton.Location = new Point(39, 54);
            PilotradioButton.Name = "PilotradioButton";
            PilotradioButton.Size = new Size(92, 36);
            PilotradioButton.TabIndex = 1;
            PilotradioButton.TabStop = true;
            PilotradioButton.Text = "Pilot";
            PilotradioButton.UseVisualStyleBackColor = true;
            PilotradioButton.CheckedChanged += PilotradioButton_CheckedChanged;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(AddItembutton);
            groupBox2.Controls.Add(DeleteSelectedbutton);
            groupBox2.Location = new Point(30, 32);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(306, 247);
            groupBox2.TabIndex = 26;
            groupBox2.TabStop = false;
            // 
            // AddItembutton
            // 
            AddItembutton.Location = new Point(22, 128);
            AddItembutton.Name = "AddItembutton";
            AddItembutton.Size = new Size(258, 46);
            AddItembutton.TabIndex = 16;
            AddItembutton.Text = "Add Toolbox Item";
            AddItembutton.UseVisualStyleBackColor = true;
            AddItembutton.Click += AddItembutton_Click;
            // 
            // DeleteSelectedbutton
            // 
            DeleteSelectedbutton.Location = new Point(22, 65);
            DeleteSelectedbutton.Name = "DeleteSelectedbutton";
            DeleteSelectedbutton.Size = new Size(258, 46);
            DeleteSelectedbutton.TabIndex = 15;
            DeleteSelectedbutton.Text = "Delete Selected Item";
            DeleteSelectedbutton.UseVisualStyleBackColor = true;
            DeleteSelectedbutton.Click += DeleteSelectedbutton_Click;
            // 
            // AirportData
            // 
            AirportData.Controls.Add(AirportdataGridView);
            AirportData.Controls.Add(panel2);
            AirportData.Location = new Point(8, 46);
            AirportData.Name = "AirportData";
            AirportData.Padding = new Padding(3);
            AirportData.Size = new Size(2542, 1152);
            AirportData.TabIndex = 1;
            AirportData.Text = "Airport Data";
            AirportData.UseVisualStyleBackColor = true;
            // 
            // AirportdataGridView
            // 
            AirportdataGridView.AllowUserToAddRows = false;
            AirportdataGridView.AllowUserToDeleteRows = false;
            AirportdataGridView.AllowUserToResizeColumns = false;
            AirportdataGridView.AllowUserToResizeRows = false;
            AirportdataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            AirportdataGridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            AirportdataGridView.ColumnHeadersHeight = 46;
            AirportdataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            AirportdataGridView.Dock = DockStyle.Fill;
            AirportdataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            AirportdataGridView.Location = new Point(3, 361);
            AirportdataGridView.MultiSelect = false;
            AirportdataGridView.Name = "AirportdataGridView";
            AirportdataGridView.ReadOnly = true;
            AirportdataGridView.RowHeadersVisible = false;
            AirportdataGridView.RowHeadersWidth = 82;
            AirportdataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AirportdataGridView.ShowCellErrors = false;
            AirportdataGridView.ShowCellToolTips = false;
            AirportdataGridView.ShowEditingIcon = false;
            AirportdataGridView.ShowRowErrors = false;
            AirportdataGridView.Size = new Size(2536, 788);
            AirportdataGridView.TabIndex = 0;
            AirportdataGridView.VirtualMode = true;
            AirportdataGridView.RowLeave += AirportdataGridView_RowLeave;
            AirportdataGridView.SelectionChanged += AirportdataGridView_SelectionChanged;
            // 
            // panel2
            // 
            panel2.Controls.Add(HoteltextBox);
            panel2.Controls.Add(label14);
            panel2.Controls.Add(label12);
            panel2.Controls.Add(label11);
            panel2.Controls.Add(NotesmaskedTextBox);
            panel2.Controls.Add(ApplyAirportChangesbutton);
            panel2.Controls.Add(ObservesDSTcheckBox);
            panel2.Controls.Add(label10);
            panel2.Controls.Add(DiffFromGMTmaskedTextBox);
            panel2.Controls.Add(label9);
            panel2.Controls.Add(TravelTimeTimemaskedTextBox);
            panel2.Controls.Add(label8);
            panel2.Controls.Add(ThreeCharAirportCodemaskedTextBox);
            panel2.Controls.Add(groupBox3);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new Size(2536, 358);
            panel2.TabIndex = 1;
            // 
            // HoteltextBox
            // 
            HoteltextBox.Location = new Point(534, 196);
            HoteltextBox.Name = "HoteltextBox";
            HoteltextBox.Size = new Size(666, 39);
            HoteltextBox.TabIndex = 39;
            HoteltextBox.TextChanged += HoteltextBox_TextChanged;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(440, 196);
            label14.Name = "label14";
            label14.Size = new Size(72, 32);
            label14.TabIndex = 38;
            label14.Text = "Hotel";
            // 
            // label12
            // 
            label12.Location = new Point(1290, 54);
            label12.Name = "label12";
            label12.Size = new Size(1004, 174);
            label12.TabIndex = 36;
            label12.Text = resources.GetString("label12.Text");
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(440, 254);
            label11.Name = "label11";
            label11.Size = new Size(77, 32);
            label11.TabIndex = 35;
            label11.Text = "Notes";
            // 
            // NotesmaskedTextBox
            // 
            NotesmaskedTextBox.Location = new Point(534, 257);
            NotesmaskedTextBox.Name = "NotesmaskedTextBox";
            NotesmaskedTextBox.Size = new Size(666, 39);
            NotesmaskedTextBox.TabIndex = 5;
            NotesmaskedTextBox.TextChanged += NotesmaskedTextBox_TextChanged;
            // 
            // ApplyAirportChangesbutton
            // 
            ApplyAirportChangesbutton.Location = new Point(1290, 250);
            ApplyAirportChangesbutton.Name = "ApplyAirportChangesbutton";
            ApplyAirportChangesbutton.Size = new Size(446, 46);
            ApplyAirportChangesbutton.TabIndex = 6;
            ApplyAirportChangesbutton.Text = "Apply Changes";
            ApplyAirportChangesbutton.UseVisualStyleBackColor = true;
            ApplyAirportChangesbutton.Click += ApplyAirportChangesbutton_Click;
            // 
            // ObservesDSTcheckBox
            // 
            ObservesDSTcheckBox.AutoSize = true;
            ObservesDSTcheckBox.Location = new Point(864, 125);
            ObservesDSTcheckBox.Name = "ObservesDSTcheckBox";
            ObservesDSTcheckBox.Size = new Size(194, 36);
            ObservesDSTcheckBox.TabIndex = 4;
            ObservesDSTcheckBox.Text = "Observes DST";
            ObservesDSTcheckBox.UseVisualStyleBackColor = true;
            ObservesDSTcheckBox.CheckedChanged += ObservesDSTcheckBox_CheckedChanged;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(440, 125);
            label10.Name = "label10";
            label10.Size = new Size(169, 32);
            label10.TabIndex = 33;
            label10.Text = "Diff from GMT";
            // 
            // DiffFromGMTmaskedTextBox
            // 
            DiffFromGMTmaskedTextBox.Location = new Point(678, 122);
            DiffFromGMTmaskedTextBox.Mask = "00:00";
            DiffFromGMTmaskedTextBox.Name = "DiffFromGMTmaskedTextBox";
            DiffFromGMTmaskedTextBox.Size = new Size(80, 39);
            DiffFromGMTmaskedTextBox.TabIndex = 2;
            DiffFromGMTmaskedTextBox.ValidatingType = typeof(DateTime);
            DiffFromGMTmaskedTextBox.TextChanged += DiffFromGMTmaskedTextBox_TextChanged;
            DiffFromGMTmaskedTextBox.Leave += DiffFromGMTmaskedTextBox_Leave;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(864, 57);
            label9.Name = "label9";
            label9.Size = new Size(230, 32);
            label9.TabIndex = 31;
            label9.Text = "Travel Time to Hotel";
            // 
            // TravelTimeTimemaskedTextBox
            // 
            TravelTimeTimemaskedTextBox.Location = new Point(1120, 57);
            TravelTimeTimemaskedTextBox.Mask = "00:00";
            TravelTimeTimemaskedTextBox.Name = "TravelTimeTimemaskedTextBox";
            TravelTimeTimemaskedTextBox.Size = new Size(80, 39);
            TravelTimeTimemaskedTextBox.TabIndex = 3;
            TravelTimeTimemaskedTextBox.ValidatingType = typeof(DateTime);
            TravelTimeTimemaskedTextBox.TextChanged += TravelTimeTimemaskedTextBox_TextChanged;
            TravelTimeTimemaskedTextBox.Leave += TravelTimeTimemaskedTextBox_Leave;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(440, 57);
            label8.Name = "label8";
            label8.Size = new Size(146, 32);
            label8.TabIndex = 29;
            label8.Text = "3 Char Code";
            // 
            // ThreeCharAirportCodemaskedTextBox
            // 
            ThreeCharAirportCodemaskedTextBox.Location = new Point(678, 54);
            ThreeCharAirportCodemaskedTextBox.Mask = "&&&";
            ThreeCharAirportCodemaskedTextBox.Name = "ThreeCharAirportCodemaskedTextBox";
            ThreeCharAirportCodemaskedTextBox.Size = new Size(80, 39);
            ThreeCharAirportCodemaskedTextBox.TabIndex = 1;
            ThreeCharAirportCodemaskedTextBox.TextChanged += ThreeCharAirportCodemaskedTextBox_TextChanged;
            ThreeCharAirportCodemaskedTextBox.Leave += ThreeCharAirportCodemaskedTextBox_Leave;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(AddAirportbutton);
            groupBox3.Controls.Add(DeleteAirportbutton);
            groupBox3.Location = new Point(40, 39);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(306, 247);
            groupBox3.TabIndex = 27;
            groupBox3.TabStop = false;
            // 
            // AddAirportbutton
            // 
            AddAirportbutton.Location = new Point(22, 128);
            AddAirportbutton.Name = "AddAirportbutton";
            AddAirportbutton.Size = new Size(258, 46);
            AddAirportbutton.TabIndex = 8;
            AddAirportbutton.Text = "Add Airport";
            AddAirportbutton.UseVisualStyleBackColor = true;
            AddAirportbutton.Click += AddAirportbutton_Click;
            // 
            // DeleteAirportbutton
            // 
            DeleteAirportbutton.Location = new Point(22, 65);
            DeleteAirportbutton.Name = "DeleteAirportbutton";
            DeleteAirportbutton.Size = new Size(258, 46);
            DeleteAirportbutton.TabIndex = 7;
            DeleteAirportbutton.Text = "Delete Selected Item";
            DeleteAirportbutton.UseVisualStyleBackColor = true;
            DeleteAirportbutton.Click += DeleteAirportbutton_Click;
            // 
            // MessagestabPage
            // 
            MessagestabPage.Controls.Add(MessagestextBox);
            MessagestabPage.Location = new Point(8, 46);
            MessagestabPage.Name = "MessagestabPage";
            MessagestabPage.Padding = new Padding(3);
            MessagestabPage.Size = new Size(2542, 1152);
            MessagestabPage.TabIndex = 2;
            MessagestabPage.Text = "Messages";
            MessagestabPage.UseVisualStyleBackColor = true;
            // 
            // MessagestextBox
            // 
            MessagestextBox.Dock = DockStyle.Fill;
            MessagestextBox.Location = new Point(3, 3);
            MessagestextBox.Multiline = true;
            MessagestextBox.Name = "MessagestextBox";
            MessagestextBox.ReadOnly = true;
            MessagestextBox.ScrollBars = ScrollBars.Both;
            MessagestextBox.Size = new Size(2536, 1146);
            MessagestextBox.TabIndex = 0;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new SizeF(13F, 32F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(2558, 1270);
            Controls.Add(tabControl1);
            Controls.Add(statusStrip);
            Controls.Add(menuStrip);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip;
            Name = "MainForm";
            Text = "Block Builder Tootbox Editor";
            FormClosing += MainForm_FormClosing;
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            tabControl1.ResumeLayout(false);
            Toolbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ToolBoxdataGridView).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            AirportData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)AirportdataGridView).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            groupBox3.ResumeLayout(false);
            MessagestabPage.ResumeLayout(false);
            MessagestabPage.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage Toolbox;
        private System.Windows.Forms.TabPage AirportData;
        private System.Windows.Forms.DataGridView ToolBoxdataGridView;
        private System.Windows.Forms.DataGridView AirportdataGridView;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton CabinradioButton;
        private System.Windows.Forms.RadioButton PilotradioButton;
        private System.Windows.Forms.CheckBox ShowInToolboxcheckBox;
        private System.Windows.Forms.CheckBox InsideWindowcheckBox;
        private System.Windows.Forms.CheckBox IsCarsDutycheckBox;
        private System.Windows.Forms.CheckBox IsDutycheckBox;
        private System.Windows.Forms.MaskedTextBox ThreeCharmaskedTextBox;
        private System.Windows.Forms.MaskedTextBox HardmaskedTextBox;
        private System.Windows.Forms.MaskedTextBox CreditmaskedTextBox;
        private System.Windows.Forms.MaskedTextBox OffmaskedTextBox;
        private System.Windows.Forms.MaskedTextBox OnmaskedTextBox;
        private System.Windows.Forms.MaskedTextBox DescriptionmaskedTextBox;
        private System.Windows.Forms.MaskedTextBox TwoCharmaskedTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button ApplyChangesbutton;
        private System.Windows.Forms.Button DeleteSelectedbutton;
        private System.Windows.Forms.Button AddItembutton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox TravelTimeTimemaskedTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox ThreeCharAirportCodemaskedTextBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button AddAirportbutton;
        private System.Windows.Forms.Button DeleteAirportbutton;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox DiffFromGMTmaskedTextBox;
        private System.Windows.Forms.CheckBox ObservesDSTcheckBox;
        private System.Windows.Forms.Button ApplyAirportChangesbutton;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox NotesmaskedTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStripMenuItem syncToolBoxFromLINToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem syncAirportsFromPRGToolStripMenuItem;
        private System.Windows.Forms.TabPage MessagestabPage;
        private System.Windows.Forms.TextBox MessagestextBox;
        private System.Windows.Forms.TextBox HoteltextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ToolStripMenuItem recentFilesToolStripMenuItem;
    }
}
