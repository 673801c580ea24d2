/*
 * Defines quests and their lookup tables: condition types, refresh schedules, requirement types,
 * rewards and quest types. A _quest carries its rewards as a List of _quest_reward rows, and its
 * Set shares that list with the source instead of copying it. The other types are flat, so their
 * Set methods copy only scalar and string fields.
 */
using System;
namespace Database{
	/// <summary>
	/// The condition group (ushort condition_type plus three int params) and the requirement group
	/// (byte req_type plus two short params) are separate fields of different widths. Each short
	/// holds -32,768 to 32,767.
	/// </summary>
	[Serializable]
	public class _quest
	{
		public ushort id;
		public byte idquest_type;
		public byte refresh_type;
		public ushort condition_type;
		public int condition_param0;
		public int condition_param1;
		public int condition_param2;
		public string desc_condition;
		public string desc_mission;
		public string desc_detail;
		public string name;
		public string desc_pic;
		public short req_param1;
		public short req_param2;
		public byte req_type;
		public bool active;
		public ushort version;
		public void Set(_quest d)
		{
			id = d.id;
			idquest_type = d.idquest_type;
			refresh_type = d.refresh_type;
			condition_type = d.condition_type;
			condition_param0 = d.condition_param0;
			condition_param1 = d.condition_param1;
			condition_param2 = d.condition_param2;
			desc_condition = d.desc_condition;
			desc_mission = d.desc_mission;
			desc_detail = d.desc_detail;
			name = d.name;
			desc_pic = d.desc_pic;
			req_param1 = d.req_param1;
			req_param2 = d.req_param2;
			req_type = d.req_type;
			active = d.active;
			version = d.version;
			// Shares the source's reward list by reference, so later edits to either quest's
			// rewards affect both.
			m_rewards = d.m_rewards;
		}
		/// <summary>
		/// Empty by default, so a quest created without rewards iterates an empty list instead of
		/// hitting null.
		/// </summary>
		public System.Collections.Generic.List<_quest_reward> m_rewards = new System.Collections.Generic.List<_quest_reward>();	
	}

	/// <summary>
	/// The three param name/type string pairs and the condition_param pair are plain text; Set
	/// copies them without interpreting them.
	/// </summary>
	[Serializable]
	public class _quest_condition_type
	{
		public ushort id;
		public bool auto_condition;
		public string name;
		public string trace_ui;
		public string param0_name;
		public string param0_type;
		public string param1_name;
		public string param1_type;
		public string param2_name;
		public string param2_type;
		public string condition_param_name;
		public string condition_param_type;
		public void Set(_quest_condition_type d)
		{
			id = d.id;
			auto_condition = d.auto_condition;
			name = d.name;
			trace_ui = d.trace_ui;
			param0_name = d.param0_name;
			param0_type = d.param0_type;
			param1_name = d.param1_name;
			param1_type = d.param1_type;
			param2_name = d.param2_name;
			param2_type = d.param2_type;
			condition_param_name = d.condition_param_name;
			condition_param_type = d.condition_param_type;
		}
	}

	/// <summary>
	/// refresh_mday, refresh_hour and refresh_minute are sbyte, so they accept negative values and
	/// nothing above 127, while refresh_wday is a string.
	/// </summary>
	[Serializable]
	public class _quest_refresh_type
	{
		public byte id;
		public byte idquest_refresh_type;
		public string name;
		public string refresh_time_type;
		public string refresh_wday;
		public sbyte refresh_mday;
		public sbyte refresh_hour;
		public sbyte refresh_minute;
		public bool refresh_condition;
		public void Set(_quest_refresh_type d)
		{
			id = d.id;
			idquest_refresh_type = d.idquest_refresh_type;
			name = d.name;
			refresh_time_type = d.refresh_time_type;
			refresh_wday = d.refresh_wday;
			refresh_mday = d.refresh_mday;
			refresh_hour = d.refresh_hour;
			refresh_minute = d.refresh_minute;
			refresh_condition = d.refresh_condition;
		}
	}

	[Serializable]
	public class _quest_reqire_type
	{
		public int id;
		public string name;
		public string param1_desc;
		public string param2_desc;
		public void Set(_quest_reqire_type d)
		{
			id = d.id;
			name = d.name;
			param1_desc = d.param1_desc;
			param2_desc = d.param2_desc;
		}
	}

	/// <summary>
	/// id is a uint, but idquest is a ushort capped at 65,535, the same width as _quest.id.
	/// </summary>
	[Serializable]
	public class _quest_reward
	{
		public uint id;
		public ushort idquest;
		public byte reward_type;
		public int param0;
		public int param1;
		public void Set(_quest_reward d)
		{
			id = d.id;
			idquest = d.idquest;
			reward_type = d.reward_type;
			param0 = d.param0;
			param1 = d.param1;
		}
	}

	[Serializable]
	public class _quest_type
	{
		public byte id;
		public string name;
		public void Set(_quest_type d)
		{
			id = d.id;
			name = d.name;
		}
	}

	}
