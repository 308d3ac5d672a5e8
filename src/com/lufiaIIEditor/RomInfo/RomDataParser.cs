/*
 * Reads numbers, text and single bytes out of an in-memory ROM image, and turns a range of
 * byte-coded script into a readable listing. Every address is passed around as a hexadecimal
 * string: SubData parses it and copies bytes, readDataInt, readDataString and readDataHex build on
 * SubData, and hexAdd and hexSub do arithmetic on such strings. readScript walks from a start
 * offset one opcode at a time. For each opcode it reads the operands, appends a text line and
 * advances a running byte count, until the current address string equals the end offset. The
 * private lookup methods turn operand bytes into stat, element, ailment and attribute labels, and
 * setNames supplies the spell names that opcode 2C indexes.
 */
using System;
using System.Text;
using System.Diagnostics;



namespace com.lufiaIIEditor.RomInfo
{

    /// <summary>
    /// Holds the ROM bytes and the name tables but no read cursor, so each read depends only on the
    /// offset string passed in.
    /// </summary>
    public class RomDataParser
	{
		#region variables
		//CONSTANTS
		private static int maxEnemies=224;
		private static int maxItems=467;
		private static int maxSpells=40;
		
		//MEMBERS
		private byte[] Data;
		private string[] enemyNames=new string[maxEnemies];
		private string[] itemNames=new string[maxItems];
		private string[] spellNames=new string[maxSpells];
	    #endregion	
	
    /// <summary>
    /// Keeps the caller's array reference rather than a copy, so later changes to that array show
    /// up in every read.
    /// </summary>
    public RomDataParser (byte[] _data)
        {
            Data=_data;
        }
	
	/// <summary>
	/// Stores both array references as given. The spell array is indexed directly by the operand
	/// byte of opcode 2C, so it needs an entry for every index that a decoded script can hold.
	/// </summary>
	public void setNames(string[] _enemyNames,string[] _spellNames){
		enemyNames=_enemyNames;
		spellNames=_spellNames;
	}
	
	/// <summary>
	/// Builds a hex string from the bytes and parses it back, which gives a big-endian or
	/// little-endian unsigned value of up to four bytes.
	/// </summary>
	public int readDataInt(string offset,int length,bool lEndian){
		byte[] temp=SubData(offset,length);

		StringBuilder sb=new StringBuilder(length*2);
		for (int j=0;j<length;j++)
		{
			byte b=temp[j];
			string hex=b.ToString("X");
			// Format "X" gives one digit below 0x10. Without the pad, bytes 12 07 would join as
			// "127" (295) instead of "1207" (4615).
			if (hex.Length<2)hex="0"+hex;
			// With lEndian set, each later byte is put in front, so bytes 34 12 become "1234",
			// which is 4660; with it clear they become "3412".
			if (lEndian==false)sb.Append(hex);
			else sb.Insert(0,hex);
		}
		
		// A length of 0 gives an empty string, which int.Parse rejects. Four bytes with a top byte
		// of 80 or more parse to a negative int, for example "FFFFFFFF" gives -1, and more than
		// four bytes overflow.
		int value=int.Parse(sb.ToString(),System.Globalization.NumberStyles.HexNumber);

		return(value);
	}
	
	/// <summary>
	/// Decodes fixed-width text one byte per character, with no character-set mapping.
	/// </summary>
	public string readDataString(string offset,int length){
		byte[] temp=SubData(offset,length);
		
		char[] charArray = new char[length];
		int i=0;
		while (i<length){
			// Each byte becomes the char with the same code, 0 to 255, so zero bytes stay in the
			// string as '\0' characters.
			charArray[i]=(char)temp[i];
			i++;
		}
		string data=new string(charArray,0,i);

		// Trim removes only white space at both ends; padding made of zero bytes is not removed.
		return data.Trim();
	}
	
