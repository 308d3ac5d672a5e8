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
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabEnemies = new System.Windows.Forms.TabPage();
            this.lstEnemies = new System.Windows.Forms.ListBox();
            this.txtEnemyName = new System.Windows.Forms.TextBox();
            this.btnRenameEnemy = new System.Windows.Forms.Button();
            this.lblAttScript = new System.Windows.Forms.Label();
            this.txtAttScript = new System.Windows.Forms.TextBox();
            this.lblRctScript = new System.Windows.Forms.Label();
            this.txtRctScript = new System.Windows.Forms.TextBox();
            this.tabSpells = new System.Windows.Forms.TabPage();
            this.lstSpells = new System.Windows.Forms.ListBox();
            this.txtSpellName = new System.Windows.Forms.TextBox();
            this.btnRenameSpell = new System.Windows.Forms.Button();
            this.lblSpellBehavior = new System.Windows.Forms.Label();
            this.txtSpellBehavior = new System.Windows.Forms.TextBox();
            this.tabSkills = new System.Windows.Forms.TabPage();
            this.lstSkills = new System.Windows.Forms.ListBox();
            this.txtSkillName = new System.Windows.Forms.TextBox();
            this.btnRenameSkill = new System.Windows.Forms.Button();
            this.grpValue = new System.Windows.Forms.GroupBox();
            this.lblOffset = new System.Windows.Forms.Label();
            this.txtOffset = new System.Windows.Forms.TextBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.numLength = new System.Windows.Forms.NumericUpDown();
            this.chkLittleEndian = new System.Windows.Forms.CheckBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabEnemies.SuspendLayout();
            this.tabSpells.SuspendLayout();
            this.tabSkills.SuspendLayout();
            this.grpValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).BeginInit();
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
            this.openToolStripMenuItem,
            this.saveAsToolStripMenuItem});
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
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Enabled = false;
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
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
            this.tabEnemies.Controls.Add(this.btnRenameEnemy);
            this.tabEnemies.Controls.Add(this.txtEnemyName);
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
            // txtEnemyName
            // 
            this.txtEnemyName.Location = new System.Drawing.Point(192, 8);
            this.txtEnemyName.MaxLength = 13;
            this.txtEnemyName.Name = "txtEnemyName";
            this.txtEnemyName.Size = new System.Drawing.Size(150, 20);
            this.txtEnemyName.TabIndex = 1;
            // 
            // btnRenameEnemy
            // 
            this.btnRenameEnemy.Location = new System.Drawing.Point(348, 6);
            this.btnRenameEnemy.Name = "btnRenameEnemy";
            this.btnRenameEnemy.Size = new System.Drawing.Size(75, 23);
            this.btnRenameEnemy.TabIndex = 2;
            this.btnRenameEnemy.Text = "Rename";
            this.btnRenameEnemy.UseVisualStyleBackColor = true;
            this.btnRenameEnemy.Click += new System.EventHandler(this.btnRenameEnemy_Click);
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
            this.tabSpells.Controls.Add(this.btnRenameSpell);
            this.tabSpells.Controls.Add(this.txtSpellName);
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
            // txtSpellName
            // 
            this.txtSpellName.Location = new System.Drawing.Point(192, 8);
            this.txtSpellName.MaxLength = 8;
            this.txtSpellName.Name = "txtSpellName";
            this.txtSpellName.Size = new System.Drawing.Size(150, 20);
            this.txtSpellName.TabIndex = 1;
            // 
            // btnRenameSpell
            // 
            this.btnRenameSpell.Location = new System.Drawing.Point(348, 6);
            this.btnRenameSpell.Name = "btnRenameSpell";
            this.btnRenameSpell.Size = new System.Drawing.Size(75, 23);
            this.btnRenameSpell.TabIndex = 2;
            this.btnRenameSpell.Text = "Rename";
            this.btnRenameSpell.UseVisualStyleBackColor = true;
            this.btnRenameSpell.Click += new System.EventHandler(this.btnRenameSpell_Click);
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
            this.tabSkills.Controls.Add(this.btnRenameSkill);
            this.tabSkills.Controls.Add(this.txtSkillName);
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
            this.lstSkills.SelectedIndexChanged += new System.EventHandler(this.lstSkills_SelectedIndexChanged);
            // 
            // txtSkillName
            // 
            this.txtSkillName.Location = new System.Drawing.Point(192, 8);
            this.txtSkillName.Name = "txtSkillName";
            this.txtSkillName.Size = new System.Drawing.Size(150, 20);
            this.txtSkillName.TabIndex = 1;
            // 
            // btnRenameSkill
            // 
            this.btnRenameSkill.Location = new System.Drawing.Point(348, 6);
            this.btnRenameSkill.Name = "btnRenameSkill";
            this.btnRenameSkill.Size = new System.Drawing.Size(75, 23);
            this.btnRenameSkill.TabIndex = 2;
            this.btnRenameSkill.Text = "Rename";
            this.btnRenameSkill.UseVisualStyleBackColor = true;
            this.btnRenameSkill.Click += new System.EventHandler(this.btnRenameSkill_Click);
            // 
            // grpValue
            // 
            this.grpValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpValue.Controls.Add(this.btnWrite);
            this.grpValue.Controls.Add(this.btnRead);
            this.grpValue.Controls.Add(this.txtValue);
            this.grpValue.Controls.Add(this.lblValue);
            this.grpValue.Controls.Add(this.chkLittleEndian);
            this.grpValue.Controls.Add(this.numLength);
            this.grpValue.Controls.Add(this.lblLength);
            this.grpValue.Controls.Add(this.txtOffset);
            this.grpValue.Controls.Add(this.lblOffset);
            this.grpValue.Enabled = false;
            this.grpValue.Location = new System.Drawing.Point(12, 393);
            this.grpValue.Name = "grpValue";
            this.grpValue.Size = new System.Drawing.Size(600, 55);
            this.grpValue.TabIndex = 2;
            this.grpValue.TabStop = false;
            this.grpValue.Text = "Value";
            // 
            // lblOffset
            // 
            this.lblOffset.AutoSize = true;
            this.lblOffset.Location = new System.Drawing.Point(6, 24);
            this.lblOffset.Name = "lblOffset";
            this.lblOffset.Size = new System.Drawing.Size(66, 13);
            this.lblOffset.TabIndex = 0;
            this.lblOffset.Text = "Offset (hex)";
            // 
            // txtOffset
            // 
            this.txtOffset.Location = new System.Drawing.Point(78, 21);
            this.txtOffset.Name = "txtOffset";
            this.txtOffset.Size = new System.Drawing.Size(70, 20);
            this.txtOffset.TabIndex = 1;
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(154, 24);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(40, 13);
            this.lblLength.TabIndex = 2;
            this.lblLength.Text = "Length";
            // 
            // numLength
            // 
            this.numLength.Location = new System.Drawing.Point(200, 22);
            this.numLength.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLength.Name = "numLength";
            this.numLength.Size = new System.Drawing.Size(40, 20);
            this.numLength.TabIndex = 3;
            this.numLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkLittleEndian
            // 
            this.chkLittleEndian.AutoSize = true;
            this.chkLittleEndian.Location = new System.Drawing.Point(246, 23);
            this.chkLittleEndian.Name = "chkLittleEndian";
            this.chkLittleEndian.Size = new System.Drawing.Size(86, 17);
            this.chkLittleEndian.TabIndex = 4;
            this.chkLittleEndian.Text = "Little-endian";
            this.chkLittleEndian.UseVisualStyleBackColor = true;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(338, 24);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(34, 13);
            this.lblValue.TabIndex = 5;
            this.lblValue.Text = "Value";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(378, 21);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(80, 20);
            this.txtValue.TabIndex = 6;
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(464, 19);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(60, 23);
            this.btnRead.TabIndex = 7;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(530, 19);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(60, 23);
            this.btnWrite.TabIndex = 8;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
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
            this.Controls.Add(this.grpValue);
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
            this.tabSkills.PerformLayout();
            this.grpValue.ResumeLayout(false);
            this.grpValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        internal System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabEnemies;
        internal System.Windows.Forms.ListBox lstEnemies;
        internal System.Windows.Forms.TextBox txtEnemyName;
        internal System.Windows.Forms.Button btnRenameEnemy;
        private System.Windows.Forms.Label lblAttScript;
        internal System.Windows.Forms.TextBox txtAttScript;
        private System.Windows.Forms.Label lblRctScript;
        internal System.Windows.Forms.TextBox txtRctScript;
        private System.Windows.Forms.TabPage tabSpells;
        internal System.Windows.Forms.ListBox lstSpells;
        internal System.Windows.Forms.TextBox txtSpellName;
        internal System.Windows.Forms.Button btnRenameSpell;
        private System.Windows.Forms.Label lblSpellBehavior;
        internal System.Windows.Forms.TextBox txtSpellBehavior;
        private System.Windows.Forms.TabPage tabSkills;
        internal System.Windows.Forms.ListBox lstSkills;
        internal System.Windows.Forms.TextBox txtSkillName;
        internal System.Windows.Forms.Button btnRenameSkill;
        private System.Windows.Forms.GroupBox grpValue;
        private System.Windows.Forms.Label lblOffset;
        internal System.Windows.Forms.TextBox txtOffset;
        private System.Windows.Forms.Label lblLength;
        internal System.Windows.Forms.NumericUpDown numLength;
        internal System.Windows.Forms.CheckBox chkLittleEndian;
        private System.Windows.Forms.Label lblValue;
        internal System.Windows.Forms.TextBox txtValue;
        internal System.Windows.Forms.Button btnRead;
        internal System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.StatusStrip statusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel lblStatus;
    }
}
