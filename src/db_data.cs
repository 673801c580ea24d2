/*
 * Defines serializable row classes, each holding one record of a named table in public fields, and
 * a static db_loader that keeps every table in one shared Hashtable. Each row class except
 * _scenario_section_trigger has a Set method that overwrites the fields it assigns with those of
 * another instance, so an object already held elsewhere can be refreshed in place without swapping
 * the reference. db_loader.load replaces Global with the Hashtable decoded from BinaryFormatter
 * bytes, and save writes Global to a file in the same format. getTable and getObject look up a
 * table by name and a row by uint key, and return null when either is absent.
 */
using System;
using System.Collections;

namespace Database
{
    /// <summary>
    /// [Serializable] lets BinaryFormatter write and read instances of this class. The format
    /// records fields by name and type, so renaming, removing or retyping a field here can stop
    /// data saved earlier from loading. The four param type and name string pairs are independent
    /// fields; nothing in this class ties a type string to a name.
    /// </summary>
    [Serializable]
    public class _scenario_type
    {
        public byte id;
        public string name;
        public string desc;
        public string param0_type;
        public string param0_name;
        public string param1_type;
        public string param1_name;
        public string param2_type;
        public string param2_name;
        public string param3_type;
        public string param3_name;

        /// <summary>
        /// Copies the eleven fields of d by plain assignment. Every field is a value type or an
        /// immutable string, so afterwards neither object can change the other. A null d throws
        /// NullReferenceException when d.id is read, before any field of this object is written.
        /// </summary>
        public void Set(_scenario_type d)
        {
            this.id = d.id;
            this.name = d.name;
            this.desc = d.desc;
            this.param0_type = d.param0_type;
            this.param0_name = d.param0_name;
            this.param1_type = d.param1_type;
            this.param1_name = d.param1_name;
            this.param2_type = d.param2_type;
            this.param2_name = d.param2_name;
            this.param3_type = d.param3_type;
            this.param3_name = d.param3_name;
        }
    }

    /// <summary>
    /// id is sbyte, so it ranges from -128 to 127, unlike the unsigned ids of most rows here. price
    /// is uint and cannot hold a negative value.
    /// </summary>
    [Serializable]
    public class _shop
    {
        public sbyte id;
        public uint price;
        public byte category;

        /// <summary>
        /// Like every Set in this file, it copies only the fields it names one by one. A field
        /// added to the class stays unchanged by Set until an assignment line is added for it.
        /// </summary>
        public void Set(_shop d)
        {
            this.id = d.id;
            this.price = d.price;
            this.category = d.category;
        }
    }

    /// <summary>
    /// id is uint, the same type as the key getObject looks up with. buy_price and buy_level are
    /// signed int, so they can hold values below zero.
    /// </summary>
    [Serializable]
    public class _shop_item
    {
        public uint id;
        public uint idequipment_template;
        public int buy_price;
        public int buy_level;

        public void Set(_shop_item d)
        {
            this.id = d.id;
            this.idequipment_template = d.idequipment_template;
            this.buy_price = d.buy_price;
            this.buy_level = d.buy_level;
        }
    }

    /// <summary>
    /// Holds an id byte and three strings. Any of the strings may be null after deserialization,
    /// and Set copies a null as it is.
    /// </summary>
    [Serializable]
    public class _sign_model
    {
        public byte id;
        public string name;
        public string model_enemy;
        public string model_me;

        public void Set(_sign_model d)
        {
            this.id = d.id;
            this.name = d.name;
            this.model_enemy = d.model_enemy;
            this.model_me = d.model_me;
        }
    }

    /// <summary>
    /// Holds one skill record. The nested enums share their names with the byte fields
    /// attack_area_type, attack_distance, buffer_template, damage_type, target_select and type.
    /// Those fields hold plain bytes, so reading one as an enum needs an explicit cast: a stored 4
    /// in attack_area_type cast to ATTACK_AREA_TYPE gives BLOCK.
    /// </summary>
    [Serializable]
    public class _skill
    {
        ////////////////////////////////////////     枚举类型定义开始    ///////////////////////////////////////
        public enum ATTACK_AREA_TYPE
        {
            /// <summary>
            /// Every enum in this file starts at 1, so a byte field left at its default 0 casts to
            /// a value with no named member. Enum.IsDefined tells such values apart from named
            /// ones.
            /// </summary>
            NONE = 1,
            ROW = 2,
            COLUMN = 3,
            BLOCK = 4,
            CROSS = 5,
            X = 6,
            V = 7,
            U = 8,
            T = 9,
            ALL = 10,
            RANDOM = 11,
            /// <summary>
            /// 12 is the highest code here. A byte such as 13 or 200 still casts to
            /// ATTACK_AREA_TYPE without error, because C# enum casts do not check that a value is
            /// named.
            /// </summary>
            RANDOM_LASTME = 12,
        }

        /// <summary>
        /// The two members are 1 and 2. The attack_distance byte can hold any value from 0 to 255,
        /// and nothing in this class limits it to those two.
        /// </summary>
        public enum ATTACK_DISTANCE
        {
            MELEE = 1,
            RANGE = 2,
        }

