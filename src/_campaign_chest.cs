/*
 * A serializable chest record with a uint id, a ushort idcampaign, byte chest and model ids, a
 * name, position and rotation strings, and a uint m_scenario. Set copies all eight fields.
 */
namespace Database
{
	[System.Serializable]
	public class _campaign_chest {
		public uint id;
		public ushort idcampaign;
		public byte idchest;
		public byte idchest_model;
		public string name;
		public string pos;
		public string rot;
		public uint m_scenario;
		public void Set(_campaign_chest d)
		{
		    id = d.id;
		    idcampaign = d.idcampaign;
		    idchest = d.idchest;
		    idchest_model = d.idchest_model;
		    name = d.name;
		    pos = d.pos;
		    rot = d.rot;
		    m_scenario = d.m_scenario;
		}
	// end class
	}

}
