/*
 * A serializable building record with cost, sell and capacity values plus two lists, one of
 * _building_product and one of _building_interact_drop. Set copies every scalar field and then
 * assigns both lists by reference, so after a copy both buildings share the same list objects.
 */
using System.Collections.Generic;

namespace Database
{
	[System.Serializable]
	public class _building {
		/// <summary>
		/// The values start at 1 and no member is 0, so a zeroed value cast to this enum matches no
		/// name.
		/// </summary>
		public enum AUTOMATIC {
			NONE = 1,
			GATHER = 2,
			AUTOMATIC = 3
		}

		public byte id;
		public string name;
		public string desc;
		public byte type;
		public uint icon;
		public string model_name;
		public ushort open_level;
		public byte area;
		public sbyte limit;
		/// <summary>
		/// limit and population are signed bytes, ranging from -128 to 127.
		/// </summary>
		public sbyte population;
		public byte automatic;
		public uint gold_consume;
		public uint wood_consume;
		public uint mine_consume;
		public uint mana_consume;
		public uint wood_sell;
		public uint mine_sell;
		public uint mana_sell;
		public uint capacity;
		public byte prebuilding;
		public uint build_time;
		public bool interact;
		public void Set(_building d)
		{
		    id = d.id;
		    name = d.name;
		    desc = d.desc;
		    type = d.type;
		    icon = d.icon;
		    model_name = d.model_name;
		    open_level = d.open_level;
		    area = d.area;
		    limit = d.limit;
		    population = d.population;
		    automatic = d.automatic;
		    gold_consume = d.gold_consume;
		    wood_consume = d.wood_consume;
		    mine_consume = d.mine_consume;
		    mana_consume = d.mana_consume;
		    wood_sell = d.wood_sell;
		    mine_sell = d.mine_sell;
		    mana_sell = d.mana_sell;
		    capacity = d.capacity;
		    prebuilding = d.prebuilding;
		    build_time = d.build_time;
		    interact = d.interact;
		    // Both lists are replaced, not merged. The receiver's own lists are dropped, and any
		    // change made later through either building's lists is seen by both.
		    m_products = d.m_products;
		    m_drops = d.m_drops;
		}
		public List<_building_product> m_products = new List<_building_product>();
		public List<_building_interact_drop> m_drops = new List<_building_interact_drop>();
	// end class
	}

}
