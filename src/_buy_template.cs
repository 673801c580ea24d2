/*
 * A serializable record of a uint id, a byte type, an int count_min and count_max, and a gold
 * amount; Set copies all five.
 */
namespace Database
{
	[System.Serializable]
	public class _buy_template {
		/// <summary>
		/// Members run from 1 to 7 with no zero member, so a type byte of 0 cast here matches no
		/// name.
		/// </summary>
		public enum TYPE {
			STAMINA = 1,
			ENERGY = 2,
			CAMPAIGN = 3,
			GUILD_CREATE = 4,
			ARENA = 5,
			SPIRIT = 6,
			STONE = 7
		}

		public uint id;															// ID
		public byte type;
		public int count_min;
		public int count_max;
		public int gold;
		public void Set(_buy_template d)
		{
		    id = d.id;
		    type = d.type;
		    count_min = d.count_min;
		    count_max = d.count_max;
		    gold = d.gold;
		}
	// end class
	}

}