        /// <summary>
        /// The 28 members run from 1 to 28 without gaps. This list fixes the meaning of each stored
        /// buffer_template byte, so inserting a member in the middle would shift every later number
        /// and misread existing data.
        /// </summary>
        public enum BUFFER_TEMPLATE
        {
            BREAK_ARMOR = 1,
            BREAK_SPELL = 2,
            POISON = 3,
            CHAOS = 4,
            WEAK = 5,
            PHYSIC_SHIELD = 6,
            SPELL_SHIELD = 7,
            ATTACK_ENHANCED = 8,
            ISOLATION = 9,
            REMOVE_GOOD = 10,
            REMOVE_BAD = 11,
            INCR_DAMAGE = 12,
            DECR_DAMAGE = 13,
            INCR_PROTECTION = 14,
            DECR_PROTECTION = 15,
            INCR_CRIT = 16,
            DECR_CRIT = 17,
            INCR_CRIT_REDUCE = 18,
            DECR_CRIT_REDUCE = 19,
            INCR_HIT = 20,
            DECR_HIT = 21,
            INCR_DODGE = 22,
            DECR_DODGE = 23,
            INCR_COUNTER = 24,
            DECR_COUNTER = 25,
            INCR_BLOCK = 26,
            DECR_BLOCK = 27,
            NO_BUFF = 28,
        }

        /// <summary>
        /// The six members run from 1 to 6. The damage_type byte is read through this enum only by
        /// an explicit cast.
        /// </summary>
        public enum DAMAGE_TYPE
        {
            PHYSICAL = 1,
            SPELL = 2,
            FIXED = 3,
            RECOVERY = 4,
            INSPIRE = 5,
            STATE = 6,
        }

        /// <summary>
        /// The eleven members run from 1 to 11, matched by number against the target_select byte.
        /// </summary>
        public enum TARGET_SELECT
        {
            NORMAL = 1,
            SNEAK = 2,
            SELF = 3,
            FRIEND_RANDOM = 4,
            ENEMY_RANDOM = 5,
            FRIEND_LOWEST_HP = 6,
            ENEMY_LOWEST_HP = 7,
            ENEMY_HIGHEST_RAGE = 8,
            CHASE = 9,
            ENRAGE_UNIT = 10,
            FRONT = 11,
        }

        /// <summary>
        /// This TYPE is nested in _skill and is a separate type from the TYPE enums nested in
        /// _spirit_training and _treasure_type. Code outside a class must qualify it, as
        /// _skill.TYPE.
        /// </summary>
        public enum TYPE
        {
            COMMON = 1,
            MAIN = 2,
            SUB = 3,
        }

        ////////////////////////////////////////     枚举类型定义结束    ///////////////////////////////////////

        public ushort id;
        public byte cast_type;
        /// <summary>
        /// attack_area_value is signed, so it holds -128 to 127, while attack_area_type beside it
        /// is an unsigned byte.
        /// </summary>
        public sbyte attack_area_value;
        public string name;
        public int icon;
        public byte type;
        public string desc_common;
        public string desc_detail;
        /// <summary>
        /// The rage_consume, rage_cast, rage_limit and rage_get fields are sbyte, while rage_hit is
        /// short. C# arithmetic on sbyte gives int, so storing a result back needs a cast, and in
        /// an unchecked context that cast wraps: 100 + 50 cast to sbyte gives -106.
        /// </summary>
        public sbyte rage_consume;
        public sbyte rage_cast;
        public sbyte rage_limit;
        public sbyte rage_get;
        public short rage_hit;
        public byte attack_distance;
        public byte damage_type;
        public byte target_select;
        public byte attack_area_type;
        /// <summary>
        /// The float modifiers are copied bit for bit by Set. Nothing in this class clamps them or
        /// checks them for NaN.
        /// </summary>
        public float combo_ratio;
        public float hitrate_modify;
        public float critical_modify;
        public float damage_modify;
        /// <summary>
        /// damage_addition and damage_level_addition are short, limited to -32768 to 32767.
        /// </summary>
        public short damage_addition;
        public short damage_level_addition;
        public float attack_modify;
        public float defence_modify;
        public float spell_modify;
        /// <summary>
        /// buffer_template is a byte read through BUFFER_TEMPLATE. buff_param, buffer_duration and
        /// the two combo counts that follow are sbyte, so they can be negative.
        /// </summary>
        public byte buffer_template;
        public sbyte buff_param;
        public float buffer_hitrate;
        public sbyte buffer_duration;
        public sbyte combo_count;
        public sbyte buffer_combo_count;
        public bool isMainCharSkill;
        /// <summary>
        /// skill_sub1, skill_sub2, skill_sub3 and passive_skill are ushort, the same type as id, so
        /// any id value fits in them without a cast.
        /// </summary>
        public ushort skill_sub1;
        public ushort skill_sub2;
        public ushort skill_sub3;
        public ushort passive_skill;
        public float critical_rate_modify;
        /// <summary>
        /// limited_army and limited_school are int. The same pair of names with the same type also
        /// appears in _speciality.
        /// </summary>
        public int limited_army;
        public int limited_school;
        public uint can_not_counter;
        public string descpic;
        /// <summary>
        /// idskill_animation is ushort, the same type as _skill_animation.id and
        /// _skill_animation_override.idskill_animation.
        /// </summary>
        public ushort idskill_animation;

