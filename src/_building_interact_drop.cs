/*
 * A serializable drop record holding an int id, a byte building id, a byte treasure type id, two
 * int params and a uint ratio; Set copies all six fields.
 */
namespace Database
{
	[System.Serializable]
	public class _building_interact_drop {
		public int id;
		public byte idbuilding;
		public byte idtreasure_type;
		public int param0;
		public int param1;
		public uint ratio;
		public void Set(_building_interact_drop d)
		{
		    id = d.id;
		    idbuilding = d.idbuilding;
		    idtreasure_type = d.idtreasure_type;
		    param0 = d.param0;
		    param1 = d.param1;
		    ratio = d.ratio;
		}
	// end class
	}

}
