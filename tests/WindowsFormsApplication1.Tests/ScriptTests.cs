/*
 * Checks how enemy and spell scripts are turned into text. For a sample enemy and spell it goes
 * through the form; for the six header layouts the sample image cycles through it calls Rom
 * directly; for hand-built byte runs it uses RomDataParser. Each printed line gives the absolute
 * offset, the offset relative to the record, the opcode and its reading, and a script ends with a
 * blank line.
 */
using System;
using System.Linq;
using com.lufiaIIEditor.RomInfo;
using WindowsFormsApplication1;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void SelectingAnEnemyShowsItsAttackAndReactionScripts()
    {
        using (Form1 form = Sample.Open())
        {
            form.lstEnemies.SelectedIndex = 1; // record 10030: 07 2B 00 08 33 00 00
            // Each offset is the record start plus rel: 0x10030 + 0x2B = 0x1005B. An instruction's
            // length places the next one, so 2C with its spell byte takes two bytes and 05 takes
            // four, putting 28 at 0x10061.
            Assert.Equal(
                "offset: 1005B  rel: 2B   byte: 2C  >  Casting spell: Spell 2 (01)\r\n" +
                "offset: 1005D  rel: 2D   byte: 05  >  50% chance, go to: 00 2A\r\n" +
                "offset: 10061  rel: 31   byte: 28  >  Physical attack\r\n" +
                "offset: 10062  rel: 32   byte: 00  >  End\r\n\r\n", form.txtAttScript.Text);
            // The reaction starts at the 33 the header gives, just after the attack's final 00 at
            // rel 32.
            Assert.Equal(
                "offset: 10063  rel: 33   byte: 42  >  Attribute: Strong to Fire   byte: 00\r\n" +
                "offset: 10066  rel: 36   byte: 2C  >  Casting spell: Spell 2 (01)\r\n" +
                "offset: 10068  rel: 38   byte: 00  >  End\r\n\r\n", form.txtRctScript.Text);
        }
    }

    [Fact]
    public void SelectingASpellShowsItsBehaviourScript()
    {
        using (Form1 form = Sample.Open())
        {
            form.lstSpells.SelectedIndex = 39; // the last record ends at the table's extra line
            // Spell 40's damage byte is 5 * 40 = 200. The 22 instruction spans six bytes, so End
            // follows at rel 2C.
            Assert.Equal(
                "offset: 206FF  rel: 24   byte: 32  >  Target One Enemy\r\n" +
                "offset: 20701  rel: 26   byte: 22  >  Magic damage > element:Fire   base damage: 200   Z: 00\r\n" +
                "offset: 20707  rel: 2C   byte: 00  >  End\r\n\r\n", form.txtSpellBehavior.Text);
        }
    }

    // Sample enemy i has layout i % 6; rel is where each script starts in the record, null where there is none.
    [Theory]
    [InlineData(0, "28", null)] // 07 28 00 00
    [InlineData(1, "2B", "33")] // 07 2B 00 08 33 00 00
    [InlineData(2, "28", "30")] // 08 30 00 00
    [InlineData(3, null, "28")] // 08 28 00 00
    [InlineData(4, "25", null)] // 00 2C
    [InlineData(5, null, "25")] // 00 42
    public void EachLayoutFindsItsScriptsFromTheHeader(int enemy, string attackRel, string reactionRel)
    {
        // Rom reads its offset tables from the working folder, which a test without a form must
        // set itself.
        Environment.CurrentDirectory = Sample.Folder;
        Rom rom = new Rom(Sample.WriteImage());
        // The next enemy's offset bounds this record, since the last script in each layout runs to
        // the end of the record.
        string start = rom.getEnemyOffset(enemy), end = rom.getEnemyOffset(enemy + 1);
        // Every sample attack script decodes to four instructions (2C, 05, 28, 00) and every
        // reaction to three (42, 2C, 00).
        AssertScript(rom.readAttScript(start, end), attackRel, "2C", 4);
        AssertScript(rom.readRctScript(start, end), reactionRel, "42", 3);
    }

    static void AssertScript(string script, string rel, string firstByte, int instructions)
    {
        if (rel == null)
        {
            // A layout without that script yields an empty string, not even a blank line.
            Assert.Equal("", script);
            return;
        }
        string[] lines = Lines(script);
        Assert.Equal(instructions, lines.Length);
        Assert.Contains("  rel: " + rel + "   byte: " + firstByte + "  >", lines[0]);
        Assert.EndsWith("  >  End", lines[instructions - 1]);
    }

    // Each instruction is followed by 28, which must be read as the next opcode.
    [Theory]
    [InlineData("14 20 14 07 00", "Load at Status     reg ($20)")]
    [InlineData("14 20 04 00", "Load at ATP    reg ($20)")]
    [InlineData("15 20 14 07", "Load at reg($20)  SELF Status ")]
    [InlineData("15 20 04", "Load at reg($20)  SELF ATP")]
    [InlineData("32 01 32 05", "Target All Enemies")]
    [InlineData("32 06", "Target Self")]
    [InlineData("47 78 00 09 00 00", "Cast spell for IPs 09")]
    [InlineData("47 10 20", "Byte 47 ??? : 10 20")]
    [InlineData("0C 50 00 00", "Protection against silence")]
    [InlineData("0C 50 01 00", "Load value 00 01 to reg ($50)")]
    public void AnInstructionsLengthFollowsItsOperands(string bytes, string text)
    {
        // The trailing 28 acts as a marker. It is read as a physical attack at index next only if
        // the instruction before it took exactly its own bytes.
        byte[] data = bytes.Split(' ').Select(b => Convert.ToByte(b, 16)).Concat(new byte[] { 0x28 }).ToArray();
        int next = data.Length - 1;
        // The end offset is the data length, so the read stops after the 28 and prints no End
        // line.
        string[] lines = Lines(new RomDataParser(data).readScript("0", data.Length.ToString("X"), "00"));
        Assert.Equal(2, lines.Length);
        Assert.EndsWith("  >  " + text, lines[0]);
        // Several cases differ in one operand byte yet take different lengths, such as 14 20 14 07
        // 00 against 14 20 04 00. A wrong length therefore shows here as a wrong offset or a wrong
        // opcode.
        Assert.Equal("offset: " + next.ToString("X") + "  rel: " + (next + 0x24).ToString("X") + "   byte: 28  >  Physical attack", lines[1]);
    }

    static string[] Lines(string script)
    {
        // Dropping empty entries removes the blank line that closes each script.
        return script.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
    }
}
