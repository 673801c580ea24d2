/*
 * A serializable record with the same three fields as the other brawl bonus records: a byte id, a
 * ushort fame and a uint money, copied by Set.
 */
namespace Database
{
	[System.Serializable]
	public class _brawl_rank_bonus {
		public byte id;
		public ushort fame;
		public uint money;
		public void Set(_brawl_rank_bonus d)
		{
		    id = d.id;
		    fame = d.fame;
		    money = d.money;
		}
	// end class
	}

}