	/// <summary>
	/// Returns exactly two uppercase digits, which is the form that the opcode case labels and the
	/// lookup tables match against.
	/// </summary>
	public string readDataHex(string offset){
		byte[] temp=SubData(offset,1);

		byte b=temp[0];
		return b.ToString("X2");		
	}
	
	/// <summary>
	/// The offset string is an absolute index into Data, and it is parsed on every call.
	/// </summary>
	public byte[] SubData(string offset,int length)
		{
		// HexNumber accepts bare digits in either case but no "0x" prefix, so "1A0" and "1a0" both
		// work and "0x1A0" throws.
		int start=int.Parse(offset,System.Globalization.NumberStyles.HexNumber);
		
		byte[] value=new byte[length];
		// Throws when start plus length runs past the end of Data, so reading near the end of the
		// image fails instead of being cut short.
		Array.Copy(Data,start,value,0,length);
		
		return(value);
		}
		
	/// <summary>
	/// Adds two hex strings and returns uppercase with no leading zeros, so "00" plus "01" gives
	/// "1". Callers that compare results as strings rely on this form.
	/// </summary>
	public string hexAdd(string value1,string value2)
		{
		int v1=int.Parse(value1,System.Globalization.NumberStyles.HexNumber);
		int v2=int.Parse(value2,System.Globalization.NumberStyles.HexNumber);
		int r=v1+v2;
		
		return(r.ToString("X"));
		}
	
	/// <summary>
	/// A negative difference comes back as its 32-bit two's-complement form, for example "10" minus
	/// "20" gives "FFFFFFF0".
	/// </summary>
	public string hexSub(string value1,string value2)
		{
		int v1=int.Parse(value1,System.Globalization.NumberStyles.HexNumber);
		int v2=int.Parse(value2,System.Globalization.NumberStyles.HexNumber);
		int r=v1-v2;
		
		return(r.ToString("X"));
		}
		
