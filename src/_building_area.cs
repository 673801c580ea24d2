/*
 * A serializable area record with four directional pairs (left, right, up, bottom), each an area
 * byte and a scene byte. It also holds an opening level, a gold cost and a list of
 * _building_island. Set copies the fields and assigns the island list by reference, so copies
 * share it.
 */
using System.Collections.Generic;

namespace Database
{
	[System.Serializable]
	public class _building_area {
		public byte id;
		public string name;
		public string desc;
		public byte left_area;
		public byte left_scene;
		public byte right_area;
		public byte right_scene;
		public byte up_area;
		public byte up_scene;
		public byte bottom_area;
		public byte bottom_scene;
		public ushort open_level;
		public uint open_gold;
		public void Set(_building_area d)
		{
		    id = d.id;
		    name = d.name;
		    desc = d.desc;
		    left_area = d.left_area;
		    left_scene = d.left_scene;
		    right_area = d.right_area;
		    right_scene = d.right_scene;
		    up_area = d.up_area;
		    up_scene = d.up_scene;
		    bottom_area = d.bottom_area;
		    bottom_scene = d.bottom_scene;
		    open_level = d.open_level;
		    open_gold = d.open_gold;
		    // Because the list is shared, an island added to either area after Set appears in
		    // both.
		    m_islands = d.m_islands;
		}
		public List<_building_island> m_islands = new List<_building_island>();
	// end class
	}

}
