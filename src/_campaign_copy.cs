/*
 * A serializable record of level and player-number bounds, stamina and mana values, a valid time,
 * an enter condition string and a Hashtable m_categorys. Set copies the scalars and assigns the
 * Hashtable by reference, so copies share it.
 */
using System.Collections;

namespace Database
{
	[System.Serializable]
	public class _campaign_copy {
		public ushort idcampaign;												// ID
		public ushort level_min;
		public ushort level_max;
		public byte player_number_min;
		public byte player_number_max;
		public byte stamina_consume;
		public byte category_max;
		public int base_mana;
		public int level_mana;
		public int valid_time;
		public string enter_condition;
		public void Set(_campaign_copy d)
		{
		    idcampaign = d.idcampaign;
		    level_min = d.level_min;
		    level_max = d.level_max;
		    player_number_min = d.player_number_min;
		    player_number_max = d.player_number_max;
		    stamina_consume = d.stamina_consume;
		    category_max = d.category_max;
		    base_mana = d.base_mana;
		    level_mana = d.level_mana;
		    valid_time = d.valid_time;
		    enter_condition = d.enter_condition;
		    // After Set the receiver's own table is dropped, and entries added later through
		    // either record appear in both.
		    m_categorys = d.m_categorys;
		}
		public Hashtable m_categorys = new Hashtable();
	// end class
	}

}
