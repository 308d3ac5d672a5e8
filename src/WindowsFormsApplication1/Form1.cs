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
        private RomDataParser hex = new RomDataParser(null); // only its hex arithmetic is used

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

        /// <summary>
        /// The table's next line is where the record ends, so the last enemy has an end too.
        /// </summary>
        private void lstEnemies_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = lstEnemies.SelectedIndex;
            if (i < 0)
                return;
            txtAttScript.Text = rom.readAttScript(rom.getEnemyOffset(i), rom.getEnemyOffset(i + 1));
            txtRctScript.Text = rom.readRctScript(rom.getEnemyOffset(i), rom.getEnemyOffset(i + 1));
        }

        /// <summary>
        /// The behaviour script starts at record offset +24, where readScript's rel column, which
        /// adds 24 to the "00" that readSpellBehavior passes, puts it too.
        /// </summary>
        private void lstSpells_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = lstSpells.SelectedIndex;
            if (i < 0)
                return;
            txtSpellBehavior.Text = rom.readSpellBehavior(hex.hexAdd(rom.getSpellOffset(i), "24"), rom.getSpellOffset(i + 1));
        }
    }
}
