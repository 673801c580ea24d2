/*
 * A serializable record of a signed short slot and an int cost, both copied by Set.
 */
namespace Database
{
	[System.Serializable]
	public class _buy_patrol_slot {
		public short slot;
		public int cost;
		public void Set(_buy_patrol_slot d)
		{
		    slot = d.slot;
		    cost = d.cost;
		}
	// end class
	}

}
