/*
 * Four serializable records, each with a Set method that overwrites every field of the receiver
 * with the values of another instance of the same class. Only _activity_reward holds a collection,
 * a list of _activity_treasure records. Its Set assigns that list by reference, so two rewards
 * copied this way share one list afterwards.
 */
using System.Collections.Generic;

namespace Database
{
	[System.Serializable]
	public class _activity {
		public byte id;
		public byte idreward;
		public byte id_uibutton;
		public bool active;
		public int cond_param;
		public string name;
		public string desc;
		public string note;
		public void Set(_activity d)
		{
		    id = d.id;
		    idreward = d.idreward;
		    id_uibutton = d.id_uibutton;
		    active = d.active;
		    cond_param = d.cond_param;
		    name = d.name;
		    desc = d.desc;
		    note = d.note;
		}
	// end class
	}

	[System.Serializable]
	public class _activity_rank {
		public byte id;
		/// <summary>
		/// req is a signed byte, ranging from -128 to 127, unlike the unsigned byte id beside it.
		/// </summary>
		public sbyte req;
		public int icon;
		public string desc;
		public void Set(_activity_rank d)
		{
		    id = d.id;
		    req = d.req;
		    icon = d.icon;
		    desc = d.desc;
		}
	// end class
	}

	[System.Serializable]
	public class _activity_reward {
		public byte id;
		public string name;
		public bool active;
		public void Set(_activity_reward d)
		{
		    id = d.id;
		    name = d.name;
		    active = d.active;
		    // The list is shared, not copied: a treasure added to either reward after Set shows up
		    // in both, and the receiver's own list is dropped.
		    m_treasures = d.m_treasures;
		}
		public List<_activity_treasure> m_treasures = new List<_activity_treasure>();
	// end class
	}

	[System.Serializable]
	public class _activity_treasure {
		public byte id;
		/// <summary>
		/// idactivity_reward is a byte, the same type as _activity_reward.id, so it can hold 0 to
		/// 255.
		/// </summary>
		public byte idactivity_reward;
		public byte treasure_type;
		public uint base_num;
		public ushort base_level;
		public uint leve_add;
		public void Set(_activity_treasure d)
		{
		    id = d.id;
		    idactivity_reward = d.idactivity_reward;
		    treasure_type = d.treasure_type;
		    base_num = d.base_num;
		    base_level = d.base_level;
		    leve_add = d.leve_add;
		}
	// end class
	}

}
