/*
 * Holds guild table rows as records with public fields: campaigns with their bosses, member
 * classes and their permission flags, level experience, lottery entries, message templates, raid
 * and war bonuses, reputation, salary modifiers, shop items with their bonuses, and tech data.
 * Each type's Set copies every field from another instance of the same type by plain assignment.
 * Numeric fields become independent copies, while strings, the campaign's Hashtable and the shop's
 * List are shared with the source. No method here calls another, so the only ordering concern is
 * that a child collection read after Set is the source's own object.
 */
using System;
namespace Database{
	/// <summary>
	/// The runtime serializer can write every public field of this row, including m_bosses; that
	/// only succeeds if each entry stored in the Hashtable is itself serializable.
	/// </summary>
	[Serializable]
	public class _guild_campaign
	{
		public ushort id;
		public ushort start_level;
		public ushort idcampaign;
		public string name;
		public int hitpoint;
		public int valid_time;
		public string army_categorys;
		public int refresh_cd;
		public string desc;
		public string boss_name;
		public int icon;
		public int boss_icon;
		public string army_name;
		/// <summary>
		/// Copies each field from d. If d is null, the first read of d.id throws
		/// NullReferenceException. Nothing is validated or converted, so empty or out-of-range
		/// values pass through unchanged.
		/// </summary>
		public void Set(_guild_campaign d)
		{
			id = d.id;
			start_level = d.start_level;
			idcampaign = d.idcampaign;
			name = d.name;
			hitpoint = d.hitpoint;
			valid_time = d.valid_time;
			army_categorys = d.army_categorys;
			refresh_cd = d.refresh_cd;
			desc = d.desc;
			boss_name = d.boss_name;
			icon = d.icon;
			boss_icon = d.boss_icon;
			army_name = d.army_name;
			// Assigns the reference, not the contents. Afterwards both records point at one
			// Hashtable, so adding or removing a boss through either record shows up in both. The
			// table this record created at construction is dropped.
			m_bosses = d.m_bosses;
		}
		/// <summary>
		/// The Hashtable is untyped, so keys and values come back as object and need casts when
		/// read. It starts empty rather than null, so a lookup on a fresh record returns null
		/// instead of throwing.
		/// </summary>
		public System.Collections.Hashtable m_bosses = new System.Collections.Hashtable();	
	}

	/// <summary>
	/// idboss and idarmy_category are bytes, each ranging from 0 to 255, while id is a uint that
	/// reaches 4,294,967,295.
	/// </summary>
	[Serializable]
	public class _guild_campaign_boss
	{
		public uint id;
		public ushort idguild_campaign;
		public byte idboss;
		public byte idarmy_category;
		public string name;
		public int hitpoint;
		public int count;
		public void Set(_guild_campaign_boss d)
		{
			id = d.id;
			idguild_campaign = d.idguild_campaign;
			idboss = d.idboss;
			idarmy_category = d.idarmy_category;
			name = d.name;
			hitpoint = d.hitpoint;
			count = d.count;
		}
	}

	/// <summary>
	/// This row is mostly independent bool flags, and Set copies each one by name. Any flag added
	/// to the class must also be added to Set, or copies will keep its default of false.
	/// </summary>
	[Serializable]
	public class _guild_class
	{
		public byte id;
		public bool babge_mark;
		public bool request_requirement;
		public bool request_approve;
		public bool guild_desc;
		public bool tech_emergent;
		public bool guild_announcement;
		public bool master_resign;
		public bool master_change;
		public bool kick_class_0;
		public bool kick_class_1;
		public bool kick_class_2;
		public bool kick_class_3;
		public bool set_class_3;
		public bool class_up;
		public bool declare_war;
		public bool start_raid;
		public int guild_rank_requirement;
		public int guild_contribution_requirement;
		public string class_name;
		public string color;
		public void Set(_guild_class d)
		{
			id = d.id;
			babge_mark = d.babge_mark;
			request_requirement = d.request_requirement;
			request_approve = d.request_approve;
			guild_desc = d.guild_desc;
			tech_emergent = d.tech_emergent;
			guild_announcement = d.guild_announcement;
			master_resign = d.master_resign;
			master_change = d.master_change;
			kick_class_0 = d.kick_class_0;
			kick_class_1 = d.kick_class_1;
			kick_class_2 = d.kick_class_2;
			kick_class_3 = d.kick_class_3;
			set_class_3 = d.set_class_3;
			class_up = d.class_up;
			declare_war = d.declare_war;
			start_raid = d.start_raid;
			guild_rank_requirement = d.guild_rank_requirement;
			guild_contribution_requirement = d.guild_contribution_requirement;
			class_name = d.class_name;
			color = d.color;
		}
	}

	[Serializable]
	public class _guild_exp
	{
		public byte level;
		public int exp;
		public void Set(_guild_exp d)
		{
			level = d.level;
			exp = d.exp;
		}
	}

	[Serializable]
	public class _guild_lottery
	{
		public byte id;
		public byte level;
		public byte idtreasure_type;
		public int param0;
		public int param1;
		public int ratio;
		public bool message;
		public void Set(_guild_lottery d)
		{
			id = d.id;
			level = d.level;
			idtreasure_type = d.idtreasure_type;
			param0 = d.param0;
			param1 = d.param1;
			ratio = d.ratio;
			message = d.message;
		}
	}

