namespace WOTLauncher
{
    partial class WOTLauncherMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WOTLauncherMain));
            this.buttonVeldaLioURL = new System.Windows.Forms.Button();
            this.buttonPlayWOT = new System.Windows.Forms.Button();
            this.progressBarUpdate = new System.Windows.Forms.ProgressBar();
            this.listBoxArchitecture = new System.Windows.Forms.ListBox();
            this.buttonCheckIntegrity = new System.Windows.Forms.Button();
            this.buttonCheckUpdate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonVeldaLioURL
            // 
            this.buttonVeldaLioURL.AccessibleRole = System.Windows.Forms.AccessibleRole.Link;
            this.buttonVeldaLioURL.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonVeldaLioURL.BackColor = System.Drawing.Color.Transparent;
            this.buttonVeldaLioURL.BackgroundImage = global::WOTLauncher.Properties.Resources.VeldaLio_300x45W;
            this.buttonVeldaLioURL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonVeldaLioURL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonVeldaLioURL.FlatAppearance.BorderSize = 0;
            this.buttonVeldaLioURL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonVeldaLioURL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonVeldaLioURL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonVeldaLioURL.ForeColor = System.Drawing.Color.Transparent;
            this.buttonVeldaLioURL.Location = new System.Drawing.Point(10, 10);
            this.buttonVeldaLioURL.Margin = new System.Windows.Forms.Padding(0);
            this.buttonVeldaLioURL.Name = "buttonVeldaLioURL";
            this.buttonVeldaLioURL.Size = new System.Drawing.Size(300, 45);
            this.buttonVeldaLioURL.TabIndex = 0;
            this.buttonVeldaLioURL.UseMnemonic = false;
            this.buttonVeldaLioURL.UseVisualStyleBackColor = true;
            this.buttonVeldaLioURL.Click += new System.EventHandler(this.buttonVeldaLioURL_Click);
            // 
            // buttonPlayWOT
            // 
            this.buttonPlayWOT.AccessibleRole = System.Windows.Forms.AccessibleRole.Link;
            this.buttonPlayWOT.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonPlayWOT.BackColor = System.Drawing.Color.Transparent;
            this.buttonPlayWOT.BackgroundImage = global::WOTLauncher.Properties.Resources.play;
            this.buttonPlayWOT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPlayWOT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPlayWOT.FlatAppearance.BorderSize = 0;
            this.buttonPlayWOT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPlayWOT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPlayWOT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPlayWOT.ForeColor = System.Drawing.Color.Transparent;
            this.buttonPlayWOT.Location = new System.Drawing.Point(751, 371);
            this.buttonPlayWOT.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPlayWOT.Name = "buttonPlayWOT";
            this.buttonPlayWOT.Size = new System.Drawing.Size(200, 70);
            this.buttonPlayWOT.TabIndex = 1;
            this.buttonPlayWOT.UseMnemonic = false;
            this.buttonPlayWOT.UseVisualStyleBackColor = true;
            this.buttonPlayWOT.Click += new System.EventHandler(this.buttonPlayWOT_Click);
            // 
            // progressBarUpdate
            // 
            this.progressBarUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.progressBarUpdate.Cursor = System.Windows.Forms.Cursors.Default;
            this.progressBarUpdate.Location = new System.Drawing.Point(9, 371);
            this.progressBarUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.progressBarUpdate.Name = "progressBarUpdate";
            this.progressBarUpdate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressBarUpdate.Size = new System.Drawing.Size(732, 70);
            this.progressBarUpdate.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarUpdate.TabIndex = 2;
            this.progressBarUpdate.Value = 10;
            this.progressBarUpdate.Visible = false;
            this.progressBarUpdate.Click += new System.EventHandler(this.progressBarUpdate_Click);
            // 
            // listBoxArchitecture
            // 
            this.listBoxArchitecture.BackColor = System.Drawing.Color.Black;
            this.listBoxArchitecture.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxArchitecture.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listBoxArchitecture.ForeColor = System.Drawing.Color.White;
            this.listBoxArchitecture.FormattingEnabled = true;
            this.listBoxArchitecture.ItemHeight = 25;
            this.listBoxArchitecture.Items.AddRange(new object[] {
            "WoT 32-bit",
            "WoT 64-bit",
            "Výchozí"});
            this.listBoxArchitecture.Location = new System.Drawing.Point(751, 10);
            this.listBoxArchitecture.Margin = new System.Windows.Forms.Padding(0);
            this.listBoxArchitecture.Name = "listBoxArchitecture";
            this.listBoxArchitecture.Size = new System.Drawing.Size(200, 75);
            this.listBoxArchitecture.TabIndex = 3;
            this.listBoxArchitecture.SelectedIndexChanged += new System.EventHandler(this.listBoxArchitecture_SelectedIndexChanged);
            // 
            // buttonCheckIntegrity
            // 
            this.buttonCheckIntegrity.BackColor = System.Drawing.Color.Black;
            this.buttonCheckIntegrity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCheckIntegrity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCheckIntegrity.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.buttonCheckIntegrity.FlatAppearance.BorderSize = 0;
            this.buttonCheckIntegrity.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.buttonCheckIntegrity.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Highlight;
            this.buttonCheckIntegrity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCheckIntegrity.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonCheckIntegrity.ForeColor = System.Drawing.Color.White;
            this.buttonCheckIntegrity.Location = new System.Drawing.Point(751, 100);
            this.buttonCheckIntegrity.Margin = new System.Windows.Forms.Padding(0);
            this.buttonCheckIntegrity.Name = "buttonCheckIntegrity";
            this.buttonCheckIntegrity.Size = new System.Drawing.Size(200, 70);
            this.buttonCheckIntegrity.TabIndex = 5;
            this.buttonCheckIntegrity.Text = "Zkontrolovat Integritu";
            this.buttonCheckIntegrity.UseMnemonic = false;
            this.buttonCheckIntegrity.UseVisualStyleBackColor = false;
            this.buttonCheckIntegrity.Click += new System.EventHandler(this.buttonCheckIntegrity_Click);
            // 
            // buttonCheckUpdate
            // 
            this.buttonCheckUpdate.BackColor = System.Drawing.Color.Black;
            this.buttonCheckUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCheckUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCheckUpdate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.buttonCheckUpdate.FlatAppearance.BorderSize = 0;
            this.buttonCheckUpdate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.buttonCheckUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Highlight;
            this.buttonCheckUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCheckUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonCheckUpdate.ForeColor = System.Drawing.Color.White;
            this.buttonCheckUpdate.Location = new System.Drawing.Point(751, 185);
            this.buttonCheckUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.buttonCheckUpdate.Name = "buttonCheckUpdate";
            this.buttonCheckUpdate.Size = new System.Drawing.Size(200, 70);
            this.buttonCheckUpdate.TabIndex = 6;
            this.buttonCheckUpdate.Text = "Zkontrolovat Aktualizace";
            this.buttonCheckUpdate.UseMnemonic = false;
            this.buttonCheckUpdate.UseVisualStyleBackColor = false;
            this.buttonCheckUpdate.Click += new System.EventHandler(this.buttonCheckUpdate_Click);
            // 
            // WOTLauncherMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::WOTLauncher.Properties.Resources._960x450_wgc;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(960, 450);
            this.Controls.Add(this.buttonCheckUpdate);
            this.Controls.Add(this.buttonCheckIntegrity);
            this.Controls.Add(this.listBoxArchitecture);
            this.Controls.Add(this.progressBarUpdate);
            this.Controls.Add(this.buttonPlayWOT);
            this.Controls.Add(this.buttonVeldaLioURL);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WOTLauncherMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "World of Tanks Launcher [ALPHA 2d] by LauncherAuthor";
            this.Load += new System.EventHandler(this.WOTLauncherMain_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button buttonVeldaLioURL;
        private System.Windows.Forms.Button buttonPlayWOT;
        private System.Windows.Forms.ProgressBar progressBarUpdate;
        private System.Windows.Forms.ListBox listBoxArchitecture;
        private System.Windows.Forms.Button buttonCheckIntegrity;
        private System.Windows.Forms.Button buttonCheckUpdate;
    }
}
