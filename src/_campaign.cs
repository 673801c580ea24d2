/*
 * A serializable campaign record holding scalar settings, a _campaign_copy reference, three
 * non-generic Hashtables and three generic lists. Set copies the scalars and then assigns m_copy
 * and all six collections by reference. A copied campaign therefore shares those objects with its
 * source, and changes through either are seen by both.
 */
using System.Collections;
using System.Collections.Generic;

namespace Database
{
	[System.Serializable]
	public class _campaign {
		public ushort id;
		public byte version;
		public byte idcampaign_type;
		public string name;
		public string desc;
		public int refresh_time;
		public bool start;
		/// <summary>
		/// troop_count is a signed byte, ranging from -128 to 127.
		/// </summary>
		public sbyte troop_count;
		public ushort challenge_level_min;
		public ushort challenge_level_max;
		public ushort character_level_max;
		public ushort prev_campaign;
		/// <summary>
		/// next_campaigns is kept as one string, while m_next_campaigns below holds ushort values;
		/// Set copies both without relating them.
		/// </summary>
		public string next_campaigns;
		public float model_scale;
		public string model_name;
		public string bgm;
		public _campaign_copy m_copy;
		public void Set(_campaign d)
		{
		    id = d.id;
		    version = d.version;
		    idcampaign_type = d.idcampaign_type;
		    name = d.name;
		    desc = d.desc;
		    refresh_time = d.refresh_time;
		    start = d.start;
		    troop_count = d.troop_count;
		    challenge_level_min = d.challenge_level_min;
		    challenge_level_max = d.challenge_level_max;
		    character_level_max = d.character_level_max;
		    prev_campaign = d.prev_campaign;
		    next_campaigns = d.next_campaigns;
		    model_scale = d.model_scale;
		    model_name = d.model_name;
		    bgm = d.bgm;
		    m_copy = d.m_copy;
		    m_troops = d.m_troops;
		    m_chests = d.m_chests;
		    m_signs = d.m_signs;
		    m_drops = d.m_drops;
		    m_next_campaigns = d.m_next_campaigns;
		    m_troopsArray = d.m_troopsArray;
		}
		/// <summary>
		/// A Hashtable stores keys and values as object, so readers must cast, and a boxed byte key
		/// does not equal a boxed int key of the same number.
		/// </summary>
		public Hashtable m_troops = new Hashtable();
		public Hashtable m_chests = new Hashtable();
		public Hashtable m_signs = new Hashtable();
		public List<_campaign_drop> m_drops = new List<_campaign_drop>();
		public List<ushort> m_next_campaigns = new List<ushort>();
		public List<byte> m_troopsArray = new List<byte>();
	// end class
	}

}
