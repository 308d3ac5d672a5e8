/*
 * Opens a cartridge image into one shared Rom, lists enemy, spell and skill names read from it,
 * shows the selected enemy's or spell's scripts, renames entries in place, and reads or writes raw
 * integers at a hex offset. Every handler except Open works through the rom field. Save As and the
 * Value group stay disabled until loadRom succeeds, and the lists are empty until then, so those
 * handlers run only after rom is set. After each rename, the name is read back from the image.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using com.lufiaIIEditor.RomInfo;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// loadRom lists this many enemies and spells, so a list index is the same index passed to
        /// getEnemyOffset and getSpellOffset.
        /// </summary>
        private const int enemyCount = 224;
        private const int spellCount = 40;
        private const string imageFilter = "Cartridge images (*.sfc;*.smc)|*.sfc;*.smc|All files (*.*)|*.*";
        /// <summary>
        /// Null until the first successful load; loadRom replaces it only after the Rom constructor
        /// returns.
        /// </summary>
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
                dialog.Filter = imageFilter;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    loadRom(dialog.FileName);
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = imageFilter;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    saveRom(dialog.FileName);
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
            // Clearing drops the previous image's names. Any SelectedIndexChanged this raises sees
            // index -1, which each handler's guard ignores.
            lstEnemies.Items.Clear();
            for (int i = 0; i < enemyCount; i++)
                lstEnemies.Items.Add(rom.readDataString(rom.getEnemyOffset(i), 13));
            lstSpells.Items.Clear();
            for (int i = 0; i < spellCount; i++)
                lstSpells.Items.Add(rom.readDataString(rom.getSpellOffset(i), 8));
            lstSkills.Items.Clear();
            // Skills come ready-made from rom.skillNames, so this list's length follows that array
            // rather than a constant.
            lstSkills.Items.AddRange(rom.skillNames);
            // Enabled only here because the save and value handlers dereference rom.
            saveAsToolStripMenuItem.Enabled = true;
            grpValue.Enabled = true;
            lblStatus.Text = "Opened " + path;
        }

        internal void saveRom(string path)
        {
            rom.SaveData(path);
            lblStatus.Text = "Saved " + path;
        }

        /// <summary>
        /// The table's next line is where the record ends, so the last enemy has an end too.
        /// </summary>
        private void lstEnemies_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = lstEnemies.SelectedIndex;
            if (i < 0)
                return;
            // Both script readers get the same start and end bounds, taken from consecutive table
            // entries.
            txtAttScript.Text = rom.readAttScript(rom.getEnemyOffset(i), rom.getEnemyOffset(i + 1));
            txtRctScript.Text = rom.readRctScript(rom.getEnemyOffset(i), rom.getEnemyOffset(i + 1));
            // The name box starts from the list item, which holds what readDataString returned.
            txtEnemyName.Text = (string)lstEnemies.Items[i];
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
            txtSpellName.Text = (string)lstSpells.Items[i];
        }

        /// <summary>
        /// A skill name takes as many bytes as it has now; an empty one (MaxLength 0 would mean no
        /// limit) takes none.
        /// </summary>
        private void lstSkills_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = lstSkills.SelectedIndex;
            if (i < 0)
                return;
            txtSkillName.MaxLength = rom.skillNamesLength[i];
            txtSkillName.ReadOnly = rom.skillNamesLength[i] == 0;
            txtSkillName.Text = rom.skillNames[i];
        }

        private void btnRenameEnemy_Click(object sender, EventArgs e)
        {
            int i = lstEnemies.SelectedIndex;
            if (i < 0)
                return;
            // Length 13 matches txtEnemyName.MaxLength in the designer, so the typed name fits the
            // field.
            rom.writeDataString(txtEnemyName.Text, rom.getEnemyOffset(i), 13);
            // The name is reread from the image instead of copied from the text box, so the list
            // shows the stored bytes.
            lstEnemies.Items[i] = rom.readDataString(rom.getEnemyOffset(i), 13);
        }

        private void btnRenameSpell_Click(object sender, EventArgs e)
        {
            int i = lstSpells.SelectedIndex;
            if (i < 0)
                return;
            // Length 8 matches txtSpellName.MaxLength.
            rom.writeDataString(txtSpellName.Text, rom.getSpellOffset(i), 8);
            lstSpells.Items[i] = rom.readDataString(rom.getSpellOffset(i), 8);
        }

        private void btnRenameSkill_Click(object sender, EventArgs e)
        {
            int i = lstSkills.SelectedIndex;
            if (i < 0)
                return;
            // The byte count is the skill's current name length, the same value the name box was
            // limited to on selection.
            rom.writeDataString(txtSkillName.Text, rom.getSkillOffset(i), rom.skillNamesLength[i]);
            // skillNames is rebuilt from the image, and only entry i is copied back into the list.
            rom.loadSkillNames();
            lstSkills.Items[i] = rom.skillNames[i];
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            if (!offsetIsHex())
                return;
            // numLength is limited to 1 through 4 in the designer, so at most four bytes are read.
            // The offset goes on as the hex text the user typed.
            txtValue.Text = rom.readDataInt(txtOffset.Text, (int)numLength.Value, chkLittleEndian.Checked).ToString();
            lblStatus.Text = "Read " + txtValue.Text + " at " + txtOffset.Text + ".";
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            int value;
            // The value is checked before the offset, so a bad value is reported first and the
            // offset is checked only when the value is valid.
            if (!int.TryParse(txtValue.Text, out value))
                lblStatus.Text = "Value must be a whole number.";
            else if (offsetIsHex())
            {
                rom.writeDataInt(value, txtOffset.Text, (int)numLength.Value, chkLittleEndian.Checked);
                lblStatus.Text = "Wrote " + value + " at " + txtOffset.Text + ".";
            }
        }

        private bool offsetIsHex()
        {
            int offset;
            // HexNumber accepts bare hex digits, so "1A2B" passes but "0x1A2B" fails. The parsed
            // number is discarded; only the check is used.
            if (int.TryParse(txtOffset.Text, NumberStyles.HexNumber, null, out offset))
                return true;
            lblStatus.Text = "Offset must be a hex number.";
            return false;
        }
    }
}
