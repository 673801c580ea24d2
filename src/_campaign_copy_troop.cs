/*
 * A serializable troop record with campaign, category and troop ids, a signed difficulty, a name,
 * an icon, an int ratio and a list of _campaign_copy_troop_army. Set copies the fields and assigns
 * the army list by reference, so two copied troops share one list.
 */
using System.Collections.Generic;

namespace Database
{
	[System.Serializable]
	public class _campaign_copy_troop {
		public uint id;															// ID
		public ushort idcampaign;												// ID
		public byte idcategory;
		public byte idtroop;
		public sbyte difficulty;
		public string name;
		public int icon;
		public int ratio;
		public void Set(_campaign_copy_troop d)
		{
		    id = d.id;
		    idcampaign = d.idcampaign;
		    idcategory = d.idcategory;
		    idtroop = d.idtroop;
		    difficulty = d.difficulty;
		    name = d.name;
		    icon = d.icon;
		    ratio = d.ratio;
		    m_armys = d.m_armys;
		}
		public List<_campaign_copy_troop_army> m_armys = new List<_campaign_copy_troop_army>();
	// end class
	}

}