        /// <summary>
        /// Copies every field declared above in declaration order. The order has no effect, because
        /// no assignment reads a field of this object.
        /// </summary>
        public void Set(_skill d)
        {
            this.id = d.id;
            this.cast_type = d.cast_type;
            this.attack_area_value = d.attack_area_value;
            this.name = d.name;
            this.icon = d.icon;
            this.type = d.type;
            this.desc_common = d.desc_common;
            this.desc_detail = d.desc_detail;
            this.rage_consume = d.rage_consume;
            this.rage_cast = d.rage_cast;
            this.rage_limit = d.rage_limit;
            this.rage_get = d.rage_get;
            this.rage_hit = d.rage_hit;
            this.attack_distance = d.attack_distance;
            this.damage_type = d.damage_type;
            this.target_select = d.target_select;
            this.attack_area_type = d.attack_area_type;
            this.combo_ratio = d.combo_ratio;
            this.hitrate_modify = d.hitrate_modify;
            this.critical_modify = d.critical_modify;
            this.damage_modify = d.damage_modify;
            this.damage_addition = d.damage_addition;
            this.damage_level_addition = d.damage_level_addition;
            this.attack_modify = d.attack_modify;
            this.defence_modify = d.defence_modify;
            this.spell_modify = d.spell_modify;
            this.buffer_template = d.buffer_template;
            this.buff_param = d.buff_param;
            this.buffer_hitrate = d.buffer_hitrate;
            this.buffer_duration = d.buffer_duration;
            this.combo_count = d.combo_count;
            this.buffer_combo_count = d.buffer_combo_count;
            this.isMainCharSkill = d.isMainCharSkill;
            this.skill_sub1 = d.skill_sub1;
            this.skill_sub2 = d.skill_sub2;
            this.skill_sub3 = d.skill_sub3;
            this.passive_skill = d.passive_skill;
            this.critical_rate_modify = d.critical_rate_modify;
            this.limited_army = d.limited_army;
            this.limited_school = d.limited_school;
            this.can_not_counter = d.can_not_counter;
            this.descpic = d.descpic;
            this.idskill_animation = d.idskill_animation;
        }
    }

    /// <summary>
    /// skill_move_type is a byte read through SKILL_MOVE_TYPE, whose members are 1 to 3.
    /// skill_handle_animation is int while skill_action_animation is uint, so moving a value
    /// between them needs a cast.
    /// </summary>
    [Serializable]
    public class _skill_animation
    {
        ////////////////////////////////////////     枚举类型定义开始    ///////////////////////////////////////
        public enum SKILL_MOVE_TYPE
        {
            TARGET = 1,
            LINE = 2,
            STAND = 3,
        }

        ////////////////////////////////////////     枚举类型定义结束    ///////////////////////////////////////

        public ushort id;
        public uint skill_action_effect;
        public uint skill_action_animation;
        public float skill_action_time;
        public byte skill_move_type;
        public uint skill_handle_effect;
        public int skill_handle_animation;
        public float skill_handle_time;
        public uint skill_action_target;
        public uint skill_attack_effect;
        public float skill_attack_effect_time;
        public uint skill_fly_effect_id;
        public float skill_fly_effect_start_time;
        public float skill_fly_effect_time;
        public float skill_fly_effect_during_time;
        public float skill_hit_delay_time;
        public uint skill_hit_effect;
        public float skill_hit_effect_time;
        public bool b_use_distributed_delay;
        /// <summary>
        /// distributed_delay_table is kept as an unparsed string alongside the
        /// b_use_distributed_delay flag. Nothing in this file reads or checks it.
        /// </summary>
        public string distributed_delay_table;
        public bool blow_away_when_dead;
        public byte light_setting;
        /// <summary>
        /// light_setting and the two camera settings are bytes with no enum in this file, so their
        /// values are taken as raw numbers.
        /// </summary>
        public byte camera_setting0;
        public byte camera_setting1;
        public string ground_setting;
        public bool damage_shake_camera;

        /// <summary>
        /// Each field is a value type or a string, so after Set this object and d share no state
        /// that either can change in the other.
        /// </summary>
        public void Set(_skill_animation d)
        {
            this.id = d.id;
            this.skill_action_effect = d.skill_action_effect;
            this.skill_action_animation = d.skill_action_animation;
            this.skill_action_time = d.skill_action_time;
            this.skill_move_type = d.skill_move_type;
            this.skill_handle_effect = d.skill_handle_effect;
            this.skill_handle_animation = d.skill_handle_animation;
            this.skill_handle_time = d.skill_handle_time;
            this.skill_action_target = d.skill_action_target;
            this.skill_attack_effect = d.skill_attack_effect;
            this.skill_attack_effect_time = d.skill_attack_effect_time;
            this.skill_fly_effect_id = d.skill_fly_effect_id;
            this.skill_fly_effect_start_time = d.skill_fly_effect_start_time;
            this.skill_fly_effect_time = d.skill_fly_effect_time;
            this.skill_fly_effect_during_time = d.skill_fly_effect_during_time;
            this.skill_hit_delay_time = d.skill_hit_delay_time;
            this.skill_hit_effect = d.skill_hit_effect;
            this.skill_hit_effect_time = d.skill_hit_effect_time;
            this.b_use_distributed_delay = d.b_use_distributed_delay;
            this.distributed_delay_table = d.distributed_delay_table;
            this.blow_away_when_dead = d.blow_away_when_dead;
            this.light_setting = d.light_setting;
            this.camera_setting0 = d.camera_setting0;
            this.camera_setting1 = d.camera_setting1;
            this.ground_setting = d.ground_setting;
            this.damage_shake_camera = d.damage_shake_camera;
        }
    }

