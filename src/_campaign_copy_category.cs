/*
 * A serializable record of a uint id, a ushort idcampaign, a byte idcategory and a name, plus a
 * Hashtable m_troops. Set assigns that table by reference, so copies share one table.
 */
using System.Collections;

namespace Database
{
	[System.Serializable]
	public class _campaign_copy_category {
		public uint id;															// ID
		public ushort idcampaign;												// ID
		public byte idcategory;
		public string name;
		public void Set(_campaign_copy_category d)
		{
		    id = d.id;
		    idcampaign = d.idcampaign;
		    idcategory = d.idcategory;
		    name = d.name;
		    m_troops = d.m_troops;
		}
		public Hashtable m_troops = new Hashtable();
	// end class
	}

}
