// Stand-in for the game's cartridge image, which can't ship with the editor. This program writes
// a sample image with its records where the two offset tables in the working folder put them:
// space-padded names, enemy scripts in each layout that Rom.readAttScript and Rom.readRctScript
// read, spell behaviour scripts, and a full skill table. The names and scripts are made up.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

static class SampleImage
{
    static void Main(string[] args)
    {
        File.WriteAllBytes(args.Length > 0 ? args[0] : "sample.sfc",
            Build(File.ReadAllLines("LufiaMonsterOffsets.txt"), File.ReadAllLines("LufiaSpellOffsets.txt")));
    }

    /// <summary>
    /// Each table line is a record offset; the line after the last record is where it ends. The
    /// image is 0x30000 bytes, a whole number of 0x8000 banks with no 512-byte prefix.
    /// </summary>
    public static byte[] Build(string[] monsterTable, string[] spellTable)
    {
        byte[] data = new byte[0x30000];
        int[] monsters = Offsets(monsterTable), spells = Offsets(spellTable);
        for (int i = 0; i + 1 < monsters.Length; i++)
            WriteEnemy(data, i, monsters[i]);
        for (int i = 0; i + 1 < spells.Length; i++)
        {
            Put(data, spells[i], Name("Spell " + (i + 1), 8));
            // Target one enemy; magic damage, fire, base 5 * (i + 1); end.
            Put(data, spells[i] + 0x24, 0x32, 0x01, 0x22, 0x02, 0x00, (byte)(5 * (i + 1)), 0x00, 0x00, 0x00);
        }
        // Skill names run from 2F5FB to 2FCC4, each as its bytes, 00, E0: 158 names of
        // 9 + 2 bytes fill the 0x6CA bytes exactly.
        for (int at = 0x2F5FB, n = 1; at < 0x2FCC5; n++)
            at = Put(data, at, Name("Skill " + n.ToString("D3"), 9).Concat(new byte[] { 0x00, 0xE0 }).ToArray());
        return data;
    }

    /// <summary>
    /// Enemy i gets layout i % 6 at record offset +24; attack and reaction scripts follow the
    /// header and each ends where the next part starts. The offset tables give every record the
    /// size its layout takes.
    /// </summary>
    static void WriteEnemy(byte[] data, int i, int record)
    {
        Put(data, record, Name("Monster " + (i + 1).ToString("D3"), 13));
        byte spell = (byte)(i % 40);
        byte[] attack = { 0x2C, spell, 0x05, 0x80, 0x2A, 0x00, 0x28, 0x00 }; // cast, 50% go to, attack, end
        byte[] reaction = { 0x42, 0x06, 0x00, 0x2C, spell, 0x00 };           // attribute, cast, end
        int at = record + 0x24;
        switch (i % 6)
        {
            case 0: // 07 PP 00 00: attack from +PP to the end
                Put(data, Put(data, at, 0x07, 0x28, 0x00, 0x00), attack);
                break;
            case 1: // 07 PP 00 08 QQ 00 00: attack from +PP to +QQ, reaction from +QQ to the end
                at = Put(data, at, 0x07, 0x2B, 0x00, 0x08, (byte)(0x2B + attack.Length), 0x00, 0x00);
                Put(data, Put(data, at, attack), reaction);
                break;
            case 2: // 08 HH 00 00: attack from +28 to +HH, reaction from +HH to the end
                at = Put(data, at, 0x08, (byte)(0x28 + attack.Length), 0x00, 0x00);
                Put(data, Put(data, at, attack), reaction);
                break;
            case 3: // 08 28 00 00: no attack, reaction from +28 to the end
                Put(data, Put(data, at, 0x08, 0x28, 0x00, 0x00), reaction);
                break;
            case 4: // 00, then an attack script
                Put(data, Put(data, at, 0x00), attack);
                break;
            default: // 00, then a reaction script that starts with 42
                Put(data, Put(data, at, 0x00), reaction);
                break;
        }
    }

    static int[] Offsets(string[] table)
    {
        return table.Where(l => l.Trim().Length > 0).Select(l => int.Parse(l.Trim(), NumberStyles.HexNumber)).ToArray();
    }

    static byte[] Name(string name, int length)
    {
        return Encoding.ASCII.GetBytes(name.PadRight(length));
    }

    static int Put(byte[] data, int at, params byte[] bytes)
    {
        bytes.CopyTo(data, at);
        return at + bytes.Length;
    }
}
