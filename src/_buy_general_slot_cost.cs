/*
 * A serializable record pairing a byte slot number with an int gold amount; Set copies both.
 */
namespace Database
{
	[System.Serializable]
	public class _buy_general_slot_cost {
		public byte slot;
		public int gold;
		public void Set(_buy_general_slot_cost d)
		{
		    slot = d.slot;
		    gold = d.gold;
		}
	// end class
	}

}
