/*
 * Describes heaven rows, each holding two child lists (campaigns and drops), which are separate
 * serializable row types. _heaven.Set copies the scalar fields and then takes both lists by
 * reference, so the two records share those List objects.
 */
using System;
namespace Database{
	[Serializable]
	public class _heaven
	{
		public ushort id;
		public ushort visible_level;
		public ushort unlock_level;
		public ushort campaign_count;
		public string name;
		public void Set(_heaven d)
		{
			id = d.id;
			visible_level = d.visible_level;
			unlock_level = d.unlock_level;
			campaign_count = d.campaign_count;
			name = d.name;
			// After these two assignments, edits to either record's campaigns or drops show up in
			// the other.
			m_campaigns = d.m_campaigns;
			m_drops = d.m_drops;
		}
		public System.Collections.Generic.List<_heaven_campaign> m_campaigns = new System.Collections.Generic.List<_heaven_campaign>();	
		public System.Collections.Generic.List<_heaven_drop> m_drops = new System.Collections.Generic.List<_heaven_drop>();	
	}

	[Serializable]
	public class _heaven_campaign
	{
		public ushort id;
		public ushort idheaven;
		public ushort level;
		public ushort idcampaign;
		public void Set(_heaven_campaign d)
		{
			id = d.id;
			idheaven = d.idheaven;
			level = d.level;
			idcampaign = d.idcampaign;
		}
	}

	[Serializable]
	public class _heaven_drop
	{
		public uint id;
		public ushort idheaven;
		public byte idtreasure_type;
		public int drop_id;
		public void Set(_heaven_drop d)
		{
			id = d.id;
			idheaven = d.idheaven;
			idtreasure_type = d.idtreasure_type;
			drop_id = d.drop_id;
		}
	}

	}
