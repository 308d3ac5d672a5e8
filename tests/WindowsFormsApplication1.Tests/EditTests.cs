/*
 * Drives the editor form as a user would, against a freshly written sample image. Each test opens
 * the image through Sample.Open, sets list selections and text boxes, and clicks a button. It then
 * checks the lists, the value box or the status line. Reads and writes go through Fill, which sets
 * the offset, length and byte order before the click.
 */
using System.IO;
using WindowsFormsApplication1;
using Xunit;

public class EditTests
{
    [Fact]
    public void RenamingWritesThePaddedNameAndTheListShowsIt()
    {
        using (Form1 form = Sample.Open())
        {
            // Index 2 holds "Monster 003", whose 11 characters sit in a 13-byte name field, so a
            // shorter name must be padded over the old tail.
            form.lstEnemies.SelectedIndex = 2;
            form.txtEnemyName.Text = "Slime";
            form.btnRenameEnemy.PerformClick();
            Assert.Equal("Slime", form.lstEnemies.Items[2]); // "Monster 003" padded over, not "Slimeer 003"

            form.tabControl1.SelectedIndex = 1;
            form.lstSpells.SelectedIndex = 9;
            form.txtSpellName.Text = "Fire";
            form.btnRenameSpell.PerformClick();
            Assert.Equal("Fire", form.lstSpells.Items[9]); // "Spell 10" padded over

            form.tabControl1.SelectedIndex = 2;
            form.lstSkills.SelectedIndex = 4;
            // Index 4 is "Skill 005". Unlike enemy and spell names, skill names keep their padding
            // in the list, and the field holds 9 bytes before the 00 E0 that separates it from the
            // next name.
            Assert.Equal(9, form.txtSkillName.MaxLength);
            form.txtSkillName.Text = "Kick";
            form.btnRenameSkill.PerformClick();
            Assert.Equal("Kick     ", form.lstSkills.Items[4]);
            Assert.Equal("Skill 006", form.lstSkills.Items[5]);

            // Setting Text in code is not limited by MaxLength, so the cut to 9 bytes must come
            // from the rename itself. The unchanged index 5 shows that nothing spilled into the
            // next name.
            form.txtSkillName.Text = "Kick Kick Kick"; // longer than the field: cut, the next skill kept
            form.btnRenameSkill.PerformClick();
            Assert.Equal("Kick Kick", form.lstSkills.Items[4]);
            Assert.Equal("Skill 006", form.lstSkills.Items[5]);
        }
    }

    [Fact]
    public void ANumberIsWrittenAndReadInEitherByteOrder()
    {
        using (Form1 form = Sample.Open())
        {
            // Offsets are hex, so this writes at byte 0x100. 30000 is 0x7530, stored big-endian as
            // 75 30, so reading the same bytes little-endian gives 0x3075.
            WriteValue(form, "100", 2, false, "30000");               // 75 30
            Assert.Equal("30000", ReadValue(form, "100", 2, false));
            Assert.Equal("12405", ReadValue(form, "100", 2, true));  // 0x3075

            // At 0x104 the four bytes start after the two written at 0x100, so they overlap
            // nothing written earlier.
            WriteValue(form, "104", 4, true, "305419896");           // 0x12345678 as 78 56 34 12
            Assert.Equal("305419896", ReadValue(form, "104", 4, true));
            Assert.Equal("2018915346", ReadValue(form, "104", 4, false)); // 0x78563412
        }
    }

    [Fact]
    public void SaveAsWritesTheEditsToANewFile()
    {
        // A random name in the temp folder keeps the saved copy apart from the image that
        // Sample.Open writes.
        string saved = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        using (Form1 form = Sample.Open())
        {
            form.lstEnemies.SelectedIndex = 0;
            form.txtEnemyName.Text = "Bat";
            form.btnRenameEnemy.PerformClick();
            WriteValue(form, "100", 1, false, "171");
            form.saveRom(saved);
        }
        // Reopening the saved file shows that the rename and the byte reached the file, not just
        // the open form.
        using (Form1 form = Sample.Open(saved))
        {
            Assert.Equal("Opened " + saved, form.lblStatus.Text);
            Assert.Equal("Bat", form.lstEnemies.Items[0]);
            Assert.Equal("171", ReadValue(form, "100", 1, false));
        }
    }

    [Fact]
    public void AnEmptyOffsetOrAValueThatIsNoNumberIsReportedOnTheStatusLine()
    {
        using (Form1 form = Sample.Open())
        {
            form.txtValue.Text = "7";
            ReadValue(form, "", 1, false);
            Assert.Equal("Offset must be a hex number.", form.lblStatus.Text);
            // A failed read leaves the value box as it was.
            Assert.Equal("7", form.txtValue.Text);

            WriteValue(form, "100", 1, false, "many");
            Assert.Equal("Value must be a whole number.", form.lblStatus.Text);
        }
    }

    static void WriteValue(Form1 form, string offset, int length, bool littleEndian, string value)
    {
        form.txtValue.Text = value;
        Fill(form, offset, length, littleEndian);
        form.btnWrite.PerformClick();
    }

    static string ReadValue(Form1 form, string offset, int length, bool littleEndian)
    {
        Fill(form, offset, length, littleEndian);
        form.btnRead.PerformClick();
        // The read result comes back through the same text box that a write takes its value from.
        return form.txtValue.Text;
    }

    static void Fill(Form1 form, string offset, int length, bool littleEndian)
    {
        form.txtOffset.Text = offset;
        form.numLength.Value = length;
        form.chkLittleEndian.Checked = littleEndian;
    }
}
