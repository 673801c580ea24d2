/*
 * Rank row with fame requirement and salary as int, and top_requirement, damage_bonus and
 * protection_bonus as sbyte limited to -128 to 127. Set copies all eight fields.
 */
using System;
namespace Database{
	[Serializable]
	public class _rank_template
	{
		public byte id;
		public string name;
		public int fame_requirement;
		public int salary;
		public sbyte top_requirement;
		public sbyte damage_bonus;
		public sbyte protection_bonus;
		public byte max_count;
		public void Set(_rank_template d)
		{
			id = d.id;
			name = d.name;
			fame_requirement = d.fame_requirement;
			salary = d.salary;
			top_requirement = d.top_requirement;
			damage_bonus = d.damage_bonus;
			protection_bonus = d.protection_bonus;
			max_count = d.max_count;
		}
	}

	}
