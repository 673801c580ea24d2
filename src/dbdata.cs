/*
 * Defines one [Serializable] record class per configuration table, each a set of public fields
 * plus a Set method that overwrites this record's fields with another record's values. Records
 * refer to each other only through numeric id fields such as idcampaign, idtroop, idcity_event or
 * idgift_template, and no method here resolves those ids. _campaign_troop and _gift_template also
 * own child lists, and their Set methods assign the list references, so source and target share
 * the same lists afterwards. Set needs a non-null argument and can be called in any order.
 */
namespace Database {
	/// <summary>
	/// Troop record: three pos and three rot floats, count and limit fields, several text fields,
	/// six m_scenario uint ids, and the child army and drop records held in m_armys and m_drops.
	/// </summary>
	[System.Serializable]
	public class _campaign_troop {
		/// <summary>
		/// Starts as an empty list rather than null, so a record made with new can be iterated or
		/// added to at once. Set replaces this reference with the source's list instead of filling
		/// the existing one.
		/// </summary>
		public System.Collections.Generic.List<Database._campaign_troop_army> m_armys = new System.Collections.Generic.List<Database._campaign_troop_army>();
		public System.Collections.Generic.List<Database._campaign_troop_drop> m_drops = new System.Collections.Generic.List<Database._campaign_troop_drop>();
		/// <summary>
		/// next_troops, next_visibles and next_signs each exist twice: once as a string field and
		/// once as one of these byte lists. Set copies both forms side by side and never builds one
		/// from the other, so changing one leaves its partner as it was.
		/// </summary>
		public System.Collections.Generic.List<byte> m_next_troops = new System.Collections.Generic.List<byte>();
		public System.Collections.Generic.List<byte> m_next_visibles = new System.Collections.Generic.List<byte>();
		public System.Collections.Generic.List<byte> m_next_signs = new System.Collections.Generic.List<byte>();
		/// <summary>
		/// id is a uint, while idcampaign is a ushort (0 to 65535) and idtroop a byte (0 to 255);
		/// the army and drop child records use the same two widths for their idcampaign and
		/// idtroop.
		/// </summary>
		public uint id;
		public ushort idcampaign;
		public byte idtroop;
		public bool start;
		public string name;
		public uint icon;
		public string message;
		public float posx;
		public float posy;
		public float posz;
		public float rotx;
		public float roty;
		public float rotz;
		public int practice;
		public short level;
		public short limit;
		public short limit_max;
		public byte rank;
		public bool boss;
		public string next_troops;
		public uint idmodel;
		/// <summary>
		/// treasure_count and difficulty are sbytes, so each ranges from -128 to 127 and a negative
		/// value can be stored.
		/// </summary>
		public sbyte treasure_count;
		public sbyte difficulty;
		public byte ground;
		public byte active_sign;
		public string next_visibles;
		public string next_signs;
		public byte kill_sign;
		public byte kill_chest;
		public bool system_notice;
		public bool disappear;
		public byte finish_max;
		public byte isNewbie;
		public ushort chanllege_level;
		public ushort Newbie_Skill;
		public uint Newbie_formation;
		public string NewbieMessageStar;
		public string NewbieMessageEquip;
		public string NewbieMessageSkill;
		public string NewbieMessageFormation;
		public string NewbieMessageReport;
		/// <summary>
		/// Stored as a plain byte. Cast to CLICK_MODE, 1 gives DIRECT, 2 NOATTACK and 3 NORMAL,
		/// while 0, the default of a fresh record, matches no named member.
		/// </summary>
		public byte click_mode;
		public string NewbieMessageEnchant;
		public uint m_scenarioClickF;
		public uint m_scenarioVisible;
		public uint m_scenarioAttackF;
		public uint m_scenarioVictoryF;
		public uint m_scenarioFailure;
		public uint m_scenarioSystem;
		/// <summary>
		/// Copies the source field by field. Numbers and strings end up equal and independent,
		/// because strings are immutable. The five lists are assigned by reference: after a.Set(b),
		/// a.m_armys and b.m_armys are the same List, so adding an army through either record shows
		/// in both, and a's earlier lists are dropped. A null d throws NullReferenceException on
		/// the first read of d.id, before any field of this record has changed; a.Set(a) leaves a
		/// as it was.
		/// </summary>
		public void Set(_campaign_troop d)
		{
			id = d.id;
			idcampaign = d.idcampaign;
			idtroop = d.idtroop;
			start = d.start;
			name = d.name;
			icon = d.icon;
			message = d.message;
			posx = d.posx;
			posy = d.posy;
			posz = d.posz;
			rotx = d.rotx;
			roty = d.roty;
			rotz = d.rotz;
			practice = d.practice;
			level = d.level;
			limit = d.limit;
			limit_max = d.limit_max;
			rank = d.rank;
			boss = d.boss;
			next_troops = d.next_troops;
			idmodel = d.idmodel;
			treasure_count = d.treasure_count;
			difficulty = d.difficulty;
			ground = d.ground;
			active_sign = d.active_sign;
			next_visibles = d.next_visibles;
			next_signs = d.next_signs;
			kill_sign = d.kill_sign;
			kill_chest = d.kill_chest;
			system_notice = d.system_notice;
			disappear = d.disappear;
			finish_max = d.finish_max;
			isNewbie = d.isNewbie;
			chanllege_level = d.chanllege_level;
			Newbie_Skill = d.Newbie_Skill;
			Newbie_formation = d.Newbie_formation;
			NewbieMessageStar = d.NewbieMessageStar;
			NewbieMessageEquip = d.NewbieMessageEquip;
			NewbieMessageSkill = d.NewbieMessageSkill;
			NewbieMessageFormation = d.NewbieMessageFormation;
			NewbieMessageReport = d.NewbieMessageReport;
			click_mode = d.click_mode;
			NewbieMessageEnchant = d.NewbieMessageEnchant;
			// Reference assignment, not a copy. The army and drop objects inside also stay shared,
			// so calling Set on one of them changes it as seen from both troops.
			m_armys = d.m_armys;
			m_drops = d.m_drops;
			m_next_troops = d.m_next_troops;
			m_next_visibles = d.m_next_visibles;
			m_next_signs = d.m_next_signs;
			m_scenarioClickF = d.m_scenarioClickF;
			m_scenarioVisible = d.m_scenarioVisible;
			m_scenarioAttackF = d.m_scenarioAttackF;
			m_scenarioVictoryF = d.m_scenarioVictoryF;
			m_scenarioFailure = d.m_scenarioFailure;
			m_scenarioSystem = d.m_scenarioSystem;
		}
		/// <summary>
		/// Numbering starts at 1 and the other members follow by implicit increment, so NOATTACK is
		/// 2 and NORMAL is 3. Inserting a member before an existing one would shift the numbers
		/// that stored click_mode bytes depend on.
		/// </summary>
		public enum CLICK_MODE {
			DIRECT = 1,
			NOATTACK,
			NORMAL,
		}
	}
	/// <summary>
	/// One army slot of a troop, linked to it by idcampaign and idtroop. Its own id is an int,
	/// whereas _campaign_troop.id is a uint.
	/// </summary>
	[System.Serializable]
	public class _campaign_troop_army {
		public int id;
		public ushort idcampaign;
		public byte idtroop;
		public byte location;
		public uint idarmy;
		public bool captain;
		public bool location_random;
		public bool army_random;
		public string army_name;
		public string army_categorys;
		public byte color;
		public bool boss;
		/// <summary>
		/// Copies all twelve fields. They are all numbers, bools or strings, so unlike
		/// _campaign_troop.Set nothing stays shared between the two records.
		/// </summary>
		public void Set(_campaign_troop_army d)
		{
			id = d.id;
			idcampaign = d.idcampaign;
			idtroop = d.idtroop;
			location = d.location;
			idarmy = d.idarmy;
			captain = d.captain;
			location_random = d.location_random;
			army_random = d.army_random;
			army_name = d.army_name;
			army_categorys = d.army_categorys;
			color = d.color;
			boss = d.boss;
		}
	}
	/// <summary>
	/// Drop row linked to a troop by idcampaign and idtroop. The trio idtreasure_type (byte),
	/// param0 (int) and param1 (int) appears again with the same types in _faction_drop and
	/// _gift_template_bonus. _faction_drop also carries the int ratio.
	/// </summary>
	[System.Serializable]
	public class _campaign_troop_drop {
		public int id;
		public ushort idcampaign;
		public byte idtroop;
		public byte idtreasure_type;
		public int param0;
		public int param1;
		public int ratio;
		/// <summary>
		/// reserve, certain, research and show are independent flags. Set copies them as given and
		/// does not check them against one another or against ratio.
		/// </summary>
		public bool reserve;
		public bool certain;
		public bool research;
		public bool show;
		public string data;
		public void Set(_campaign_troop_drop d)
		{
			id = d.id;
			idcampaign = d.idcampaign;
			idtroop = d.idtroop;
			idtreasure_type = d.idtreasure_type;
			param0 = d.param0;
			param1 = d.param1;
			ratio = d.ratio;
			reserve = d.reserve;
			certain = d.certain;
			research = d.research;
			show = d.show;
			data = d.data;
		}
	}
	/// <summary>
	/// Small name table whose byte id has the same width as _campaign_troop.rank.
	/// </summary>
	[System.Serializable]
	public class _campaign_troop_rank {
		public byte id;
		public string name;
		public void Set(_campaign_troop_rank d)
		{
			id = d.id;
			name = d.name;
		}
	}
	/// <summary>
	/// anecdote, copy and chapter are three separate bools, so any mix of them, including all three
	/// true, can be stored and is copied unchanged.
	/// </summary>
	[System.Serializable]
	public class _campaign_type {
		public byte id;
		public bool anecdote;
		public bool copy;
		public bool chapter;
		public string name;
		public string desc;
		public void Set(_campaign_type d)
		{
			id = d.id;
			anecdote = d.anecdote;
			copy = d.copy;
			chapter = d.chapter;
			name = d.name;
			desc = d.desc;
		}
	}
	/// <summary>
	/// Chat channel record. The nested TYPE enum runs from SYSTEM = 1 to ANNOUNCE = 5 by implicit
	/// increment, and the byte field type is meant to hold one of those numbers. A fresh record's
	/// type of 0 has no named member.
	/// </summary>
	[System.Serializable]
	public class _chat_channel {
		public enum TYPE {
			SYSTEM = 1,
			GUILD,
			PUBLIC,
			PRIVATE,
			ANNOUNCE,
		}
		public int id;
		public byte type;
		public string desc;
		public void Set(_chat_channel d)
		{
			id = d.id;
			type = d.type;
			desc = d.desc;
		}
	}
	[System.Serializable]
	public class _chest_model {
		public byte id;
		public string name;
		public string model0;
		public string model1;
		public string model2;
		public void Set(_chest_model d)
		{
			id = d.id;
			name = d.name;
			model0 = d.model0;
			model1 = d.model1;
			model2 = d.model2;
		}
	}
	/// <summary>
	/// random_weight is an sbyte, so weights range from -128 to 127 and a negative weight can be
	/// stored. idbuilding is the same ushort width as _city_event_building_distribute.idbuilding.
	/// </summary>
	[System.Serializable]
	public class _city_event {
		public ushort id;
		public ushort idbuilding;
		public ushort level;
		public ushort npc_icon;
		public string asset_name;
		public string desc;
		public string npc_desc;
		public sbyte random_weight;
		public byte waypoint;
		public void Set(_city_event d)
		{
			id = d.id;
			idbuilding = d.idbuilding;
			level = d.level;
			npc_icon = d.npc_icon;
			asset_name = d.asset_name;
			desc = d.desc;
			npc_desc = d.npc_desc;
			random_weight = d.random_weight;
			waypoint = d.waypoint;
		}
	}
	/// <summary>
	/// Points at its event through a field named city_event, without the id prefix used by
	/// _city_event_result and _city_event_stage. stage is a byte, like _city_event_stage.stage.
	/// </summary>
	[System.Serializable]
	public class _city_event_branch {
		public ushort id;
		public ushort city_event;
		public byte stage;
		public int score;
		public string desc;
		public void Set(_city_event_branch d)
		{
			id = d.id;
			city_event = d.city_event;
			stage = d.stage;
			score = d.score;
			desc = d.desc;
		}
	}
	/// <summary>
	/// Keyed by idbuilding, with no separate id field. percent0 to percent2 are bytes, each 0 to
	/// 255, and Set copies them without checking what they add up to.
	/// </summary>
	[System.Serializable]
	public class _city_event_building_distribute {
		public ushort idbuilding;
		public byte percent0;
		public byte percent1;
		public byte percent2;
		public void Set(_city_event_building_distribute d)
		{
			idbuilding = d.idbuilding;
			percent0 = d.percent0;
			percent1 = d.percent1;
			percent2 = d.percent2;
		}
	}
	/// <summary>
	/// Holds two parallel choice columns: choice1, difficulty1, award_kind1 and award_value1 line
	/// up with their counterparts ending in 2. The award kinds and values are strings, not numbers,
	/// and Set copies them verbatim without interpreting them.
	/// </summary>
	[System.Serializable]
	public class _city_event_param {
		public uint id;
		public string name;
		public string desc;
		public int weight;
		public int mesh;
		public string choice1;
		public string choice2;
		public int difficulty1;
		public int difficulty2;
		public string award_kind1;
		public string award_kind2;
		public string award_value1;
		public string award_value2;
		public void Set(_city_event_param d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
			weight = d.weight;
			mesh = d.mesh;
			choice1 = d.choice1;
			choice2 = d.choice2;
			difficulty1 = d.difficulty1;
			difficulty2 = d.difficulty2;
			award_kind1 = d.award_kind1;
			award_kind2 = d.award_kind2;
			award_value1 = d.award_value1;
			award_value2 = d.award_value2;
		}
	}
	/// <summary>
	/// One step of an id chain: a _city_event_reward names its result through idcity_event_result,
	/// and a result names its event through idcity_event. score is unsigned here but a signed int
	/// in _city_event_branch.
	/// </summary>
	[System.Serializable]
	public class _city_event_result {
		public ushort id;
		public ushort idcity_event;
		public uint score;
		public string desc;
		public void Set(_city_event_result d)
		{
			id = d.id;
			idcity_event = d.idcity_event;
			score = d.score;
			desc = d.desc;
		}
	}
	/// <summary>
	/// type is an sbyte, from -128 to 127, next to two int parameters, in the same shape as the
	/// treasure-type fields of the drop tables.
	/// </summary>
	[System.Serializable]
	public class _city_event_reward {
		public ushort id;
		public ushort idcity_event_result;
		public sbyte type;
		public int param0;
		public int param1;
		public void Set(_city_event_reward d)
		{
			id = d.id;
			idcity_event_result = d.idcity_event_result;
			type = d.type;
			param0 = d.param0;
			param1 = d.param1;
		}
	}
	[System.Serializable]
	public class _city_event_stage {
		public ushort id;
		public ushort idcity_event;
		public byte stage;
		public string desc;
		public void Set(_city_event_stage d)
		{
			id = d.id;
			idcity_event = d.idcity_event;
			stage = d.stage;
			desc = d.desc;
		}
	}
	[System.Serializable]
	public class _client_version {
		public uint id;
		public string version;
		public uint idtext;
		public void Set(_client_version d)
		{
			id = d.id;
			version = d.version;
			idtext = d.idtext;
		}
	}
	[System.Serializable]
	public class _consume_tip {
		public byte id;
		public string name;
		public string message;
		public void Set(_consume_tip d)
		{
			id = d.id;
			name = d.name;
			message = d.message;
		}
	}
	/// <summary>
	/// Keyed by idcooldown, not id. idconsume_tip is a byte, like _consume_tip.id. incd_time is
	/// unsigned while gold_consume is a signed int, so a negative gold value can be stored but a
	/// negative time cannot.
	/// </summary>
	[System.Serializable]
	public class _cooldown {
		public byte idcooldown;
		public byte idconsume_tip;
		public string name;
		public string desc;
		public uint incd_time;
		public int gold_consume;
		public void Set(_cooldown d)
		{
			idcooldown = d.idcooldown;
			idconsume_tip = d.idconsume_tip;
			name = d.name;
			desc = d.desc;
			incd_time = d.incd_time;
			gold_consume = d.gold_consume;
		}
	}
	/// <summary>
	/// Three ushort skill columns sit next to the template id. Set copies all three, and none of
	/// them is required to be nonzero.
	/// </summary>
	[System.Serializable]
	public class _create_army {
		public byte id;
		public ushort idarmy_template;
		public ushort skill;
		public ushort skill1;
		public ushort skill2;
		public void Set(_create_army d)
		{
			id = d.id;
			idarmy_template = d.idarmy_template;
			skill = d.skill;
			skill1 = d.skill1;
			skill2 = d.skill2;
		}
	}
	/// <summary>
	/// One row per byte slot number with an int gold value; Set copies both.
	/// </summary>
	[System.Serializable]
	public class _depot_slot {
		public byte slot;
		public int gold;
		public void Set(_depot_slot d)
		{
			slot = d.slot;
			gold = d.gold;
		}
	}
	/// <summary>
	/// Uses five fixed drop columns instead of a list. Here difficulty is a string, unlike the
	/// sbyte difficulty of _campaign_troop. idcampaign is a ushort, the same width as
	/// _campaign_troop.idcampaign.
	/// </summary>
	[System.Serializable]
	public class _dongtian {
		public ushort id;
		public ushort visible_level;
		public string name;
		public string difficulty;
		public ushort unlock_level;
		public ushort idcampaign;
		public uint drop1;
		public uint drop2;
		public uint drop3;
		public uint drop4;
		public uint drop5;
		public byte dimension;
		public void Set(_dongtian d)
		{
			id = d.id;
			visible_level = d.visible_level;
			name = d.name;
			difficulty = d.difficulty;
			unlock_level = d.unlock_level;
			idcampaign = d.idcampaign;
			drop1 = d.drop1;
			drop2 = d.drop2;
			drop3 = d.drop3;
			drop4 = d.drop4;
			drop5 = d.drop5;
			dimension = d.dimension;
		}
	}
	[System.Serializable]
	public class _emote_code {
		public int id;
		public string codeChs;
		public void Set(_emote_code d)
		{
			id = d.id;
			codeChs = d.codeChs;
		}
	}
	/// <summary>
	/// Keyed by the uint level. weapon, armor and enchant are unsigned, so none of them can be
	/// negative.
	/// </summary>
	[System.Serializable]
	public class _enchant_price {
		public uint level;
		public uint weapon;
		public uint armor;
		public uint enchant;
		public byte up;
		public void Set(_enchant_price d)
		{
			level = d.level;
			weapon = d.weapon;
			armor = d.armor;
			enchant = d.enchant;
			up = d.up;
		}
	}
	/// <summary>
	/// Set copies start_time, end_time and prev_time as given, without checking their order against
	/// one another.
	/// </summary>
	[System.Serializable]
	public class _enchant_time {
		public byte idenchant_time;
		public uint start_time;
		public uint end_time;
		public uint prev_time;
		public string desc;
		public void Set(_enchant_time d)
		{
			idenchant_time = d.idenchant_time;
			start_time = d.start_time;
			end_time = d.end_time;
			prev_time = d.prev_time;
			desc = d.desc;
		}
	}
	/// <summary>
	/// next_id has the same byte width as id. The next_material id, count and location are all
	/// ushorts, so each tops out at 65535.
	/// </summary>
	[System.Serializable]
	public class _equipment_accessory {
		public byte id;
		public string name;
		public string name_fix;
		public string desc;
		public ushort icon;
		public byte idequipment_type;
		public byte idequipment_color;
		public byte next_id;
		public ushort next_material;
		public ushort next_material_count;
		public ushort next_material_location;
		public ushort require_level;
		public uint attack;
		public uint defence;
		public uint spell;
		public uint soldier;
		public void Set(_equipment_accessory d)
		{
			id = d.id;
			name = d.name;
			name_fix = d.name_fix;
			desc = d.desc;
			icon = d.icon;
			idequipment_type = d.idequipment_type;
			idequipment_color = d.idequipment_color;
			next_id = d.next_id;
			next_material = d.next_material;
			next_material_count = d.next_material_count;
			next_material_location = d.next_material_location;
			require_level = d.require_level;
			attack = d.attack;
			defence = d.defence;
			spell = d.spell;
			soldier = d.soldier;
		}
	}
	[System.Serializable]
	public class _equipment_color {
		public byte id;
		public byte fragment_count;
		public string name;
		public string color;
		public void Set(_equipment_color d)
		{
			id = d.id;
			fragment_count = d.fragment_count;
			name = d.name;
			color = d.color;
		}
	}
	/// <summary>
	/// level_min and level_max are copied as given; Set does not check that the minimum is at or
	/// below the maximum.
	/// </summary>
	[System.Serializable]
	public class _equipment_enchant {
		public uint id;
		public byte idequipment_color;
		public ushort require_enchant;
		public ushort level_min;
		public ushort level_max;
		public void Set(_equipment_enchant d)
		{
			id = d.id;
			idequipment_color = d.idequipment_color;
			require_enchant = d.require_enchant;
			level_min = d.level_min;
			level_max = d.level_max;
		}
	}
	/// <summary>
	/// Each of the three smith material slots pairs a ushort material id with a uint count. Each
	/// base stat (attack, defence, spell, soldier) has an _add counterpart of the same uint type.
	/// accessory1 and accessory2 are bytes, the width of _equipment_accessory.id.
	/// </summary>
	[System.Serializable]
	public class _equipment_main {
		public byte id;
		public string name;
		public string name_fix;
		public string desc;
		public ushort level;
		public ushort icon;
		public byte idequipment_type;
		public byte idequipment_color;
		public byte next_id;
		public ushort next_material;
		public ushort next_material_count;
		public ushort next_material_location;
		public ushort require_level;
		public ushort smith_level;
		public ushort smith_material1;
		public uint smith_material1_count;
		public ushort smith_material2;
		public uint smith_material2_count;
		public ushort smith_material3;
		public uint smith_material3_count;
		public uint price;
		public uint enchant_price;
		public uint attack;
		public uint defence;
		public uint spell;
		public uint soldier;
		public uint attack_add;
		public uint defence_add;
		public uint spell_add;
		public uint soldier_add;
		public byte accessory1;
		public byte accessory2;
		public void Set(_equipment_main d)
		{
			id = d.id;
			name = d.name;
			name_fix = d.name_fix;
			desc = d.desc;
			level = d.level;
			icon = d.icon;
			idequipment_type = d.idequipment_type;
			idequipment_color = d.idequipment_color;
			next_id = d.next_id;
			next_material = d.next_material;
			next_material_count = d.next_material_count;
			next_material_location = d.next_material_location;
			require_level = d.require_level;
			smith_level = d.smith_level;
			smith_material1 = d.smith_material1;
			smith_material1_count = d.smith_material1_count;
			smith_material2 = d.smith_material2;
			smith_material2_count = d.smith_material2_count;
			smith_material3 = d.smith_material3;
			smith_material3_count = d.smith_material3_count;
			price = d.price;
			enchant_price = d.enchant_price;
			attack = d.attack;
			defence = d.defence;
			spell = d.spell;
			soldier = d.soldier;
			attack_add = d.attack_add;
			defence_add = d.defence_add;
			spell_add = d.spell_add;
			soldier_add = d.soldier_add;
			accessory1 = d.accessory1;
			accessory2 = d.accessory2;
		}
	}
	/// <summary>
	/// idspeciality is a ushort, the same width as _equipment_speciality.idspeciality.
	/// </summary>
	[System.Serializable]
	public class _equipment_set {
		public ushort id;
		public ushort idspeciality;
		public string name;
		public string desc;
		public void Set(_equipment_set d)
		{
			id = d.id;
			idspeciality = d.idspeciality;
			name = d.name;
			desc = d.desc;
		}
	}
	/// <summary>
	/// ratio is a signed int, so a negative value can be stored and is copied unchanged.
	/// </summary>
	[System.Serializable]
	public class _equipment_speciality {
		public uint id;
		public byte idequipment_type;
		public ushort idspeciality;
		public int ratio;
		public void Set(_equipment_speciality d)
		{
			id = d.id;
			idequipment_type = d.idequipment_type;
			idspeciality = d.idspeciality;
			ratio = d.ratio;
		}
	}
	[System.Serializable]
	public class _equipment_type {
		public byte id;
		public bool enchantable;
		public string name;
		public void Set(_equipment_type d)
		{
			id = d.id;
			enchantable = d.enchantable;
			name = d.name;
		}
	}
	/// <summary>
	/// time is kept as a string, not a numeric value, and is copied verbatim.
	/// </summary>
	[System.Serializable]
	public class _event_desc {
		public byte id;
		public string name;
		public string pic;
		public string time;
		public string desc;
		public bool active;
		public byte type;
		public void Set(_event_desc d)
		{
			id = d.id;
			name = d.name;
			pic = d.pic;
			time = d.time;
			desc = d.desc;
			active = d.active;
			type = d.type;
		}
	}
	/// <summary>
	/// weekday, hour, minute and interval are bytes, each 0 to 255, and Set copies them without
	/// checking calendar ranges.
	/// </summary>
	[System.Serializable]
	public class _event_timer {
		public short id;
		public string desc;
		public byte weekday;
		public byte hour;
		public byte minute;
		public byte interval;
		public void Set(_event_timer d)
		{
			id = d.id;
			desc = d.desc;
			weekday = d.weekday;
			hour = d.hour;
			minute = d.minute;
			interval = d.interval;
		}
	}
	/// <summary>
	/// _exp_require and _exp_require_character share the same layout (ushort level, uint exp) but
	/// are separate types, so one cannot be passed to the other's Set. _exp_require_spirit narrows
	/// level to a byte, 0 to 255.
	/// </summary>
	[System.Serializable]
	public class _exp_require {
		public ushort level;
		public uint exp;
		public void Set(_exp_require d)
		{
			level = d.level;
			exp = d.exp;
		}
	}
	[System.Serializable]
	public class _exp_require_character {
		public ushort level;
		public uint exp;
		public void Set(_exp_require_character d)
		{
			level = d.level;
			exp = d.exp;
		}
	}
	[System.Serializable]
	public class _exp_require_spirit {
		public byte level;
		public uint exp;
		public void Set(_exp_require_spirit d)
		{
			level = d.level;
			exp = d.exp;
		}
	}
	/// <summary>
	/// Keyed by the byte level. There are two title strings, one per side, and the byte
	/// faction_side in _faction_drop has the same width as _faction_side.id.
	/// </summary>
	[System.Serializable]
	public class _faction {
		public byte level;
		public int reputation;
		public int contribution_limit;
		public int lottery_cost;
		public string title_side1;
		public string title_side2;
		public void Set(_faction d)
		{
			level = d.level;
			reputation = d.reputation;
			contribution_limit = d.contribution_limit;
			lottery_cost = d.lottery_cost;
			title_side1 = d.title_side1;
			title_side2 = d.title_side2;
		}
	}
	/// <summary>
	/// Drop row filtered by faction_side and level, with the same idtreasure_type, param0, param1
	/// and ratio types as _campaign_troop_drop.
	/// </summary>
	[System.Serializable]
	public class _faction_drop {
		public ushort id;
		public byte faction_side;
		public byte level;
		public byte idtreasure_type;
		public bool reserve;
		public int param0;
		public int param1;
		public int ratio;
		public void Set(_faction_drop d)
		{
			id = d.id;
			faction_side = d.faction_side;
			level = d.level;
			idtreasure_type = d.idtreasure_type;
			reserve = d.reserve;
			param0 = d.param0;
			param1 = d.param1;
			ratio = d.ratio;
		}
	}
	[System.Serializable]
	public class _faction_side {
		public byte id;
		public string name;
		public string desc;
		public void Set(_faction_side d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
		}
	}
	/// <summary>
	/// Eight separate location bytes are used instead of an array, so Set copies each one by name.
	/// icon is an sbyte here, while other tables use ushort, uint or int icons. addition and
	/// addition_level are floats.
	/// </summary>
	[System.Serializable]
	public class _formation_template {
		public byte id;
		public byte location1;
		public byte location2;
		public byte location3;
		public byte location4;
		public byte location5;
		public byte location6;
		public byte location7;
		public byte location8;
		public sbyte icon;
		public string name;
		public string speciality;
		public float addition;
		public float addition_level;
		public string desc;
		public void Set(_formation_template d)
		{
			id = d.id;
			location1 = d.location1;
			location2 = d.location2;
			location3 = d.location3;
			location4 = d.location4;
			location5 = d.location5;
			location6 = d.location6;
			location7 = d.location7;
			location8 = d.location8;
			icon = d.icon;
			name = d.name;
			speciality = d.speciality;
			addition = d.addition;
			addition_level = d.addition_level;
			desc = d.desc;
		}
	}
	/// <summary>
	/// Holds two min/max ushort pairs, a plain pair and a gold pair. Set copies them without
	/// checking that each minimum is at or below its maximum.
	/// </summary>
	[System.Serializable]
	public class _general_adjust {
		public ushort id;
		public ushort minstate;
		public ushort maxstate;
		public ushort minstate_gold;
		public ushort maxstate_gold;
		public void Set(_general_adjust d)
		{
			id = d.id;
			minstate = d.minstate;
			maxstate = d.maxstate;
			minstate_gold = d.minstate_gold;
			maxstate_gold = d.maxstate_gold;
		}
	}
	/// <summary>
	/// The id is an int here, while _general_template.attrib1 and attrib2 are bytes.
	/// </summary>
	[System.Serializable]
	public class _general_attrib {
		public int idgeneral_attrib;
		public string name;
		public void Set(_general_attrib d)
		{
			idgeneral_attrib = d.idgeneral_attrib;
			name = d.name;
		}
	}
	[System.Serializable]
	public class _general_battle_type {
		/// <summary>
		/// The id is an sbyte (-128 to 127), while _general_template.battle_type is a byte, so
		/// values 128 to 255 fit the template field but not this id.
		/// </summary>
		public sbyte id;
		public string desc;
		public void Set(_general_battle_type d)
		{
			id = d.id;
			desc = d.desc;
		}
	}
	/// <summary>
	/// idgeneral_color is an sbyte, while _general_template.color is a byte.
	/// </summary>
	[System.Serializable]
	public class _general_color {
		public sbyte idgeneral_color;
		public string name;
		public string color;
		public void Set(_general_color d)
		{
			idgeneral_color = d.idgeneral_color;
			name = d.name;
			color = d.color;
		}
	}
	[System.Serializable]
	public class _general_origin {
		public ushort idgeneral_template;
		public ushort origin;
		public byte form;
		public void Set(_general_origin d)
		{
			idgeneral_template = d.idgeneral_template;
			origin = d.origin;
			form = d.form;
		}
	}
	[System.Serializable]
	public class _general_patrol_template {
		public int level;
		public string xuncha_name;
		public string xuncha_desc;
		public string xunlian_name;
		public string xunlian_desc;
		public short bonus;
		public void Set(_general_patrol_template d)
		{
			level = d.level;
			xuncha_name = d.xuncha_name;
			xuncha_desc = d.xuncha_desc;
			xunlian_name = d.xunlian_name;
			xunlian_desc = d.xunlian_desc;
			bonus = d.bonus;
		}
	}
	/// <summary>
	/// idgeneral_template is a short here but a ushort in _general_origin and in
	/// _general_template.id, so ids above 32767 don't fit this field. idcampaign and idtroop are
	/// shorts as well.
	/// </summary>
	[System.Serializable]
	public class _general_recruit {
		public short idgeneral_template;
		public short cost_value;
		public sbyte cost_type;
		public bool recommanded;
		public short idcampaign;
		public short idtroop;
		public bool active;
		public void Set(_general_recruit d)
		{
			idgeneral_template = d.idgeneral_template;
			cost_value = d.cost_value;
			cost_type = d.cost_type;
			recommanded = d.recommanded;
			idcampaign = d.idcampaign;
			idtroop = d.idtroop;
			active = d.active;
		}
	}
	[System.Serializable]
	public class _general_recruit_cost {
		public int idcost_type;
		public string desc;
		public void Set(_general_recruit_cost d)
		{
			idcost_type = d.idcost_type;
			desc = d.desc;
		}
	}
	[System.Serializable]
	public class _general_slot {
		public ushort level;
		public byte slot;
		public void Set(_general_slot d)
		{
			level = d.level;
			slot = d.slot;
		}
	}
	[System.Serializable]
	public class _general_soul_gate_desc {
		public int id;
		public string name;
		public string desc;
		public byte color;
		public void Set(_general_soul_gate_desc d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
			color = d.color;
		}
	}
	/// <summary>
	/// grow_mode and vip_require are sbytes, while cost is an int paired with the isgold flag; Set
	/// copies all four.
	/// </summary>
	[System.Serializable]
	public class _general_soul_grow_mode {
		public sbyte grow_mode;
		public int cost;
		public bool isgold;
		public sbyte vip_require;
		public void Set(_general_soul_grow_mode d)
		{
			grow_mode = d.grow_mode;
			cost = d.cost;
			isgold = d.isgold;
			vip_require = d.vip_require;
		}
	}
	[System.Serializable]
	public class _general_soul_grow_rate {
		public sbyte growth;
		public sbyte rate;
		public void Set(_general_soul_grow_rate d)
		{
			growth = d.growth;
			rate = d.rate;
		}
	}
	[System.Serializable]
	public class _general_soul_level_rate {
		public sbyte idgeneral_soul_level;
		public sbyte rate;
		public void Set(_general_soul_level_rate d)
		{
			idgeneral_soul_level = d.idgeneral_soul_level;
			rate = d.rate;
		}
	}
	/// <summary>
	/// price and require_level are unsigned, while free_times is a signed int, so only free_times
	/// can hold a negative value.
	/// </summary>
	[System.Serializable]
	public class _general_soul_start_mode {
		public byte type;
		public uint price;
		public uint require_level;
		public int free_times;
		public byte nolimit_viplevel;
		public void Set(_general_soul_start_mode d)
		{
			type = d.type;
			price = d.price;
			require_level = d.require_level;
			free_times = d.free_times;
			nolimit_viplevel = d.nolimit_viplevel;
		}
	}
	/// <summary>
	/// blue_rate, purple_rate and orange_rate are sbytes, each -128 to 127, and Set copies them
	/// without checking what they add up to.
	/// </summary>
	[System.Serializable]
	public class _general_soul_type_rate {
		public sbyte soul_gather_level;
		public sbyte blue_rate;
		public sbyte purple_rate;
		public sbyte orange_rate;
		public void Set(_general_soul_type_rate d)
		{
			soul_gather_level = d.soul_gather_level;
			blue_rate = d.blue_rate;
			purple_rate = d.purple_rate;
			orange_rate = d.orange_rate;
		}
	}
	/// <summary>
	/// skill1 to skill3 and spec1 to spec3 each have a first_ counterpart of the same ushort type.
	/// base_attack, base_defence and base_spell each pair with an _add short. idcampaign and
	/// idtroop are bytes here, so campaign ids above 255 don't fit, although
	/// _campaign_troop.idcampaign is a ushort.
	/// </summary>
	[System.Serializable]
	public class _general_template {
		public ushort id;
		public ushort idarmy_template;
		public string name;
		public int icon;
		public string biography;
		public short strength;
		public short leadership;
		public short power;
		public ushort skill1;
		public ushort skill2;
		public ushort skill3;
		public ushort spec1;
		public ushort spec2;
		public ushort spec3;
		public ushort first_skill1;
		public ushort first_skill2;
		public ushort first_skill3;
		public ushort first_spec1;
		public ushort first_spec2;
		public ushort first_spec3;
		public sbyte sex;
		public bool system_notice;
		public byte hp_stars;
		public byte attack_stars;
		public byte defense_stars;
		public byte spell_stars;
		public byte color;
		public byte attrib1;
		public byte attrib2;
		public byte cost_soul_type;
		public ushort cost_value;
		public byte unlock_level;
		public byte idcampaign;
		public byte idtroop;
		public bool recomanded;
		public bool islow;
		public bool active;
		public short sortid;
		public short base_attack;
		public short base_attack_add;
		public short base_defence;
		public short base_defence_add;
		public short base_spell;
		public short base_spell_add;
		public byte battle_type;
		public void Set(_general_template d)
		{
			id = d.id;
			idarmy_template = d.idarmy_template;
			name = d.name;
			icon = d.icon;
			biography = d.biography;
			strength = d.strength;
			leadership = d.leadership;
			power = d.power;
			skill1 = d.skill1;
			skill2 = d.skill2;
			skill3 = d.skill3;
			spec1 = d.spec1;
			spec2 = d.spec2;
			spec3 = d.spec3;
			first_skill1 = d.first_skill1;
			first_skill2 = d.first_skill2;
			first_skill3 = d.first_skill3;
			first_spec1 = d.first_spec1;
			first_spec2 = d.first_spec2;
			first_spec3 = d.first_spec3;
			sex = d.sex;
			system_notice = d.system_notice;
			hp_stars = d.hp_stars;
			attack_stars = d.attack_stars;
			defense_stars = d.defense_stars;
			spell_stars = d.spell_stars;
			color = d.color;
			attrib1 = d.attrib1;
			attrib2 = d.attrib2;
			cost_soul_type = d.cost_soul_type;
			cost_value = d.cost_value;
			unlock_level = d.unlock_level;
			idcampaign = d.idcampaign;
			idtroop = d.idtroop;
			recomanded = d.recomanded;
			islow = d.islow;
			active = d.active;
			sortid = d.sortid;
			base_attack = d.base_attack;
			base_attack_add = d.base_attack_add;
			base_defence = d.base_defence;
			base_defence_add = d.base_defence_add;
			base_spell = d.base_spell;
			base_spell_add = d.base_spell_add;
			battle_type = d.battle_type;
		}
	}
	/// <summary>
	/// Owns its bonus list. Set shares that list by reference, as _campaign_troop.Set does with its
	/// lists, and never rewrites the idgift_template fields inside the bonuses.
	/// </summary>
	[System.Serializable]
	public class _gift_template {
		public System.Collections.Generic.List<Database._gift_template_bonus> m_bonuses = new System.Collections.Generic.List<Database._gift_template_bonus>();
		public uint id;
		public string name;
		public bool unique;
		public void Set(_gift_template d)
		{
			id = d.id;
			name = d.name;
			unique = d.unique;
			// After a.Set(b), both records hold one List object, so removing a bonus through
			// either record removes it for both.
			m_bonuses = d.m_bonuses;
		}
	}
	[System.Serializable]
	public class _gift_template_bonus {
		public uint id;
		public uint idgift_template;
		public byte idtreasure_type;
		public int param0;
		public int param1;
		public void Set(_gift_template_bonus d)
		{
			id = d.id;
			idgift_template = d.idgift_template;
			idtreasure_type = d.idtreasure_type;
			param0 = d.param0;
			param1 = d.param1;
		}
	}
	/// <summary>
	/// idtroop is an int here, wider than the byte idtroop of _campaign_troop. level_down is
	/// signed, so a negative value can be stored.
	/// </summary>
	[System.Serializable]
	public class _god_bonus {
		public int idtroop;
		public uint stone;
		public int level_down;
		public void Set(_god_bonus d)
		{
			idtroop = d.idtroop;
			stone = d.stone;
			level_down = d.level_down;
		}
	}
	[System.Serializable]
	public class _god_yield {
		public uint level;
		public uint stone;
		public void Set(_god_yield d)
		{
			level = d.level;
			stone = d.stone;
		}
	}
	/// <summary>
	/// Keyed by babge_level, a byte. member_increase is a short, while upgrade_cost and
	/// contribution are ints; Set copies all four.
	/// </summary>
	[System.Serializable]
	public class _guild_babge {
		public byte babge_level;
		public short member_increase;
		public int upgrade_cost;
		public int contribution;
		public void Set(_guild_babge d)
		{
			babge_level = d.babge_level;
			member_increase = d.member_increase;
			upgrade_cost = d.upgrade_cost;
			contribution = d.contribution;
		}
	}
}
