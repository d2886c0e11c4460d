namespace ToolboxEditorForBB
{
    partial class AboutBox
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
            Productlabel = new Label();
            Versionlabel = new Label();
            OKbutton = new Button();
            SuspendLayout();
            // 
            // Productlabel
            // 
            Productlabel.AutoSize = true;
            Productlabel.Location = new Point(24, 24);
            Productlabel.Name = "Productlabel";
            Productlabel.TabIndex = 0;
            // 
            // Versionlabel
            // 
            Versionlabel.AutoSize = true;
            Versionlabel.Location = new Point(24, 60);
            Versionlabel.Name = "Versionlabel";
            Versionlabel.TabIndex = 1;
            // 
            // OKbutton
            // 
            OKbutton.DialogResult = DialogResult.OK;
            OKbutton.Location = new Point(220, 100);
            OKbutton.Name = "OKbutton";
            OKbutton.Size = new Size(100, 32);
            OKbutton.TabIndex = 2;
            OKbutton.Text = "OK";
            OKbutton.UseVisualStyleBackColor = true;
            // 
            // AboutBox
            // 
            AcceptButton = OKbutton;
            CancelButton = OKbutton;
            ClientSize = new Size(344, 150);
            Controls.Add(Productlabel);
            Controls.Add(Versionlabel);
            Controls.Add(OKbutton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label Productlabel;
        private System.Windows.Forms.Label Versionlabel;
        private System.Windows.Forms.Button OKbutton;
    }
}