    /// <summary>
    /// variation is a byte read through VARIATION, whose members are 1 to 3. idskill and
    /// idskill_animation are ushort, the same type as _skill.id and _skill_animation.id.
    /// </summary>
    [Serializable]
    public class _skill_animation_override
    {
        ////////////////////////////////////////     枚举类型定义开始    ///////////////////////////////////////
        public enum VARIATION
        {
            MALE = 1,
            FEMALE = 2,
            BEAST = 3,
        }

        ////////////////////////////////////////     枚举类型定义结束    ///////////////////////////////////////

        public ushort id;
        public ushort idskill;
        public byte variation;
        public ushort idskill_animation;

        public void Set(_skill_animation_override d)
        {
            this.id = d.id;
            this.idskill = d.idskill;
            this.variation = d.variation;
            this.idskill_animation = d.idskill_animation;
        }
    }

    /// <summary>
    /// Holds three effect groups. Each group has a name string and five parameter strings, so every
    /// value, even a number, arrives as text, and a reader must parse it. Nothing here parses or
    /// checks them.
    /// </summary>
    [Serializable]
    public class _speciality
    {
        public ushort id;
        public bool isMainCharSpec;
        public string name;
        public int icon;
        public string desc;
        public string effect1;
        public string effect1_param1;
        public string effect1_param2;
        public string effect1_param3;
        public string effect1_param4;
        public string effect1_param5;
        public string effect2;
        public string effect2_param1;
        public string effect2_param2;
        public string effect2_param3;
        public string effect2_param4;
        public string effect2_param5;
        public string effect3;
        public string effect3_param1;
        public string effect3_param2;
        public string effect3_param3;
        public string effect3_param4;
        public string effect3_param5;
        public int limited_army;
        public int limited_school;

        /// <summary>
        /// Copies the id, the flag, the three text fields, the fifteen effect strings and the two
        /// limits.
        /// </summary>
        public void Set(_speciality d)
        {
            this.id = d.id;
            this.isMainCharSpec = d.isMainCharSpec;
            this.name = d.name;
            this.icon = d.icon;
            this.desc = d.desc;
            this.effect1 = d.effect1;
            this.effect1_param1 = d.effect1_param1;
            this.effect1_param2 = d.effect1_param2;
            this.effect1_param3 = d.effect1_param3;
            this.effect1_param4 = d.effect1_param4;
            this.effect1_param5 = d.effect1_param5;
            this.effect2 = d.effect2;
            this.effect2_param1 = d.effect2_param1;
            this.effect2_param2 = d.effect2_param2;
            this.effect2_param3 = d.effect2_param3;
            this.effect2_param4 = d.effect2_param4;
            this.effect2_param5 = d.effect2_param5;
            this.effect3 = d.effect3;
            this.effect3_param1 = d.effect3_param1;
            this.effect3_param2 = d.effect3_param2;
            this.effect3_param3 = d.effect3_param3;
            this.effect3_param4 = d.effect3_param4;
            this.effect3_param5 = d.effect3_param5;
            this.limited_army = d.limited_army;
            this.limited_school = d.limited_school;
        }
    }

    /// <summary>
    /// The row has no id field; level is its first field and is a byte. idspirit_beast and
    /// idspirit_skill are bytes, like _spirit_beast.id and _spirit_skill.id.
    /// </summary>
    [Serializable]
    public class _spirit
    {
        public byte level;
        public byte idspirit_beast;
        public byte idspirit_skill;

        public void Set(_spirit d)
        {
            this.level = d.level;
            this.idspirit_beast = d.idspirit_beast;
            this.idspirit_skill = d.idspirit_skill;
        }
    }

    [Serializable]
    public class _spirit_beast
    {
        public byte id;
        public string name;
        public string desc;
        /// <summary>
        /// icon is uint here, while the icon fields of _skill, _speciality and several other rows
        /// are int.
        /// </summary>
        public uint icon;
        public string model_name;

        public void Set(_spirit_beast d)
        {
            this.id = d.id;
            this.name = d.name;
            this.desc = d.desc;
            this.icon = d.icon;
            this.model_name = d.model_name;
        }
    }

    /// <summary>
    /// next_id has the same byte type as id. Nothing in this class checks the value it holds
    /// against any other row.
    /// </summary>
    [Serializable]
    public class _spirit_skill
    {
        public byte id;
        public ushort idskill;
        public byte comprehend_level;
        public byte next_id;

        public void Set(_spirit_skill d)
        {
            this.id = d.id;
            this.idskill = d.idskill;
            this.comprehend_level = d.comprehend_level;
            this.next_id = d.next_id;
        }
    }

    /// <summary>
    /// type is a byte read through the nested TYPE, whose members are 1 and 2. Nothing here keeps
    /// exp_min at or below exp_max, and Set copies whatever the source holds.
    /// </summary>
    [Serializable]
    public class _spirit_training
    {
        ////////////////////////////////////////     枚举类型定义开始    ///////////////////////////////////////
        public enum TYPE
        {
            FREE = 1,
            GOLD = 2,
        }

