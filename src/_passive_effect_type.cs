/*
 * Defines passive effect types with a byte condition field and a nested CONDITION enum numbered 1
 * to 16, with no member for 0. A default byte of 0 matches no enum member, and moving a value
 * between the enum and the byte field needs an explicit cast in either direction.
 */
using System;
namespace Database{
	[Serializable]
	public class _passive_effect_type
	{
		public byte id;
		public string name;
		public string desc;
		public byte condition;
		public void Set(_passive_effect_type d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
			condition = d.condition;
		}
		public enum CONDITION
		{
			NONE = 1,
			SKILL_ACTION = 2,
			BE_HIT = 3,
			ACTOR_HANDLE = 4,
			ACTOR_DEAD = 5,
			CALC_DAMAGE = 6,
			CALC_DAMAGE_BE_HIT = 7,
			CHECK_COUNTER_BREAK = 8,
			CHECK_BLOCK = 9,
			CHECK_DIFFUSION = 10,
			FATAL_HIT = 11,
			AFTER_DAMAGE = 12,
			AFTER_KILLING = 13,
			BUFF_OP = 14,
			ACTOR_INIT = 15,
			BEFORE_HIT = 16,
		}
	}

	}
