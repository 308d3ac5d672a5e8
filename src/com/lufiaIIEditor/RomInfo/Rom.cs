using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace com.lufiaIIEditor.RomInfo
{
    /// <summary>
    /// Holds the whole cartridge image in memory. Reads and writes take offsets as hex strings and
    /// go straight into that array, and nothing reaches the file until SaveData is called.
    /// </summary>
    class Rom
    {
        //Constants

        private static int maxEnemies = 224;
        private static int maxItems = 467;
        private static int maxSpells = 40;
        //variables
        private byte[] Data;
        private string[] enemyNames = new string[maxEnemies];
        private string[] enemyOffsets;
        private string[] itemNames = new string[maxItems];
        private string[] spellNames = new string[maxSpells];
        private string[] spellOffsets;
        private RomDataParser parser;
        private bool _header;
        public string[] skillNames;
        public int[] skillNamesLength;
        private string[] skillOffsets;


        //constructor
        public Rom(string path)
        {
            Data = File.ReadAllBytes(path);
            // The remainder modulo 0x8000 is 0x200 only when the file carries a 512-byte prefix
            // ahead of the image. Offsets are used as given either way, so the flag changes no
            // address.
            int i = Data.Length & 0x7FFF;
            //detect a ROM header.
            _header = (i == 0x200);
            using (StreamReader r = new StreamReader("LufiaMonsterOffsets.txt"))
            {
                string data = r.ReadToEnd();
                // Splitting on '\n' keeps any '\r' on each entry. The get*Offset methods strip it,
                // and each file needs at least 224 and 40 lines or the name loaders index past the
                // end.
                enemyOffsets = data.Split('\n');
            }
            using (StreamReader r = new StreamReader("LufiaSpellOffsets.txt"))
            {
                string data = r.ReadToEnd();
                spellOffsets = data.Split('\n');
            }
            parser = new RomDataParser(Data);
            loadEnemyNames();
            loadSpellNames();
            loadSkillNames();
            // Must come after the name loaders, since the parser gets the arrays as they stand at
            // this point.
            parser.setNames(enemyNames, spellNames);
        }
        public void loadSkillNames()
        {
            List<string> tmpNames = new List<string>();
            List<int> tmpLength = new List<int>();
            List<string> offsets = new List<string>();
            string offset = "2F5FB";
            // Range length is end minus start plus one, so the last byte at 2FCC4 is included.
            string endOffset = parser.hexAdd(parser.hexSub("2FCC4",offset), "1");
            int skStart = int.Parse(offset, System.Globalization.NumberStyles.HexNumber);
            int skEnd = int.Parse(endOffset, System.Globalization.NumberStyles.HexNumber);
            
            // tbl is sized by the range length but filled starting at skStart. The copy throws if
            // the image is shorter than skStart plus that length.
            byte[] tbl = new byte[skEnd];
            Array.Copy(Data, skStart, tbl, 0, skEnd);
            string cs = "";
            string ch;
            int ln = 0;
            int i = 0;
            offsets.Add(offset);
            foreach (byte code in tbl)
            {
                if (i == skEnd) {
                    break;
                }
                ch = tbl[i].ToString("X2");
                // A zero byte ends a name. Empty names are kept too, so the indexes stay aligned
                // with skillNamesLength.
                if (ch == "00")
                {
                    tmpNames.Add(cs);
                    tmpLength.Add(ln);
                    ln = 0;
                    cs = "";
                }
                else if (ch == "E0")
                {
                    // An E0 byte is not part of the name. The next skill is taken to start one
                    // byte after it, so offsets can end up with one more entry than skillNames.
                    offsets.Add(parser.hexAdd(offset, "01")); //get the next skill offset
                }
                else
                {
                    // Each byte maps directly to one char, with no table lookup. Non-ASCII codes
                    // come out as Latin-1 characters.
                    cs += (char)tbl[i];
                    ln++;
                }
                i++;
                // offset follows i as a hex string, so at the E0 check it still points at the E0
                // byte itself.
                offset = parser.hexAdd(offset, "01");
            }
            skillNames = tmpNames.ToArray();
            skillNamesLength = tmpLength.ToArray();
            skillOffsets = offsets.ToArray();
        }
        public string getEnemyOffset(int v)
        {
            return (enemyOffsets[v].TrimEnd(new char[] { '\r', '\n' }));
        }
        public string getSpellOffset(int v)
        {
            return (spellOffsets[v].TrimEnd(new char[] { '\r', '\n' }));
        }
        public string getSkillOffset(int v)
        {
            return (skillOffsets[v].TrimEnd(new char[] { '\r', '\n' }));
        }
        public void writeDataInt(int value, string offset, int length,bool lEndian)
        {
            //data is sent as hex, i.e. an hp of 30000 (dec) is sent as 7530. lEndian writes the bytes in reverse order.
              
            length *= 2; //doubles the length param to number of nibbles.
            
            // length counts nibbles at this point. A value that those bytes can't hold is clamped
            // to 0 or to the largest one they can.
            string aH = Math.Max(0, Math.Min(value, (1L << (length * 4)) - 1)).ToString("X" + length );
            int ofBegin = int.Parse(offset, System.Globalization.NumberStyles.HexNumber);
            if (!lEndian)
            {
                for (int j = 0; j < (length); j += 2)
                {
                    string tmpByte = aH.Substring(j, 2);
                    byte aByte = System.Convert.ToByte(tmpByte, 16);
                    Data[ofBegin + (j / 2)] = aByte;
                }
            }
            else
            {
                for (int j = 0; j < (length); j += 2)
                {
                    string tmpByte = aH.Substring(j, 2);
                    byte aByte = System.Convert.ToByte(tmpByte, 16);
                    // For little-endian output, byte j/2 of the big-endian string goes to the
                    // mirrored slot. With length 2 bytes and value 7530, the image gets 30 75.
                    Data[ofBegin + ((length-j-2) / 2)] = aByte;
                }
            }
        }

        public void writeDataString(string value, string offset, int length)
        {
            int ofBegin = int.Parse(offset, System.Globalization.NumberStyles.HexNumber);
            char[] chars = value.ToCharArray();
            int charLength = chars.Length;
            int count;
            for (count = 0; count < charLength && count < length; count++)
            {
                // Characters are narrowed to their low byte; a string longer than length is cut
                // at the end of the field.
                Data[ofBegin + count] = (byte)chars[count];
            }
            char spacer = ' ';
            // A shorter value is padded with spaces up to length, which overwrites the rest of the
            // old name.
            for (; count < length; count++)
            {
                Data[ofBegin + count] = (byte)spacer;
            }
        }

        public void SaveData(string ROMname)
        {
            File.WriteAllBytes(ROMname, Data);
        }

        private void loadEnemyNames()
        {
            string offset;

            for (int i = 0; i < maxEnemies; i++)
            {
                offset = getEnemyOffset(i);
                enemyNames[i] = readDataString(offset, 13);
            }
        }
        private void loadSpellNames()
        {
            string offset;

            for (int i = 0; i < maxSpells; i++)
            {
                offset = getSpellOffset(i);
                spellNames[i] = readDataString(offset, 8);
            }
        }
        public string readDataString(string offset, int length)
        {
            return (parser.readDataString(offset, length));
        }

        public int readDataInt(string offset, int length,bool lEndian)
        {
            return (parser.readDataInt(offset, length, lEndian));           
        }
        public string readDataHex(string offset)
        {
            return (parser.readDataHex(offset));
        }


        public string readAttScript(string enemyOffset, string endOffset)
        {
            // The byte at record offset 0x24 picks the script layout: 08, 07 or 00.
            string offset = parser.hexAdd(enemyOffset, "24"); //add 24 and convert to hex string.
            string HOKpadding = "00";
            if (readDataInt(offset, 1,false) == 0x08) //assume that this byte is never actually size. For checking HoK. 
            {
                string Hoff = readDataHex(parser.hexAdd(offset, "01"));
                // After an 08 marker, a pointer of 28 means the HoK section runs straight to the
                // end with no attack script.
                if (Hoff == "28") //nothing to do without attscript.
                    return ("");
                string E1off = parser.hexSub(Hoff, "24");//sub attscript offset and convert to hex string.
                endOffset = parser.hexAdd(offset, E1off); //endoffset = end of HoK
                // With an 08 layout, the attack script starts 4 bytes past the marker.
                HOKpadding = parser.hexAdd(HOKpadding, "04"); //move the start of attscript 4 digits for HoK (it's now a dual HoK)
            }
            else if (readDataInt(offset, 1,false) == 0x07)
            {
                string Enxt = readDataHex(parser.hexAdd(offset, "03")); //check 3rd byte for value, if not 08, there is no second script
                // An 08 at +3 marks a second script. Its pointer at +4 is relative to the enemy
                // record and becomes the end of the attack script.
                if (Enxt == "08") //we're looking for 08 04 (r) 00. 08 is a 2 byte opcode.
                {
                    endOffset = parser.hexAdd(enemyOffset, readDataHex(parser.hexAdd(offset, "04"))); //get the end offset from ROM.
                }
                HOKpadding = parser.hexAdd(HOKpadding, "01"); //move up by one, catch 07.
                // The byte at +1 is a pointer relative to the record. Taking away 0x24 plus the
                // padding turns it into a distance from the current read position.
                string tmp7Script = parser.hexSub(readDataHex(parser.hexAdd(offset, HOKpadding)), parser.hexAdd("24", HOKpadding)); //original offset (before padding addition)
                HOKpadding = parser.hexAdd(HOKpadding, tmp7Script);
            }
            else if (readDataInt(offset, 1,false) == 0)
            {
                // An 00 layout followed by 42 means the script is empty. Any other byte starts an
                // attack script at +1.
                if(readDataHex(parser.hexAdd(offset,"01"))!="42")
                { 
                    return (parser.readScript(parser.hexAdd(offset,"01"), endOffset,"01"));
                }
                else //there's nothing to do, the script ends here.
                    return ("");
            }
            else return (""); //nothing to do, there's no attscript.

            //get Attscript
            return (parser.readScript(parser.hexAdd(offset,HOKpadding), endOffset, HOKpadding)); //read attscript content and return. 
        }
        public string readRctScript(string enemyOffset, string endOffset)
        {
            string offset = parser.hexAdd(enemyOffset, "24"); //add 24 and convert to hex string.
            string HOKpadding = "00";
            string E1off;
            // The reaction script is found only through the 07 layout's 08 04 (r) 00 entry, or
            // through the 08 and 00 branches below.
            if (readDataInt(offset, 1,false) == 0x07) //We expect rct to always be on 07
            {
                string Enxt = readDataHex(parser.hexAdd(offset, "01")); //get opCode
                if (Enxt == "28") //nothing to do without rctscript.
                    return ("");
                Enxt = readDataHex(parser.hexAdd(offset, "03")); //check 3rd byte for value, if not 08, there is no second script
                if (Enxt == "08") //we're looking for 08 04 (r) 00. 08 is a 2 byte opcode.
                {
                    // The pointer at +4 counts from the record start. Less 24 it is passed on as
                    // padding, so rel shows the position in the record as on the other paths.
                    return (parser.readScript(parser.hexAdd(enemyOffset, readDataHex(parser.hexAdd(offset, "04"))), endOffset,parser.hexSub(readDataHex(parser.hexAdd(offset, "04")), "24"))); //read rctScript content.
                }
                else
                    return (""); //there is no rctscript
            }
            else if (readDataInt(offset, 1, false) == 0x08) //assume that this byte is never actually size. For checking HoK. 
            {
                HOKpadding = parser.hexAdd(HOKpadding, "01");
                E1off = parser.hexSub(readDataHex(parser.hexAdd(offset, HOKpadding)), parser.hexAdd("24", HOKpadding));//sub attscript offset and convert to hex string.
                HOKpadding = parser.hexAdd(HOKpadding, E1off); //setup hok offset!
            }
            else if (readDataInt(offset, 1,false) == 0x00)
            {
                // This is the reverse of readAttScript: here a 42 after 00 is read as a script.
                if (readDataHex(parser.hexAdd(offset, "01")) == "42") //end script
                {
                    return (parser.readScript(parser.hexAdd(offset, "01"), endOffset,"01"));
                }
                else //there's nothing to do, attscript and rctscript combined or there's no such thing.
                    return ("");
            }
            else return (""); //nothing to do, there's no rctscript.

            //get Rctscript
            return (parser.readScript(parser.hexAdd(offset, HOKpadding), endOffset,HOKpadding));


        }
        public String readSpellBehavior(string startOffset, string endOffset)
        {
            return (parser.readScript(startOffset, endOffset, "00"));
        }
    }
}