        ////////////////////////////////////////     枚举类型定义结束    ///////////////////////////////////////

        public int id;
        public byte type;
        public int exp_min;
        public int exp_max;
        /// <summary>
        /// double_ratio, critical_ratio and big_critical_ratio are int. Their scale is not fixed
        /// anywhere in this file.
        /// </summary>
        public int double_ratio;
        public int critical_ratio;
        public int big_critical_ratio;

        public void Set(_spirit_training d)
        {
            this.id = d.id;
            this.type = d.type;
            this.exp_min = d.exp_min;
            this.exp_max = d.exp_max;
            this.double_ratio = d.double_ratio;
            this.critical_ratio = d.critical_ratio;
            this.big_critical_ratio = d.big_critical_ratio;
        }
    }

    /// <summary>
    /// Four bonus slots, each pairing a type string with a uint parameter. The parameters cannot be
    /// negative, and an unused slot is not marked in any way this class defines.
    /// </summary>
    [Serializable]
    public class _star_tech
    {
        public int id;
        public byte color;
        public string name;
        public string desc;
        public uint require_practice;
        public string bonus1_type;
        public uint bonus1_param;
        public string bonus2_type;
        public uint bonus2_param;
        public string bonus3_type;
        public uint bonus3_param;
        public string bonus4_type;
        public uint bonus4_param;

        public void Set(_star_tech d)
        {
            this.id = d.id;
            this.color = d.color;
            this.name = d.name;
            this.desc = d.desc;
            this.require_practice = d.require_practice;
            this.bonus1_type = d.bonus1_type;
            this.bonus1_param = d.bonus1_param;
            this.bonus2_type = d.bonus2_type;
            this.bonus2_param = d.bonus2_param;
            this.bonus3_type = d.bonus3_type;
            this.bonus3_param = d.bonus3_param;
            this.bonus4_type = d.bonus4_type;
            this.bonus4_param = d.bonus4_param;
        }
    }

    /// <summary>
    /// The three mod fields are sbyte, so each can be negative and lies between -128 and 127.
    /// </summary>
    [Serializable]
    public class _style
    {
        public byte id;
        public sbyte strength_mod;
        public sbyte leadership_mod;
        public sbyte power_mod;
        public string style_name;

        public void Set(_style d)
        {
            this.id = d.id;
            this.strength_mod = d.strength_mod;
            this.leadership_mod = d.leadership_mod;
            this.power_mod = d.power_mod;
            this.style_name = d.style_name;
        }
    }

    /// <summary>
    /// version is a byte, so it holds 0 to 255. Arithmetic past 255 stored back with an unchecked
    /// cast wraps to 0.
    /// </summary>
    [Serializable]
    public class _table_version
    {
        public int id;
        public string name;
        public byte version;

        public void Set(_table_version d)
        {
            this.id = d.id;
            this.name = d.name;
            this.version = d.version;
        }
    }

    /// <summary>
    /// idtech_class is a byte, like _tech_class.id. visible_lvl and startup_level are ushort while
    /// min_building_lvl and max_level are byte, so comparing across them promotes both sides to
    /// int.
    /// </summary>
    [Serializable]
    public class _tech
    {
        public ushort id;
        public byte idtech_class;
        public byte min_building_lvl;
        public string name;
        public string desc;
        public ushort visible_lvl;
        public byte require_blvl_interval;
        public byte max_level;
        public ushort effect_type;
        public ushort startup_level;
        public float effect_value;

        public void Set(_tech d)
        {
            this.id = d.id;
            this.idtech_class = d.idtech_class;
            this.min_building_lvl = d.min_building_lvl;
            this.name = d.name;
            this.desc = d.desc;
            this.visible_lvl = d.visible_lvl;
            this.require_blvl_interval = d.require_blvl_interval;
            this.max_level = d.max_level;
            this.effect_type = d.effect_type;
            this.startup_level = d.startup_level;
            this.effect_value = d.effect_value;
        }
    }

    [Serializable]
    public class _tech_class
    {
        public byte id;
        public string name;
        public string desc;

        public void Set(_tech_class d)
        {
            this.id = d.id;
            this.name = d.name;
            this.desc = d.desc;
        }
    }

    /// <summary>
    /// id is uint. idtech is ushort, the same type as _tech.id. practice and point are uint and
    /// cannot be negative.
    /// </summary>
    [Serializable]
    public class _tech_consume
    {
        public uint id;
        public ushort idtech;
        public byte level;
        public uint practice;
        public uint point;

        public void Set(_tech_consume d)
        {
            this.id = d.id;
            this.idtech = d.idtech;
            this.level = d.level;
            this.practice = d.practice;
            this.point = d.point;
        }
    }

    /// <summary>
    /// id is a byte while _tech.effect_type is ushort, so a value above 255 in effect_type has no
    /// equal here.
    /// </summary>
    [Serializable]
    public class _tech_effect_type
    {
        public byte id;
        public string effect_name;

        public void Set(_tech_effect_type d)
        {
            this.id = d.id;
            this.effect_name = d.effect_name;
        }
    }

    /// <summary>
    /// id is uint, the key type getObject uses. The text itself is a single string field.
    /// </summary>
    [Serializable]
    public class _text
    {
        public uint id;
        public string name;
        public string desc;
        public string text_chs;

