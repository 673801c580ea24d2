/*
 * A serializable record of a byte id, a ushort fame and a uint money, each copied by Set.
 */
namespace Database
{
	[System.Serializable]
	public class _brawl_win_bonus {
		public byte id;
		public ushort fame;
		public uint money;
		public void Set(_brawl_win_bonus d)
		{
		    id = d.id;
		    fame = d.fame;
		    money = d.money;
		}
	// end class
	}

}