	/// <summary>
	/// Disassembles the script that starts at startOffset. extra only affects the printed relative
	/// address, and endOffset must be written the way hexAdd writes it: uppercase, with no leading
	/// zeros.
	/// </summary>
	public string readScript(string startOffset,string endOffset,string extra){
		string sc ="";
		string offset=startOffset;
		// The count of bytes consumed so far, kept as a hex string. Every case must advance it
		// past the opcode and all operands, or the next pass decodes an operand as an opcode.
		string extraOffset="00";
		string opcode;
		bool finished=false;
		
		while (finished==false){
			// The loop ends only on an exact string match. If endOffset is given as "01F0", it
			// never matches "1F0", and an instruction that steps over endOffset does not stop the
			// loop either.
			if (hexAdd(offset,extraOffset)==endOffset)break;
			opcode=readDataHex(hexAdd(offset,extraOffset));
			// rel is extra plus the bytes consumed plus hex 24. For example, extra "100" with
			// extraOffset "3" prints "127".
			sc=sc+"offset: "+hexAdd(offset,extraOffset)+"  rel: "+hexAdd(hexAdd(extra,extraOffset),"24")+"   byte: "+opcode+"  >  ";
		
			// The switch matches the two-digit uppercase string from readDataHex, so the labels
			// must keep their leading zero and uppercase letters.
			switch (opcode){
				// Both 00 and 01 only print a line and step one byte; neither of them ends the
				// loop.
				case "00":
					sc=sc+"End\r\n\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "01":
					sc=sc+"Continue\r\n\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				// Opcodes 03 and 04 take a two-byte operand that is printed in reverse of its
				// stored order, so stored 34 12 is shown as "12 34". The same order is used by
				// every "pos add" pair below.
				case "03":
					extraOffset=hexAdd(extraOffset,"01");
					string add_b3=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_b3=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"Go to: "+pos_b3+" "+add_b3+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "04":
					extraOffset=hexAdd(extraOffset,"01");
					string add_b4=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_b4=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"On error, go to: "+pos_b4+" "+add_b4+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
					
				case "05":
					extraOffset=hexAdd(extraOffset,"01");
					int probability_b5=readDataInt(hexAdd(offset,extraOffset),1,false);
					// Scales a 0 to 255 byte into a percentage using integer division. Hex 80
					// (128) gives 12800/255 = 50, and FF gives 100.
					probability_b5=probability_b5*100/255;
					extraOffset=hexAdd(extraOffset,"01");
					string add_b5=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_b5=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+probability_b5+"% chance, go to: "+pos_b5+" "+add_b5+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				// Opcodes 06 through 0B share a six-byte layout: opcode, register byte, two-byte
				// little-endian compare value, and a two-byte jump target. Only the printed
				// operator differs.
				case "06":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b6=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					int value_b6=readDataInt(hexAdd(offset,extraOffset),2,true);
					extraOffset=hexAdd(extraOffset,"02");
					string add_b6=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_b6=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"If reg($"+reg_b6+") != "+value_b6+", Jump to "+pos_b6+" "+add_b6+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				// Same layout as 06, printed as an equality test.
				case "07":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b7=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					int value_b7=readDataInt(hexAdd(offset,extraOffset),2,true);
					extraOffset=hexAdd(extraOffset,"02");
					string add_b7=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_b7=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"If reg($"+reg_b7+") == "+value_b7+", Jump to "+pos_b7+" "+add_b7+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "08":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b8=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					int value_b8=readDataInt(hexAdd(offset,extraOffset),2,true);
					extraOffset=hexAdd(extraOffset,"02");
					string add_b8=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_b8=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"If reg($"+reg_b8+") > "+value_b8+", Jump to "+pos_b8+" "+add_b8+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "09":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b9=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					int value_b9=readDataInt(hexAdd(offset,extraOffset),2,true);
					extraOffset=hexAdd(extraOffset,"02");
					string add_b9=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_b9=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"If reg($"+reg_b9+") < "+value_b9+", Jump to "+pos_b9+" "+add_b9+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "0A":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_bA=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					int value_bA=readDataInt(hexAdd(offset,extraOffset),2,true);
					extraOffset=hexAdd(extraOffset,"02");
					string add_bA=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_bA=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"If reg($"+reg_bA+") >= "+value_bA+", Jump to "+pos_bA+" "+add_bA+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "0B":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_bLE=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					int value_bLE=readDataInt(hexAdd(offset,extraOffset),2,true);
					extraOffset=hexAdd(extraOffset,"02");
					string add_bLE=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_bLE=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"If reg($"+reg_bLE+") <= "+value_bLE+", Jump to "+pos_bLE+" "+add_bLE+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "0C":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_bB=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string add_bB=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_bB=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					// When the loaded value is 0000, certain register bytes are shown as a
					// protection label; any other register or value falls back to the plain load
					// text. Either way the instruction is four bytes.
					if (pos_bB=="00" && add_bB=="00"){
						switch (reg_bB){
							case "4E":
								sc=sc+"Protection against poison\r\n";
								break;
							
							case "50":
								sc=sc+"Protection against silence\r\n";
								break;
							
							case "52":
								sc=sc+"Protection against death\r\n";
								break;
							
							case "54":
								sc=sc+"Protection against paralysis\r\n";
								break;
							
							case "56":
								sc=sc+"Protection against confusion\r\n";
								break;
							
							case "58":
								sc=sc+"Protection against sleep\r\n";
								break;
								
							default:
								sc=sc+"Load value "+pos_bB+" "+add_bB+" to reg ($"+reg_bB+")\r\n";
								break;
						}
					}
					else { 
						sc=sc+"Load value "+pos_bB+" "+add_bB+" to reg ($"+reg_bB+")\r\n";
					}
					break;
				
				// Opcodes 0D, 0E, 0F, 10, 16, 17 and 18 are four bytes each: opcode, register byte
				// and a two-byte value.
				case "0D":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_bC=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string add_bC=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_bC=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"Add value "+pos_bC+" "+add_bC+" to reg ($"+reg_bC+")\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "0E":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_bD=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string add_bD=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_bD=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"Sub value "+pos_bD+" "+add_bD+" to reg ($"+reg_bD+")\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "0F":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_bE=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string add_bE=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_bE=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"Multiply reg ($"+reg_bE+") by "+pos_bE+" "+add_bE+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "10":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_bF=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string add_bF=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_bF=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"Divide reg ($"+reg_bF+") by "+pos_bF+" "+add_bF+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				// Two bytes: opcode and register.
				case "11":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b10=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"Get random from reg ($"+reg_b10+")\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				// Three bytes: opcode and a two-byte value shown as "pos add".
				case "12":
					extraOffset=hexAdd(extraOffset,"01");			
					string add_b11=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_b11=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"Byte 12 ??? : "+pos_b11+" "+add_b11+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				// Three bytes: opcode, register and one value byte, which is read straight into
				// the output text.
				case "13":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b12=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Load at reg($"+reg_b12+") "+readDataHex(hexAdd(offset,extraOffset))+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				// Reads a register byte and a stat byte. A stat byte of 14 consumes one more byte,
				// so this instruction is four bytes, or five when the stat is 14.
				case "14":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b13=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Load at "+readStat(readDataHex(hexAdd(offset,extraOffset)))+"  ";
					// This test rereads the stat byte, because extraOffset has not moved since the
					// stat was read.
					if (readDataHex(hexAdd(offset,extraOffset))=="14")extraOffset=hexAdd(extraOffset,"01");
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"  reg ($"+reg_b13+")\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				// Same extra-byte rule as 14, but without 14's trailing step: three bytes, or four
				// when the stat is 14.
				case "15":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b14=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Load at reg($"+reg_b14+")  SELF "+readStat(readDataHex(hexAdd(offset,extraOffset)))+"\r\n";
					if (readDataHex(hexAdd(offset,extraOffset))=="14")extraOffset=hexAdd(extraOffset,"01");
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "16":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b15=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string add_b15=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_b15=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"AND ($"+reg_b15+") by "+pos_b15+" "+add_b15+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "17":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b16=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string add_b16=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_b16=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"OR ($"+reg_b16+") by "+pos_b16+" "+add_b16+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "18":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b17=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string add_b17=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string pos_b17=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"EOR ($"+reg_b17+") by "+pos_b17+" "+add_b17+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				// Opcodes 19, 1A, 1B, 1C and 1E are two bytes each: opcode and one operand.
				case "19":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b18=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"Byte 19 ???? : "+reg_b18+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "1A":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b19=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"Neg reg ($"+reg_b19+")\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "1B":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b1A=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"Byte 1B ???? : "+reg_b1A+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "1C":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b1B=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"Byte 1C ???? : "+reg_b1B+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				// Only the opcode itself is consumed.
				case "1D":
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Cancel and continue?\r\n";
					break;
					
				case "1E":
					extraOffset=hexAdd(extraOffset,"01");
					string reg_b1D=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"Display monster attack name : "+reg_b1D+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "1F":
					extraOffset=hexAdd(extraOffset,"01");
					string pos_b1E=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string add_b1E=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"Add elemental power to attack: ";
					// The first stored byte forms the high half of the lookup key, so stored 02 00
					// gives "0200", which is Fire.
					sc=sc+readElement(pos_b1E,add_b1E)+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "20":
					extraOffset=hexAdd(extraOffset,"01");
					int criticalRate_b22=readDataInt(hexAdd(offset,extraOffset),1,false);
					extraOffset=hexAdd(extraOffset,"01");
					int criticalMultiplier_b22=readDataInt(hexAdd(offset,extraOffset),1,false);
					// The multiplier byte is divided by 10 using integer division, so 25 is
					// printed as 2.
					sc=sc+"Enhanced critical: rate "+criticalRate_b22+"   damage multiplier: "+criticalMultiplier_b22/10+")\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;	
					
				// Opcodes 21 and 22 are six bytes: two element bytes, a two-byte little-endian
				// base damage and one Z byte.
				case "21":
					extraOffset=hexAdd(extraOffset,"01");
					string pos2_b20=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string add2_b20=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					int data_b20=readDataInt(hexAdd(offset,extraOffset),2,true);
					extraOffset=hexAdd(extraOffset,"02");
					string b20=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"Physical damage > element:";
					sc=sc+readElement(pos2_b20,add2_b20)+"   base damage: "+data_b20+"   Z: "+b20+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "22":
					extraOffset=hexAdd(extraOffset,"01");
					string pos2_b21=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string add2_b21=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					int data_b21=readDataInt(hexAdd(offset,extraOffset),2,true);
					extraOffset=hexAdd(extraOffset,"02");
					string b21=readDataHex(hexAdd(offset,extraOffset));
					sc=sc+"Magic damage > element:";
					sc=sc+readElement(pos2_b21,add2_b21)+"   base damage: "+data_b21+"   Z: "+b21+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				// Three bytes: opcode and two operand bytes.
				case "23":
					extraOffset=hexAdd(extraOffset,"01");
					string pos_b23=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					string add_b23=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Byte 23 ???  :"+pos_b23+" "+add_b23+"\r\n";
					break;
					
				// Five bytes: stat, two-byte little-endian base value and a fluctuation byte.
				case "24":
					extraOffset=hexAdd(extraOffset,"01");
					string stat_b23=readStat(readDataHex(hexAdd(offset,extraOffset)));
					extraOffset=hexAdd(extraOffset,"01");
					int value_b23=readDataInt(hexAdd(offset,extraOffset),2,true);
					extraOffset=hexAdd(extraOffset,"02");
					string fluctuation_b23=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Restoring (or modifying) effect > type: "+stat_b23+"   base value: "+value_b23+"   fluctuation: "+fluctuation_b23+"\r\n";
					break;
				
				// Three bytes: stat byte and intensity byte.
				case "25":
					extraOffset=hexAdd(extraOffset,"01");
					string stat2_b24=readStat(readDataHex(hexAdd(offset,extraOffset)));
					extraOffset=hexAdd(extraOffset,"01");
					int intensity_b24=readDataInt(hexAdd(offset,extraOffset),1,false);
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Stat up/down: "+stat2_b24+"   intensity: "+intensity_b24+"\r\n";
					break;
				
				// Opcodes 26 and 27 are three bytes: ailment byte and chance byte.
				case "26":
					extraOffset=hexAdd(extraOffset,"01");
					string remove_b25=readAil(readDataHex(hexAdd(offset,extraOffset)));
					extraOffset=hexAdd(extraOffset,"01");
					int chance_b25=readDataInt(hexAdd(offset,extraOffset),1,false);
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Recover status: "+remove_b25+"   chance: "+chance_b25+"\r\n";
					break;
				
				case "27":
					extraOffset=hexAdd(extraOffset,"01");
					string aply_b26=readAil(readDataHex(hexAdd(offset,extraOffset)));
					extraOffset=hexAdd(extraOffset,"01");
					int chance2_b26=readDataInt(hexAdd(offset,extraOffset),1,false);
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Cause status: "+aply_b26+"   chance: "+chance2_b26+"\r\n";
					break;
				
				// Opcodes 28, 29 and 2A are one byte each.
				case "28":
					sc=sc+"Physical attack\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "29":
					sc=sc+"Defends\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "2A":
					sc=sc+"Escape\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
					
				case "2C":
					extraOffset=hexAdd(extraOffset,"01");
					// Debug.WriteLine calls are compiled only into DEBUG builds, so this trace
					// does not affect the script text.
					Debug.WriteLine("====");
					Debug.WriteLine("offset: "+offset);
					Debug.WriteLine("extraOffset "+extraOffset+"    GETTING SPELL FROM INDEX: "+readDataInt(hexAdd(offset,extraOffset),1,false));					
					// The operand byte indexes spellNames directly. An index at or past the array
					// length throws, and a null entry prints as empty text.
					sc=sc+"Casting spell: "+spellNames[readDataInt(hexAdd(offset,extraOffset),1,false)]+" ("+readDataHex(hexAdd(offset,extraOffset))+")\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				// Two bytes: opcode and companion byte.
				case "2D":
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Calls companion: "+readDataHex(hexAdd(offset,extraOffset))+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				// One byte, with no operand.
				case "2E":
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Byte 2E ??? \r\n";
					break;
				
				// Opcodes 2F, 30, 35, 3E, 40 and 5A are two bytes: opcode and one operand byte.
				case "2F":
					extraOffset=hexAdd(extraOffset,"01");
					string b2D=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Byte 2F ??? : "+b2D+"\r\n";
					break;
				
				case "30":
					extraOffset=hexAdd(extraOffset,"01");
					string b2E=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Byte 30 ??? : "+b2E+"\r\n";
					break;			

				case "32":
					extraOffset=hexAdd(extraOffset,"01");
					// Looks ahead one and two bytes past the operand. If those bytes are 32 and
					// 05, the group counts as a single all-targets instruction and consumes four
					// bytes in total.
					if (readDataHex(hexAdd(offset,hexAdd(extraOffset,"01")))=="32" && readDataHex(hexAdd(offset,hexAdd(extraOffset,"02")))=="05"){
						if (readDataHex(hexAdd(offset,extraOffset))=="01"){
							sc=sc+"Target All Enemies\r\n";
						}
						else {
							sc=sc+"Target All Allies\r\n";
						}
						// Moves onto the 05 byte; the shared step below then moves past it.
						extraOffset=hexAdd(extraOffset,"02");
					}
					else {
					// The single-target form is two bytes: 01 means one enemy, 06 means self, and
					// any other byte means one ally.
					if (readDataHex(hexAdd(offset,extraOffset))=="01"){
						sc=sc+"Target One Enemy\r\n";
					}
					else if (readDataHex(hexAdd(offset,extraOffset))=="06"){
						sc=sc+"Target Self\r\n";
					}
					else {
						sc=sc+"Target One Ally\r\n";
					}
					}
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "35":
					extraOffset=hexAdd(extraOffset,"01");
					string b30=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Byte 35 ??? : "+b30+"\r\n";
					break;
				
				// One byte. Opcodes 3F, 41, 4F, 51, 58, 5B and 5C are also one byte each with no
				// operand.
				case "37":
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Physical attack (for weapons)\r\n";
					break;
				
				case "3E":
					extraOffset=hexAdd(extraOffset,"01");
					string b32=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Display capsule monster attack name??? : "+b32+"\r\n";
					break;
				
				case "3F":
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"For capsule monsters...\r\n";
					break;
				
				case "40":
					extraOffset=hexAdd(extraOffset,"01");
					string b34=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Byte 40 ??? : "+b34+"\r\n";
					break;
				
				case "41":
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Cheking situation...\r\n";
					break;
				
				// Three bytes: an attribute byte, looked up in readProtection, and one raw byte.
				case "42":
					extraOffset=hexAdd(extraOffset,"01");
					string pos_b36=readProtection(readDataHex(hexAdd(offset,extraOffset)));
					extraOffset=hexAdd(extraOffset,"01");
					string add_b36=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Attribute: "+pos_b36+"   byte: "+add_b36+"\r\n";
					break;
				
				case "47":
					extraOffset=hexAdd(extraOffset,"01");
					string add_b37=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					// With a 78 operand, the instruction is six bytes: 47, 78, one skipped byte,
					// the shown byte and two more skipped bytes. Any other operand makes it three
					// bytes.
					if (add_b37=="78"){
						extraOffset=hexAdd(extraOffset,"01");
						string b37=readDataHex(hexAdd(offset,extraOffset));
						extraOffset=hexAdd(extraOffset,"01");
						extraOffset=hexAdd(extraOffset,"01");
						sc=sc+"Cast spell for IPs "+b37+"\r\n";
					}
					else {
						string pos_b37=readDataHex(hexAdd(offset,extraOffset));
						sc=sc+"Byte 47 ??? : "+add_b37+" "+pos_b37+"\r\n";
					}
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				case "4F":
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Exit without executing code\r\n";
					break;
				
				case "51":
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Dark reflector effect\r\n";
					break;
				
				case "54":
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Casting spell (?) for IPs (?): "+readDataHex(hexAdd(offset,extraOffset))+"\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
				
				// Opcodes 55 and 57 step over the opcode and three operand bytes without printing
				// them.
				case "55":
					extraOffset=hexAdd(extraOffset,"01");			
					extraOffset=hexAdd(extraOffset,"01");
					extraOffset=hexAdd(extraOffset,"01");
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Unsigned division\r\n";
					break;
				
				// Three bytes: opcode and a two-byte little-endian duration.
				case "56":
					extraOffset=hexAdd(extraOffset,"01");			
					int duration_b3C=readDataInt(hexAdd(offset,extraOffset),2,true);
					extraOffset=hexAdd(extraOffset,"02");
					sc=sc+"Duration of attack name display "+duration_b3C+"\r\n";
					break;
				
				case "57":
					extraOffset=hexAdd(extraOffset,"01");			
					extraOffset=hexAdd(extraOffset,"01");
					extraOffset=hexAdd(extraOffset,"01");
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Spell effect augment\r\n";
					break;
					
				case "58":
					extraOffset=hexAdd(extraOffset,"01");			
					sc=sc+"Eerie light effect (cancels temp stat_reg on target)\r\n";
					break;
					
				case "5A":
					extraOffset=hexAdd(extraOffset,"01");			
					string b3F=readDataHex(hexAdd(offset,extraOffset));
					extraOffset=hexAdd(extraOffset,"01");
					sc=sc+"Show spell effect: "+b3F+"\r\n";
					break;
					
				case "5B":
					extraOffset=hexAdd(extraOffset,"01");			
					sc=sc+"Lose battle if enemy is killed (used by Master)\r\n";
					break;
					
				case "5C":
					extraOffset=hexAdd(extraOffset,"01");			
					sc=sc+"Don't show damage numbers\r\n";
					break;
				
				// An unlisted opcode is counted as one byte, so decoding carries on with the byte
				// that follows it.
				default:
					sc=sc+"I dunno...!!\r\n";
					extraOffset=hexAdd(extraOffset,"01");
					break;
			}
		}
		// Returns the whole listing; an empty string means the start offset already equalled
		// endOffset.
		return sc;		
	}
	