        public void Set(_text d)
        {
            this.id = d.id;
            this.name = d.name;
            this.desc = d.desc;
            this.text_chs = d.text_chs;
        }
    }

    /// <summary>
    /// idtext is uint, the same type as _text.id.
    /// </summary>
    [Serializable]
    public class _tooltip
    {
        public uint id;
        public string uiname;
        public string name;
        public uint idtext;

        public void Set(_tooltip d)
        {
            this.id = d.id;
            this.uiname = d.uiname;
            this.name = d.name;
            this.idtext = d.idtext;
        }
    }

    [Serializable]
    public class _training_class
    {
        public byte id;
        public string name;

        public void Set(_training_class d)
        {
            this.id = d.id;
            this.name = d.name;
        }
    }

    [Serializable]
    public class _training_event
    {
        public byte id;
        public byte level;
        public string type;
        public int bonus;
        public string name;
        public int icon;
        public string desc;

        public void Set(_training_event d)
        {
            this.id = d.id;
            this.level = d.level;
            this.type = d.type;
            this.bonus = d.bonus;
            this.name = d.name;
            this.icon = d.icon;
            this.desc = d.desc;
        }
    }

    /// <summary>
    /// The row has no id field; slot is a byte and gold is a signed int.
    /// </summary>
    [Serializable]
    public class _training_slot_buy
    {
        public byte slot;
        public int gold;

        public void Set(_training_slot_buy d)
        {
            this.slot = d.slot;
            this.gold = d.gold;
        }
    }

    /// <summary>
    /// The level fields and class_type, type and bonus_value are sbyte, so they range from -128 to
    /// 127. idskill and idspeciality are int while _skill.id and _speciality.id are ushort, so
    /// comparing them needs a conversion, and an int outside 0 to 65535 matches no ushort.
    /// </summary>
    [Serializable]
    public class _training_template
    {
        public ushort id;
        public ushort character_level;
        public string name;
        public string desc;
        public sbyte class_type;
        public sbyte type;
        public sbyte max_level;
        public sbyte start_level;
        public sbyte step_level;
        public bool isgift;
        public sbyte requirement_level;
        public sbyte bonus_value;
        public string bonus_type;
        public int idskill;
        public int idspeciality;
        public int icon;
        public int requirement_training;
        /// <summary>
        /// idarmy_template is ushort and idarmy_school is a byte. These are the only id fields in
        /// this class that are not int.
        /// </summary>
        public ushort idarmy_template;
        public byte idarmy_school;

        public void Set(_training_template d)
        {
            this.id = d.id;
            this.character_level = d.character_level;
            this.name = d.name;
            this.desc = d.desc;
            this.class_type = d.class_type;
            this.type = d.type;
            this.max_level = d.max_level;
            this.start_level = d.start_level;
            this.step_level = d.step_level;
            this.isgift = d.isgift;
            this.requirement_level = d.requirement_level;
            this.bonus_value = d.bonus_value;
            this.bonus_type = d.bonus_type;
            this.idskill = d.idskill;
            this.idspeciality = d.idspeciality;
            this.icon = d.icon;
            this.requirement_training = d.requirement_training;
            this.idarmy_template = d.idarmy_template;
            this.idarmy_school = d.idarmy_school;
        }
    }

    /// <summary>
    /// idtraining_template is ushort, the same type as _training_template.id. level is sbyte, and
    /// experience is a signed int.
    /// </summary>
    [Serializable]
    public class _training_template_exp
    {
        public uint id;
        public ushort idtraining_template;
        public sbyte level;
        public int experience;

        public void Set(_training_template_exp d)
        {
            this.id = d.id;
            this.idtraining_template = d.idtraining_template;
            this.level = d.level;
            this.experience = d.experience;
        }
    }

    [Serializable]
    public class _training_type
    {
        public byte id;
        public string name;

        public void Set(_training_type d)
        {
            this.id = d.id;
            this.name = d.name;
        }
    }

    /// <summary>
    /// id is a byte and gold is a signed int. Set copies both as they are.
    /// </summary>
    [Serializable]
    public class _treasure_filter
    {
        public byte id;
        public int gold;

        public void Set(_treasure_filter d)
        {
            this.id = d.id;
            this.gold = d.gold;
        }
    }

    /// <summary>
    /// Two nested enums: RESEARCH_TYPE, with members 1 and 2, for the research_type byte, and TYPE,
    /// with members 1 and 2, for the type byte. Both are distinct from the TYPE enums in _skill and
    /// _spirit_training.
    /// </summary>
    [Serializable]
    public class _treasure_type
    {
        ////////////////////////////////////////     枚举类型定义开始    ///////////////////////////////////////
        public enum RESEARCH_TYPE
        {
            RATIO = 1,
            COUNT = 2,
        }

        public enum TYPE
        {
            NORMAL = 1,
            MATERIAL = 2,
        }

        ////////////////////////////////////////     枚举类型定义结束    ///////////////////////////////////////

        public byte id;
        public byte research_value;
        public byte type;
        public string name;
        public string desc;
        public string table_name;
        public string param0_name;
        public string param0_type;
        public string param1_name;
        public string param1_type;
        public byte research_type;

