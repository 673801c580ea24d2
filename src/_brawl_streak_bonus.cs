/*
 * A serializable record of a byte id, a ushort fame (up to 65535) and a uint money; Set copies all
 * three.
 */
namespace Database
{
	[System.Serializable]
	public class _brawl_streak_bonus {
		public byte id;
		public ushort fame;
		public uint money;
		public void Set(_brawl_streak_bonus d)
		{
		    id = d.id;
		    fame = d.fame;
		    money = d.money;
		}
	// end class
	}

}
