/*
 * A serializable drop record with a uint id, a ushort idcampaign, a byte treasure type and two int
 * params; Set copies all five.
 */
namespace Database
{
	[System.Serializable]
	public class _campaign_drop {
		public uint id;															// ID
		public ushort idcampaign;
		public byte idtreasure_type;
		public int param0;
		public int param1;
		public void Set(_campaign_drop d)
		{
		    id = d.id;
		    idcampaign = d.idcampaign;
		    idtreasure_type = d.idtreasure_type;
		    param0 = d.param0;
		    param1 = d.param1;
		}
	// end class
	}

}
