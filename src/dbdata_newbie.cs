/*
 * Defines the new-player tables: day-based and level-based award rows, a starting formation, help
 * entries, newbie quests and their types, per-troop awards, hints and online-time awards. Every
 * row is flat, with no child lists, so after Set a record shares only immutable strings with its
 * source. Award slots are numbered fields rather than collections, so the number of awards per row
 * is fixed by the type. Adding a slot means adding fields and extending that type's Set.
 */
using System;
namespace Database{
	[Serializable]
	public class _newbie_days_award
	{
		public byte days;
		public string award1_type;
		public int award1_param;
		public int award1_amount;
		public string award2_type;
		public int award2_param;
		public int award2_amount;
		public void Set(_newbie_days_award d)
		{
			days = d.days;
			award1_type = d.award1_type;
			award1_param = d.award1_param;
			award1_amount = d.award1_amount;
			award2_type = d.award2_type;
			award2_param = d.award2_param;
			award2_amount = d.award2_amount;
		}
	}

	/// <summary>
	/// The eight spots are short, each -32,768 to 32,767. Set copies them one by one, so a ninth
	/// spot needs a new field and a matching line in Set.
	/// </summary>
	[Serializable]
	public class _newbie_formation
	{
		public int id;
		public short spot1;
		public short spot2;
		public short spot3;
		public short spot4;
		public short spot5;
		public short spot6;
		public short spot7;
		public short spot8;
		public void Set(_newbie_formation d)
		{
			id = d.id;
			spot1 = d.spot1;
			spot2 = d.spot2;
			spot3 = d.spot3;
			spot4 = d.spot4;
			spot5 = d.spot5;
			spot6 = d.spot6;
			spot7 = d.spot7;
			spot8 = d.spot8;
		}
	}

	[Serializable]
	public class _newbie_help
	{
		public ushort id;
		public string name;
		public string desc_simple;
		public string desc_detail;
		public string ui;
		public int sort;
		public sbyte category;
		public void Set(_newbie_help d)
		{
			id = d.id;
			name = d.name;
			desc_simple = d.desc_simple;
			desc_detail = d.desc_detail;
			ui = d.ui;
			sort = d.sort;
			category = d.category;
		}
	}

	/// <summary>
	/// Three reward slots each pair a type string with two int params. level is ushort, up to
	/// 65,535, and vip is sbyte, -128 to 127.
	/// </summary>
	[Serializable]
	public class _newbie_levelup_award
	{
		public ushort level;
		public string desc;
		public string reward1_type;
		public int reward1_param0;
		public int reward1_param1;
		public string reward2_type;
		public int reward2_param0;
		public int reward2_param1;
		public string reward3_type;
		public int reward3_param0;
		public int reward3_param1;
		public int nexttip;
		public sbyte vip;
		public void Set(_newbie_levelup_award d)
		{
			level = d.level;
			desc = d.desc;
			reward1_type = d.reward1_type;
			reward1_param0 = d.reward1_param0;
			reward1_param1 = d.reward1_param1;
			reward2_type = d.reward2_type;
			reward2_param0 = d.reward2_param0;
			reward2_param1 = d.reward2_param1;
			reward3_type = d.reward3_type;
			reward3_param0 = d.reward3_param0;
			reward3_param1 = d.reward3_param1;
			nexttip = d.nexttip;
			vip = d.vip;
		}
	}

	/// <summary>
	/// Keyed by idnewbie_quest, a short, rather than by a field named id. newbie_quest_type is a
	/// uint while _newbie_quest_type.idnewbie_quest_type is an int. Comparing them in C# promotes
	/// both to long, but assigning one to the other needs an explicit cast.
	/// </summary>
	[Serializable]
	public class _newbie_quest
	{
		public short idnewbie_quest;
		public uint newbie_quest_type;
		public int param0;
		public int param1;
		public int exp;
		public int money;
		public string name;
		public string desc;
		public void Set(_newbie_quest d)
		{
			idnewbie_quest = d.idnewbie_quest;
			newbie_quest_type = d.newbie_quest_type;
			param0 = d.param0;
			param1 = d.param1;
			exp = d.exp;
			money = d.money;
			name = d.name;
			desc = d.desc;
		}
	}

	[Serializable]
	public class _newbie_quest_type
	{
		public int idnewbie_quest_type;
		public string name;
		public string desc;
		public void Set(_newbie_quest_type d)
		{
			idnewbie_quest_type = d.idnewbie_quest_type;
			name = d.name;
			desc = d.desc;
		}
	}

	/// <summary>
	/// idcampaign is ushort and idtroop is byte, so the troop part of the pair ranges only from 0
	/// to 255.
	/// </summary>
	[Serializable]
	public class _newbie_troop_award
	{
		public ushort id;
		public ushort idcampaign;
		public byte idtroop;
		public string desc;
		public string award_type;
		public int award_param;
		public int award_amount;
		public int iconid;
		public void Set(_newbie_troop_award d)
		{
			id = d.id;
			idcampaign = d.idcampaign;
			idtroop = d.idtroop;
			desc = d.desc;
			award_type = d.award_type;
			award_param = d.award_param;
			award_amount = d.award_amount;
			iconid = d.iconid;
		}
	}

	/// <summary>
	/// The sbyte id leaves only 128 non-negative ids, 0 through 127.
	/// </summary>
	[Serializable]
	public class _newhint
	{
		public sbyte id;
		public string desc;
		public void Set(_newhint d)
		{
			id = d.id;
			desc = d.desc;
		}
	}

	/// <summary>
	/// Three award slots pair an sbyte type with an int amount. Set copies them together with id
	/// and time.
	/// </summary>
	[Serializable]
	public class _online_awards_template
	{
		public uint id;
		public int time;
		public sbyte award1_type;
		public int award1_amout;
		public sbyte award2_type;
		public int award2_amout;
		public sbyte award3_type;
		public int award3_amout;
		public void Set(_online_awards_template d)
		{
			id = d.id;
			time = d.time;
			award1_type = d.award1_type;
			award1_amout = d.award1_amout;
			award2_type = d.award2_type;
			award2_amout = d.award2_amout;
			award3_type = d.award3_type;
			award3_amout = d.award3_amout;
		}
	}

	}
