/*
 * A serializable quest record with three product slots, each a byte product id with a byte count
 * beside it. It also holds uint money, exp, spirit, enchant and mana amounts and a ushort open
 * level and version. Set copies all 17 fields.
 */
namespace Database
{
	[System.Serializable]
	public class _building_quest {
		public byte id;
		public string name;
		public string desc;
		public byte idbuilding;
		public byte idproduct1;
		/// <summary>
		/// Counts are bytes, so each product count is capped at 255.
		/// </summary>
		public byte idproduct1_count;
		public byte idproduct2;
		public byte idproduct2_count;
		public byte idproduct3;
		public byte idproduct3_count;
		public uint money;
		public uint exp;
		public uint spirit;
		public uint enchant;
		public uint mana;
		public ushort open_level;
		public ushort version;
		public void Set(_building_quest d)
		{
		    id = d.id;
		    name = d.name;
		    desc = d.desc;
		    idbuilding = d.idbuilding;
		    idproduct1 = d.idproduct1;
		    idproduct1_count = d.idproduct1_count;
		    idproduct2 = d.idproduct2;
		    idproduct2_count = d.idproduct2_count;
		    idproduct3 = d.idproduct3;
		    idproduct3_count = d.idproduct3_count;
		    money = d.money;
		    exp = d.exp;
		    spirit = d.spirit;
		    enchant = d.enchant;
		    mana = d.mana;
		    open_level = d.open_level;
		    version = d.version;
		}
	// end class
	}

}