	/// <summary>
	/// Maps a two-digit stat byte to its label; any byte not listed gives "none".
	/// </summary>
	private string readStat(string statByte){
		switch(statByte){
			case "00":
				return "current HP";

			case "01":
				return "current MP";

			case "02":
				return "max HP";

			case "03":
				return "max MP";
				
			case "04":
				return "ATP";
				
			case "05":
				return "DFP";
				
			case "06":
				return "STR";
				
			case "07":
				return "AGL";
				
			case "08":
				return "INT";
				
			case "09":
				return "GUT";
				
			case "0A":
				return "MGR";
				
			case "0B":
				return "IP";
				
			case "0C":
				return "Level";
				
			case "0D":
				return "temp ATP+";
				
			case "0E":
				return "temp DFP+";
				
			case "0F":
				return "temp STR+";

			case "10":
				return "temp AGL+";
				
			case "11":
				return "temp INT+";
				
			case "12":
				return "temp GUT+";
				
			case "13":
				return "temp MGR+";
				
			// The label ends with a space, and opcode 14 or 15 uses this stat value to consume an
			// extra operand byte.
			case "14":
				return "Status ";
				
			default:
				return "none";
		}
	}	
	
	/// <summary>
	/// Matches the four-digit key exactly, so a key with more than one flag set, such as "0300",
	/// returns "none".
	/// </summary>
	private string readElement(string a,string b){
		switch (a+b){
			case "0000":
				return "Neutral";
				
			case "0001":
				return "Anti-dragon";
				
			case "0002":
				return "Anti-insect";
				
			case "0004":
				return "Ice";
				
			case "0008":
				return "Thunder";
				
			case "0010":
				return "Earth";
				
			case "0020":
				return "Anti-sea";
				
			case "0100":
				return "Wind";
				
			case "0200":
				return "Fire";
				
			case "0400":
				return "Water";
				
			case "0800":
				return "Soil";
				
			case "1000":
				return "Light";
				
			case "2000":
				return "Shadow";
				
			case "4000":
				return "Anti-hard";
				
			case "8000":
				return "Anti-flying";
				
			default:
				return "none";
		}
	}
	
