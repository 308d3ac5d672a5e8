namespace WindowsFormsApplication1
{
    partial class Form1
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabEnemies = new System.Windows.Forms.TabPage();
            this.lstEnemies = new System.Windows.Forms.ListBox();
            this.lblAttScript = new System.Windows.Forms.Label();
            this.txtAttScript = new System.Windows.Forms.TextBox();
            this.lblRctScript = new System.Windows.Forms.Label();
            this.txtRctScript = new System.Windows.Forms.TextBox();
            this.tabSpells = new System.Windows.Forms.TabPage();
            this.lstSpells = new System.Windows.Forms.ListBox();
            this.lblSpellBehavior = new System.Windows.Forms.Label();
            this.txtSpellBehavior = new System.Windows.Forms.TextBox();
            this.tabSkills = new System.Windows.Forms.TabPage();
            this.lstSkills = new System.Windows.Forms.ListBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabEnemies.SuspendLayout();
            this.tabSpells.SuspendLayout();
            this.tabSkills.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(624, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabEnemies);
            this.tabControl1.Controls.Add(this.tabSpells);
            this.tabControl1.Controls.Add(this.tabSkills);
            this.tabControl1.Location = new System.Drawing.Point(12, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(600, 360);
            this.tabControl1.TabIndex = 1;
            // 
            // tabEnemies
            // 
            this.tabEnemies.Controls.Add(this.txtRctScript);
            this.tabEnemies.Controls.Add(this.lblRctScript);
            this.tabEnemies.Controls.Add(this.txtAttScript);
            this.tabEnemies.Controls.Add(this.lblAttScript);
            this.tabEnemies.Controls.Add(this.lstEnemies);
            this.tabEnemies.Location = new System.Drawing.Point(4, 22);
            this.tabEnemies.Name = "tabEnemies";
            this.tabEnemies.Padding = new System.Windows.Forms.Padding(3);
            this.tabEnemies.Size = new System.Drawing.Size(592, 334);
            this.tabEnemies.TabIndex = 0;
            this.tabEnemies.Text = "Enemies";
            this.tabEnemies.UseVisualStyleBackColor = true;
            // 
            // lstEnemies
            // 
            this.lstEnemies.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstEnemies.FormattingEnabled = true;
            this.lstEnemies.Location = new System.Drawing.Point(6, 6);
            this.lstEnemies.Name = "lstEnemies";
            this.lstEnemies.Size = new System.Drawing.Size(180, 316);
            this.lstEnemies.TabIndex = 0;
            this.lstEnemies.SelectedIndexChanged += new System.EventHandler(this.lstEnemies_SelectedIndexChanged);
            // 
            // lblAttScript
            // 
            this.lblAttScript.AutoSize = true;
            this.lblAttScript.Location = new System.Drawing.Point(189, 35);
            this.lblAttScript.Name = "lblAttScript";
            this.lblAttScript.Size = new System.Drawing.Size(70, 13);
            this.lblAttScript.TabIndex = 3;
            this.lblAttScript.Text = "Attack script";
            // 
            // txtAttScript
            // 
            this.txtAttScript.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAttScript.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtAttScript.Location = new System.Drawing.Point(192, 51);
            this.txtAttScript.Multiline = true;
            this.txtAttScript.Name = "txtAttScript";
            this.txtAttScript.ReadOnly = true;
            this.txtAttScript.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAttScript.Size = new System.Drawing.Size(394, 120);
            this.txtAttScript.TabIndex = 4;
            this.txtAttScript.WordWrap = false;
            // 
            // lblRctScript
            // 
            this.lblRctScript.AutoSize = true;
            this.lblRctScript.Location = new System.Drawing.Point(189, 177);
            this.lblRctScript.Name = "lblRctScript";
            this.lblRctScript.Size = new System.Drawing.Size(83, 13);
            this.lblRctScript.TabIndex = 5;
            this.lblRctScript.Text = "Reaction script";
            // 
            // txtRctScript
            // 
            this.txtRctScript.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRctScript.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtRctScript.Location = new System.Drawing.Point(192, 193);
            this.txtRctScript.Multiline = true;
            this.txtRctScript.Name = "txtRctScript";
            this.txtRctScript.ReadOnly = true;
            this.txtRctScript.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRctScript.Size = new System.Drawing.Size(394, 135);
            this.txtRctScript.TabIndex = 6;
            this.txtRctScript.WordWrap = false;
            // 
            // tabSpells
            // 
            this.tabSpells.Controls.Add(this.txtSpellBehavior);
            this.tabSpells.Controls.Add(this.lblSpellBehavior);
            this.tabSpells.Controls.Add(this.lstSpells);
            this.tabSpells.Location = new System.Drawing.Point(4, 22);
            this.tabSpells.Name = "tabSpells";
            this.tabSpells.Padding = new System.Windows.Forms.Padding(3);
            this.tabSpells.Size = new System.Drawing.Size(592, 334);
            this.tabSpells.TabIndex = 1;
            this.tabSpells.Text = "Spells";
            this.tabSpells.UseVisualStyleBackColor = true;
            // 
            // lstSpells
            // 
            this.lstSpells.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstSpells.FormattingEnabled = true;
            this.lstSpells.Location = new System.Drawing.Point(6, 6);
            this.lstSpells.Name = "lstSpells";
            this.lstSpells.Size = new System.Drawing.Size(180, 316);
            this.lstSpells.TabIndex = 0;
            this.lstSpells.SelectedIndexChanged += new System.EventHandler(this.lstSpells_SelectedIndexChanged);
            // 
            // lblSpellBehavior
            // 
            this.lblSpellBehavior.AutoSize = true;
            this.lblSpellBehavior.Location = new System.Drawing.Point(189, 35);
            this.lblSpellBehavior.Name = "lblSpellBehavior";
            this.lblSpellBehavior.Size = new System.Drawing.Size(88, 13);
            this.lblSpellBehavior.TabIndex = 3;
            this.lblSpellBehavior.Text = "Behaviour script";
            // 
            // txtSpellBehavior
            // 
            this.txtSpellBehavior.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSpellBehavior.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtSpellBehavior.Location = new System.Drawing.Point(192, 51);
            this.txtSpellBehavior.Multiline = true;
            this.txtSpellBehavior.Name = "txtSpellBehavior";
            this.txtSpellBehavior.ReadOnly = true;
            this.txtSpellBehavior.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSpellBehavior.Size = new System.Drawing.Size(394, 277);
            this.txtSpellBehavior.TabIndex = 4;
            this.txtSpellBehavior.WordWrap = false;
            // 
            // tabSkills
            // 
            this.tabSkills.Controls.Add(this.lstSkills);
            this.tabSkills.Location = new System.Drawing.Point(4, 22);
            this.tabSkills.Name = "tabSkills";
            this.tabSkills.Padding = new System.Windows.Forms.Padding(3);
            this.tabSkills.Size = new System.Drawing.Size(592, 334);
            this.tabSkills.TabIndex = 2;
            this.tabSkills.Text = "Skills";
            this.tabSkills.UseVisualStyleBackColor = true;
            // 
            // lstSkills
            // 
            this.lstSkills.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstSkills.FormattingEnabled = true;
            this.lstSkills.Location = new System.Drawing.Point(6, 6);
            this.lstSkills.Name = "lstSkills";
            this.lstSkills.Size = new System.Drawing.Size(180, 316);
            this.lstSkills.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 459);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(624, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(133, 17);
            this.lblStatus.Text = "Open an image with File > Open.";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 481);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Cartridge Image Editor";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabEnemies.ResumeLayout(false);
            this.tabEnemies.PerformLayout();
            this.tabSpells.ResumeLayout(false);
            this.tabSpells.PerformLayout();
            this.tabSkills.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabEnemies;
        internal System.Windows.Forms.ListBox lstEnemies;
        private System.Windows.Forms.Label lblAttScript;
        internal System.Windows.Forms.TextBox txtAttScript;
        private System.Windows.Forms.Label lblRctScript;
        internal System.Windows.Forms.TextBox txtRctScript;
        private System.Windows.Forms.TabPage tabSpells;
        internal System.Windows.Forms.ListBox lstSpells;
        private System.Windows.Forms.Label lblSpellBehavior;
        internal System.Windows.Forms.TextBox txtSpellBehavior;
        private System.Windows.Forms.TabPage tabSkills;
        internal System.Windows.Forms.ListBox lstSkills;
        private System.Windows.Forms.StatusStrip statusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel lblStatus;
    }
}