        public void Set(_treasure_type d)
        {
            this.id = d.id;
            this.research_value = d.research_value;
            this.type = d.type;
            this.name = d.name;
            this.desc = d.desc;
            this.table_name = d.table_name;
            this.param0_name = d.param0_name;
            this.param0_type = d.param0_type;
            this.param1_name = d.param1_name;
            this.param1_type = d.param1_type;
            this.research_type = d.research_type;
        }
    }

    /// <summary>
    /// level and the four counts stone, enchant, money and fruit are int. exp and every amount and
    /// amount_max field are strings, so they must be parsed before any arithmetic. Nothing here
    /// checks that an amount is at most its max.
    /// </summary>
    [Serializable]
    public class _trial_battle_bonus
    {
        public int level;
        public string exp;
        public int stone;
        public string stone_amount;
        public string stone_amount_max;
        public int enchant;
        public string enchant_amount;
        public string enchant_amount_max;
        public int money;
        public string money_amount;
        public string money_amount_max;
        public int fruit;
        public string fruit_amount;
        public string fruit_amount_max;

        public void Set(_trial_battle_bonus d)
        {
            this.level = d.level;
            this.exp = d.exp;
            this.stone = d.stone;
            this.stone_amount = d.stone_amount;
            this.stone_amount_max = d.stone_amount_max;
            this.enchant = d.enchant;
            this.enchant_amount = d.enchant_amount;
            this.enchant_amount_max = d.enchant_amount_max;
            this.money = d.money;
            this.money_amount = d.money_amount;
            this.money_amount_max = d.money_amount_max;
            this.fruit = d.fruit;
            this.fruit_amount = d.fruit_amount;
            this.fruit_amount_max = d.fruit_amount_max;
        }
    }

    /// <summary>
    /// Four attack slots, each an animation name string with a float trigger time. move_start and
    /// move_end are floats; nothing here orders them.
    /// </summary>
    [Serializable]
    public class _troop_animation
    {
        public uint id;
        public string desc;
        public string name;
        public string attack01_anim;
        public string attack02_anim;
        public string attack03_anim;
        public string attack04_anim;
        public float attack01_trigger_time;
        public float attack02_trigger_time;
        public float attack03_trigger_time;
        public float attack04_trigger_time;
        public float move_start;
        public float move_end;

        public void Set(_troop_animation d)
        {
            this.id = d.id;
            this.desc = d.desc;
            this.name = d.name;
            this.attack01_anim = d.attack01_anim;
            this.attack02_anim = d.attack02_anim;
            this.attack03_anim = d.attack03_anim;
            this.attack04_anim = d.attack04_anim;
            this.attack01_trigger_time = d.attack01_trigger_time;
            this.attack02_trigger_time = d.attack02_trigger_time;
            this.attack03_trigger_time = d.attack03_trigger_time;
            this.attack04_trigger_time = d.attack04_trigger_time;
            this.move_start = d.move_start;
            this.move_end = d.move_end;
        }
    }

    [Serializable]
    public class _ui_button
    {
        public byte id;
        public string name;
        public string desc;
        public bool first;

        public void Set(_ui_button d)
        {
            this.id = d.id;
            this.name = d.name;
            this.desc = d.desc;
            this.first = d.first;
        }
    }

    /// <summary>
    /// The row has no id field; level is a byte first field. spirit_training_times is sbyte, capped
    /// at 127, while godharvest_times is a byte and the other counts are int. gold and
    /// building_cd_limit are uint.
    /// </summary>
    [Serializable]
    public class _vip_template
    {
        public byte level;
        public uint gold;
        public uint building_cd_limit;
        public int training_times;
        public int stamina_buy_times;
        public int energy_buy_times;
        public int challenge_buy_times;
        public int campaign_reset_times;
        public int general_slot;
        public int training_slot;
        public int patrol_times;
        public int enchant_incd_time;
        public string desc;
        public int changegold_times;
        public byte changegold_mode;
        public sbyte spirit_training_times;
        public byte godharvest_times;

        public void Set(_vip_template d)
        {
            this.level = d.level;
            this.gold = d.gold;
            this.building_cd_limit = d.building_cd_limit;
            this.training_times = d.training_times;
            this.stamina_buy_times = d.stamina_buy_times;
            this.energy_buy_times = d.energy_buy_times;
            this.challenge_buy_times = d.challenge_buy_times;
            this.campaign_reset_times = d.campaign_reset_times;
            this.general_slot = d.general_slot;
            this.training_slot = d.training_slot;
            this.patrol_times = d.patrol_times;
            this.enchant_incd_time = d.enchant_incd_time;
            this.desc = d.desc;
            this.changegold_times = d.changegold_times;
            this.changegold_mode = d.changegold_mode;
            this.spirit_training_times = d.spirit_training_times;
            this.godharvest_times = d.godharvest_times;
        }
    }

    [Serializable]
    public class _world_city_luck
    {
        public byte id;
        public string name;
        public string desc;

        public void Set(_world_city_luck d)
        {
            this.id = d.id;
            this.name = d.name;
            this.desc = d.desc;
        }
    }

    /// <summary>
    /// Position and rotation are stored as three separate floats each, not as a vector type.
    /// resource_portals is one unparsed string.
    /// </summary>
    [Serializable]
    public class _world_city_template
    {
        public byte id;
        public bool pvp;
        public ushort level_limit;
        public string name;
        public int icon;
        public float posx;
        public float posy;
        public float posz;
        public float rotx;
        public float roty;
        public float rotz;
        public string resource_portals;
        public int break_value1;
        public int break_value2;
        public int break_value3;
        public bool start;

