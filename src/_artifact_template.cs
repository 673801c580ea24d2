/*
 * A serializable artifact template with 32 numbered attribute slots, each a short attrib paired
 * with an int param, followed by display, price and level fields. Set copies the 32 pairs in order
 * and then the remaining fields, one assignment per field. Every field is a value type or an
 * immutable string, so the record holds no shared state after a copy.
 */
namespace Database
{
	[System.Serializable]
	public class _artifact_template {
		/// <summary>
		/// idartifact_template is an unsigned 32-bit value, 0 to 4294967295, wider than the byte
		/// and short ids of most records here.
		/// </summary>
		public uint idartifact_template;
		/// <summary>
		/// Each attribN is a short, the same type as _artifact_attribute.id, and paramN is the int
		/// stored beside it. A new instance starts with every slot at 0, the default for short and
		/// int.
		/// </summary>
		public short attrib1;
		public int param1;
		public short attrib2;
		public int param2;
		public short attrib3;
		public int param3;
		public short attrib4;
		public int param4;
		public short attrib5;
		public int param5;
		public short attrib6;
		public int param6;
		public short attrib7;
		public int param7;
		public short attrib8;
		public int param8;
		public short attrib9;
		public int param9;
		public short attrib10;
		public int param10;
		public short attrib11;
		public int param11;
		public short attrib12;
		public int param12;
		public short attrib13;
		public int param13;
		public short attrib14;
		public int param14;
		public short attrib15;
		public int param15;
		public short attrib16;
		public int param16;
		public short attrib17;
		public int param17;
		public short attrib18;
		public int param18;
		public short attrib19;
		public int param19;
		public short attrib20;
		public int param20;
		public short attrib21;
		public int param21;
		public short attrib22;
		public int param22;
		public short attrib23;
		public int param23;
		public short attrib24;
		public int param24;
		public short attrib25;
		public int param25;
		public short attrib26;
		public int param26;
		public short attrib27;
		public int param27;
		public short attrib28;
		public int param28;
		public short attrib29;
		public int param29;
		public short attrib30;
		public int param30;
		public short attrib31;
		public int param31;
		public short attrib32;
		public int param32;
		public string name;
		public int icon;
		public string desc;
		public ushort color;
		/// <summary>
		/// isspecial is a signed byte rather than a bool, so it can store values other than 0 and
		/// 1.
		/// </summary>
		public sbyte isspecial;
		public int origin;
		public int reputation;
		public int money;
		/// <summary>
		/// maxlevel is signed, ranging from -32768 to 32767.
		/// </summary>
		public short maxlevel;
		/// <summary>
		/// canbuy is an unsigned byte, 0 to 255, not a bool.
		/// </summary>
		public byte canbuy;
		/// <summary>
		/// Set makes 75 assignments, one per field: the id, 64 for the slots and 10 for the
		/// trailing fields. Adding a slot or field means adding its line here too, or a copy keeps
		/// the receiver's old value for it.
		/// </summary>
		public void Set(_artifact_template d)
		{
		    idartifact_template = d.idartifact_template;
		    attrib1 = d.attrib1;
		    param1 = d.param1;
		    attrib2 = d.attrib2;
		    param2 = d.param2;
		    attrib3 = d.attrib3;
		    param3 = d.param3;
		    attrib4 = d.attrib4;
		    param4 = d.param4;
		    attrib5 = d.attrib5;
		    param5 = d.param5;
		    attrib6 = d.attrib6;
		    param6 = d.param6;
		    attrib7 = d.attrib7;
		    param7 = d.param7;
		    attrib8 = d.attrib8;
		    param8 = d.param8;
		    attrib9 = d.attrib9;
		    param9 = d.param9;
		    attrib10 = d.attrib10;
		    param10 = d.param10;
		    attrib11 = d.attrib11;
		    param11 = d.param11;
		    attrib12 = d.attrib12;
		    param12 = d.param12;
		    attrib13 = d.attrib13;
		    param13 = d.param13;
		    attrib14 = d.attrib14;
		    param14 = d.param14;
		    attrib15 = d.attrib15;
		    param15 = d.param15;
		    attrib16 = d.attrib16;
		    param16 = d.param16;
		    attrib17 = d.attrib17;
		    param17 = d.param17;
		    attrib18 = d.attrib18;
		    param18 = d.param18;
		    attrib19 = d.attrib19;
		    param19 = d.param19;
		    attrib20 = d.attrib20;
		    param20 = d.param20;
		    attrib21 = d.attrib21;
		    param21 = d.param21;
		    attrib22 = d.attrib22;
		    param22 = d.param22;
		    attrib23 = d.attrib23;
		    param23 = d.param23;
		    attrib24 = d.attrib24;
		    param24 = d.param24;
		    attrib25 = d.attrib25;
		    param25 = d.param25;
		    attrib26 = d.attrib26;
		    param26 = d.param26;
		    attrib27 = d.attrib27;
		    param27 = d.param27;
		    attrib28 = d.attrib28;
		    param28 = d.param28;
		    attrib29 = d.attrib29;
		    param29 = d.param29;
		    attrib30 = d.attrib30;
		    param30 = d.param30;
		    attrib31 = d.attrib31;
		    param31 = d.param31;
		    attrib32 = d.attrib32;
		    param32 = d.param32;
		    name = d.name;
		    icon = d.icon;
		    desc = d.desc;
		    color = d.color;
		    isspecial = d.isspecial;
		    origin = d.origin;
		    reputation = d.reputation;
		    money = d.money;
		    maxlevel = d.maxlevel;
		    canbuy = d.canbuy;
		}
	// end class
	}

}
