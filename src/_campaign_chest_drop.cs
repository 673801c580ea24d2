/*
 * A serializable drop record holding an int id, a ushort campaign id, a byte chest id, a byte
 * treasure type and two int params; Set copies all six fields.
 */
namespace Database
{
	[System.Serializable]
	public class _campaign_chest_drop {
		public int id;
		public ushort idcampaign;
		public byte idchest;
		public byte idtreasure_type;
		public int param0;
		public int param1;
		public void Set(_campaign_chest_drop d)
		{
		    id = d.id;
		    idcampaign = d.idcampaign;
		    idchest = d.idchest;
		    idtreasure_type = d.idtreasure_type;
		    param0 = d.param0;
		    param1 = d.param1;
		}
	// end class
	}

}