	[Serializable]
	public class _guild_message_type
	{
		public byte id;
		public string type_desc;
		public string message;
		public string str1_type;
		public string str2_type;
		public string str3_type;
		public void Set(_guild_message_type d)
		{
			id = d.id;
			type_desc = d.type_desc;
			message = d.message;
			str1_type = d.str1_type;
			str2_type = d.str2_type;
			str3_type = d.str3_type;
		}
	}

	/// <summary>
	/// count and rate are sbyte, so values above 127 do not fit. For example, 200 cast from int in
	/// an unchecked context wraps to -56.
	/// </summary>
	[Serializable]
	public class _guild_raid_bonus
	{
		public uint id;
		public byte treasure_type;
		public sbyte count;
		public sbyte rate;
		public void Set(_guild_raid_bonus d)
		{
			id = d.id;
			treasure_type = d.treasure_type;
			count = d.count;
			rate = d.rate;
		}
	}

	[Serializable]
	public class _guild_raid_win_bonus
	{
		public uint id;
		public ushort idguild_campaign;
		public bool reserve;
		public byte idtreasure_type;
		public int param0;
		public int param1;
		public sbyte ratio;
		public void Set(_guild_raid_win_bonus d)
		{
			id = d.id;
			idguild_campaign = d.idguild_campaign;
			reserve = d.reserve;
			idtreasure_type = d.idtreasure_type;
			param0 = d.param0;
			param1 = d.param1;
			ratio = d.ratio;
		}
	}

	[Serializable]
	public class _guild_reputation
	{
		public byte id;
		public sbyte rep_win;
		public sbyte rep_lose;
		public int rep_diff;
		public void Set(_guild_reputation d)
		{
			id = d.id;
			rep_win = d.rep_win;
			rep_lose = d.rep_lose;
			rep_diff = d.rep_diff;
		}
	}

	/// <summary>
	/// All eight numeric fields after id are sbyte, each limited to -128 to 127.
	/// </summary>
	[Serializable]
	public class _guild_salary_mod
	{
		public byte id;
		public sbyte guild_rank_requirement;
		public sbyte salary_mod;
		public sbyte enchant_perc;
		public sbyte enchant_min;
		public sbyte enchant_max;
		public sbyte reforge_perc;
		public sbyte reforge_min;
		public sbyte reforge_max;
		public string desc;
		public void Set(_guild_salary_mod d)
		{
			id = d.id;
			guild_rank_requirement = d.guild_rank_requirement;
			salary_mod = d.salary_mod;
			enchant_perc = d.enchant_perc;
			enchant_min = d.enchant_min;
			enchant_max = d.enchant_max;
			reforge_perc = d.reforge_perc;
			reforge_min = d.reforge_min;
			reforge_max = d.reforge_max;
			desc = d.desc;
		}
	}

	[Serializable]
	public class _guild_shop
	{
		public ushort id;
		public byte guild_level_req;
		public int reputation_req;
		public int contribution_req;
		public int contribution_cost;
		public string name;
		public void Set(_guild_shop d)
		{
			id = d.id;
			guild_level_req = d.guild_level_req;
			reputation_req = d.reputation_req;
			contribution_req = d.contribution_req;
			contribution_cost = d.contribution_cost;
			name = d.name;
			// Shares the source's List. After Set, adding a bonus through either shop's m_bonuses
			// changes both, and the list this instance built at construction is discarded.
			m_bonuses = d.m_bonuses;
		}
		/// <summary>
		/// Starts as an empty list, so iterating a new shop's bonuses yields nothing instead of
		/// throwing.
		/// </summary>
		public System.Collections.Generic.List<_guild_shop_bonus> m_bonuses = new System.Collections.Generic.List<_guild_shop_bonus>();	
	}

	[Serializable]
	public class _guild_shop_bonus
	{
		public ushort id;
		public ushort idguild_shop;
		public bool reserve;
		public byte idtreasure_type;
		public sbyte ratio;
		public int param0;
		public int param1;
		public void Set(_guild_shop_bonus d)
		{
			id = d.id;
			idguild_shop = d.idguild_shop;
			reserve = d.reserve;
			idtreasure_type = d.idtreasure_type;
			ratio = d.ratio;
			param0 = d.param0;
			param1 = d.param1;
		}
	}

	[Serializable]
	public class _guild_tech_template
	{
		public byte id;
		public string name;
		public string desc;
		/// <summary>
		/// param1 to param3 are floats, so a value such as 0.1 is stored only approximately.
		/// </summary>
		public float param1;
		public float param2;
		public float param3;
		public void Set(_guild_tech_template d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
			param1 = d.param1;
			param2 = d.param2;
			param3 = d.param3;
		}
	}

	[Serializable]
	public class _guild_tech_upgrade_requirement
	{
		public byte tech_level;
		public short requirement;
		public void Set(_guild_tech_upgrade_requirement d)
		{
			tech_level = d.tech_level;
			requirement = d.requirement;
		}
	}

	/// <summary>
	/// rate here is a float, unlike the sbyte rate in _guild_raid_bonus, so a fraction such as 0.25
	/// is kept exactly.
	/// </summary>
	[Serializable]
	public class _guild_war_bonus
	{
		public byte id;
		public byte treasure_type;
		public sbyte count;
		public bool iswin;
		public float rate;
		public void Set(_guild_war_bonus d)
		{
			id = d.id;
			treasure_type = d.treasure_type;
			count = d.count;
			iswin = d.iswin;
			rate = d.rate;
		}
	}

	}