        public void Set(_world_city_template d)
        {
            this.id = d.id;
            this.pvp = d.pvp;
            this.level_limit = d.level_limit;
            this.name = d.name;
            this.icon = d.icon;
            this.posx = d.posx;
            this.posy = d.posy;
            this.posz = d.posz;
            this.rotx = d.rotx;
            this.roty = d.roty;
            this.rotz = d.rotz;
            this.resource_portals = d.resource_portals;
            this.break_value1 = d.break_value1;
            this.break_value2 = d.break_value2;
            this.break_value3 = d.break_value3;
            this.start = d.start;
        }
    }

    /// <summary>
    /// id is sbyte, so it ranges from -128 to 127, and level is short.
    /// </summary>
    [Serializable]
    public class _world_resource
    {
        public sbyte id;
        public short level;
        public string name;
        public int icon;
        public int area_count;

        public void Set(_world_resource d)
        {
            this.id = d.id;
            this.level = d.level;
            this.name = d.name;
            this.icon = d.icon;
            this.area_count = d.area_count;
        }
    }

    /// <summary>
    /// idworld_resource is a byte while _world_resource.id is sbyte. A byte above 127 has no equal
    /// sbyte value, and a negative id has no equal byte.
    /// </summary>
    [Serializable]
    public class _world_resource_portal
    {
        public byte id;
        public byte idworld_resource;
        public float posx;
        public float posy;
        public float posz;
        public float rotx;
        public float roty;
        public float rotz;

        public void Set(_world_resource_portal d)
        {
            this.id = d.id;
            this.idworld_resource = d.idworld_resource;
            this.posx = d.posx;
            this.posy = d.posy;
            this.posz = d.posz;
            this.rotx = d.rotx;
            this.roty = d.roty;
            this.rotz = d.rotz;
        }
    }

    /// <summary>
    /// Holds a trigger byte and two string parameters. It declares no Set, so copying one into
    /// another means assigning the three fields directly.
    /// </summary>
    [Serializable]
    public class _scenario_section_trigger
    {
		public byte idtrigger;
        public string param0;
		public string param1;
	}


    /// <summary>
    /// Static access to the loaded tables. Only the Hashtable in Global is serialized, so db_loader
    /// itself carries no [Serializable].
    /// </summary>
    public class db_loader
    {
        /// <summary>
        /// Maps a table name string to a value that getTable and getObject read as a Hashtable of
        /// rows. It starts empty, so lookups before any load return null. load replaces the
        /// reference, so a Hashtable taken earlier from getTable keeps pointing at the old data.
        /// </summary>
        public static Hashtable Global = new Hashtable();

        /// <summary>
        /// FileMode.Create creates the file or truncates an existing one. FileShare.None blocks
        /// other opens of the file until Close. Serialize walks the whole object graph of Global,
        /// so every object reachable from it must be of a [Serializable] type, or Serialize throws
        /// SerializationException.
        /// </summary>
        public static void save(string filename)
        {
            System.IO.FileStream f = new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            formatter.Serialize(f, Global);
            f.Close();
        }

        /// <summary>
        /// Reads the format that save writes. A null array makes the MemoryStream constructor throw
        /// ArgumentNullException. Bytes that do not decode make Deserialize throw, and a root that
        /// is not a Hashtable makes the cast throw InvalidCastException. In each of these cases
        /// Global keeps its old value, because it is assigned only after both steps succeed.
        /// </summary>
        public static void load(byte[] bytes)
        {
            System.IO.MemoryStream m = new System.IO.MemoryStream(bytes);

            if (m != null)
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // BinaryFormatter rebuilds each object from its recorded assembly and type name,
                // so the row classes must still exist under the names and fields they had when the
                // bytes were written.
                Global = (Hashtable)formatter.Deserialize(m);
                m.Close();
            }
        }

        /// <summary>
        /// Returns null both when no entry has this name and when the entry is not a Hashtable,
        /// because of the as cast, so a caller cannot tell the two apart. The returned Hashtable is
        /// the live object inside Global, so rows added to it show up in later getObject calls.
        /// </summary>
        public static Hashtable getTable(string table_name)
        {
            if (Global.ContainsKey(table_name))
            {
                return Global[table_name] as Hashtable;
            }
            return null;
        }

        /// <summary>
        /// id is boxed as uint, and a boxed integer equals only a boxed value of the same type, so
        /// only rows stored under uint keys are found. A row stored under int 5 or ushort 5 is not
        /// returned by getObject(name, 5). The result is an object that the caller casts to the row
        /// class.
        /// </summary>
        public static object getObject(string table_name, uint id)
        {
            // The && stops after the first test when the table is missing, so the second lookup
            // runs only for an existing name. If the entry exists but is not a Hashtable, the as
            // cast gives null and ContainsKey throws NullReferenceException.
            if (Global.ContainsKey(table_name) && (Global[table_name] as Hashtable).ContainsKey(id))
            {
                return (Global[table_name] as Hashtable)[id];
            }
            // Reached when the table or the id is absent. Callers must check for null before
            // casting the result.
            return null;
        }
    }
}