	/// <summary>
	/// Maps an ailment byte, 00 to 07, to its name; any other byte gives "none".
	/// </summary>
	private string readAil(string a){
		switch(a){
			case "00":
				return "Poison";
				
			case "01":
				return "Silence";
				
			case "02":
				return "Death";
				
			case "03":
				return "Paralysis";
				
			case "04":
				return "Confusion";
				
			case "05":
				return "Sleep";
				
			case "06":
				return "Status 6 (?)";
				
			case "07":
				return "Mirror";
				
			default:
				return "none";
		}
	}
	
	/// <summary>
	/// Maps the attribute byte of opcode 42 to its label. Bytes 1C to 22 and any byte above 24 are
	/// not listed and give "none".
	/// </summary>
	private string readProtection(string a){
		switch(a){
			case "00":
				return "Weak to Fire";
				
			case "01":
				return "Weak to Thunder";
				
			case "02":
				return "Weak to Water";
				
			case "03":
				return "Weak to Ice";
				
			case "04":
				return "Weak to Anti-flying + null earth";
				
			case "05":
				return "Weak to Light";
				
			case "06":
				return "Strong to Fire";
				
			case "07":
				return "Strong to Thunder";

			case "08":
				return "Strong to Water";

			case "09":
				return "Strong to Ice";
				
			case "0A":
				return "Strong to Light";
				
			case "0B":
				return "Strong to Neutral";
				
			case "0C":
				return "Weak to Anti-Dragon";
				
			case "0D":
				return "Weak to Shadow";
				
			case "0E":
				return "Strong against Shadow";
				
			case "0F":
				return "Weak to Anti-hard (?)";
				
			case "10":
				return "Weak to Anti-insect (?)";
				
			case "11":
				return "Protection against status (cept Death, Mirror, Status 6)";
				
			case "12":
				return "Becomes undead";
				
			case "13":
				return "Core monsters (DMG = DMG/10) (?)";
				
			case "14":
				return "Golem monsters (Protection to all 'cept neutral)";
				
			case "15":
				return "Protection byte 15 ???";
				
			case "16":
				return "Protection byte 16 ???";
				
			case "17":
				return "Strong against Anti-hard";
				
			case "18":
				return "Protection against certain element (for items)";
				
			case "19":
				return "Null certain element (for items)";
				
			case "1A":
				return "Mirror certain element (for items)";
				
			case "1B":
				return "Protection byte 1B ???";
				
			case "23":
				return "Protection byte 23 ???";
			
			case "24":
				return "Null all damage";
				
			default:
				return "none";
		}
	}		
}
}
