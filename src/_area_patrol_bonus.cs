/*
 * A serializable record pairing a byte treasure type id with int base and level values; Set copies
 * all four fields from another record.
 */
namespace Database
{
	[System.Serializable]
	public class _area_patrol_bonus {
		public byte id;
		public byte idtreasure_type;
		public int base_value;
		public int level_value;
		public void Set(_area_patrol_bonus d)
		{
		    id = d.id;
		    idtreasure_type = d.idtreasure_type;
		    base_value = d.base_value;
		    level_value = d.level_value;
		}
	// end class
	}

}
