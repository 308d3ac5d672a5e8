using System;
using System.Windows.Forms;
using com.lufiaIIEditor.RomInfo;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        private const int enemyCount = 224;
        private const int spellCount = 40;
        private Rom rom;

        public Form1()
        {
            InitializeComponent();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Cartridge images (*.sfc;*.smc)|*.sfc;*.smc|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    loadRom(dialog.FileName);
            }
        }

        /// <summary>
        /// Opens the image and fills the three lists. Rom reads its two offset tables from the
        /// working folder; when they or the image can't be read, the status line says why and the
        /// image open before stays.
        /// </summary>
        internal void loadRom(string path)
        {
            try
            {
                rom = new Rom(path);
            }
            catch (Exception ex)
            {
                lblStatus.Text = "Could not read " + path + ": " + ex.Message;
                return;
            }
            lstEnemies.Items.Clear();
            for (int i = 0; i < enemyCount; i++)
                lstEnemies.Items.Add(rom.readDataString(rom.getEnemyOffset(i), 13));
            lstSpells.Items.Clear();
            for (int i = 0; i < spellCount; i++)
                lstSpells.Items.Add(rom.readDataString(rom.getSpellOffset(i), 8));
            lstSkills.Items.Clear();
            lstSkills.Items.AddRange(rom.skillNames);
            lblStatus.Text = "Opened " + path;
        }
    }
}
