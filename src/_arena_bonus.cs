/*
 * A serializable record of level, money and reputation bounds, each kept as a min and max pair,
 * plus a name. Set copies the pairs as given without comparing them, and the level bounds are
 * ushorts, 0 to 65535.
 */
namespace Database
{
	[System.Serializable]
	public class _arena_bonus {
		public byte id;
		public ushort level_min;
		public ushort level_max;
		public int money_min;
		public int money_max;
		public int reputation_min;
		public int reputation_max;
		public string name;
		public void Set(_arena_bonus d)
		{
		    id = d.id;
		    level_min = d.level_min;
		    level_max = d.level_max;
		    money_min = d.money_min;
		    money_max = d.money_max;
		    reputation_min = d.reputation_min;
		    reputation_max = d.reputation_max;
		    name = d.name;
		}
	// end class
	}

}
