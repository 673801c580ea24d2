/*
 * A serializable record of a byte id, a ushort fame and a uint money, all three copied by Set.
 */
namespace Database
{
	[System.Serializable]
	public class _brawl_break_bonus {
		public byte id;
		public ushort fame;
		public uint money;
		public void Set(_brawl_break_bonus d)
		{
		    id = d.id;
		    fame = d.fame;
		    money = d.money;
		}
	// end class
	}

}
