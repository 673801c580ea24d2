/*
 * A serializable record of one army's stats: integer base values and, for most of them, a matching
 * float _add field. A second group of combat ratings (hit, dodge, crit, crit_resist, heroic,
 * resilience) follows the same base-plus-_add pairing. Set copies all 44 fields one by one from
 * another _army, and since only strings and value types are held, nothing that can change is
 * shared after a copy.
 */
namespace Database
{
	[System.Serializable]
	public class _army {
		public ushort id;
		/// <summary>
		/// idarmy_template is a ushort, the same type as _army_template.id.
		/// </summary>
		public ushort idarmy_template;
		public string name;
		public uint icon;
		public ushort strength;
		public ushort leadership;
		public ushort power;
		/// <summary>
		/// category is a byte, the same type as _army_category.id.
		/// </summary>
		public byte category;
		public uint soldier;
		public uint attack;
		public uint defence;
		public uint spell;
		public ushort weapon_enchant;
		public ushort armor_enchant;
		public ushort rank_attack;
		public ushort rank_defence;
		public ushort activeskill;
		public ushort spec1;
		public ushort spec2;
		public ushort spec3;
		public float strength_add;
		public float leadership_add;
		public float power_add;
		/// <summary>
		/// proficiency_level_add is the one _add field with no matching base field in this record.
		/// </summary>
		public float proficiency_level_add;
		public float soldier_add;
		public float attack_add;
		public float defence_add;
		public float spell_add;
		public float weapon_enchant_add;
		public float armor_enchant_add;
		public float rank_attack_add;
		public float rank_defence_add;
		public ushort hit;
		public ushort dodge;
		public ushort crit;
		public ushort crit_resist;
		public ushort heroic;
		public ushort resilience;
		public float hit_add;
		public float dodge_add;
		public float crit_add;
		public float crit_resist_add;
		public float heroic_add;
		public float resilience_add;
		/// <summary>
		/// Set lists every field by hand, so a new field must also get its line here; a field left
		/// out keeps the receiver's old value after a copy.
		/// </summary>
		public void Set(_army d)
		{
		    id = d.id;
		    idarmy_template = d.idarmy_template;
		    name = d.name;
		    icon = d.icon;
		    strength = d.strength;
		    leadership = d.leadership;
		    power = d.power;
		    category = d.category;
		    soldier = d.soldier;
		    attack = d.attack;
		    defence = d.defence;
		    spell = d.spell;
		    weapon_enchant = d.weapon_enchant;
		    armor_enchant = d.armor_enchant;
		    rank_attack = d.rank_attack;
		    rank_defence = d.rank_defence;
		    activeskill = d.activeskill;
		    spec1 = d.spec1;
		    spec2 = d.spec2;
		    spec3 = d.spec3;
		    strength_add = d.strength_add;
		    leadership_add = d.leadership_add;
		    power_add = d.power_add;
		    proficiency_level_add = d.proficiency_level_add;
		    soldier_add = d.soldier_add;
		    attack_add = d.attack_add;
		    defence_add = d.defence_add;
		    spell_add = d.spell_add;
		    weapon_enchant_add = d.weapon_enchant_add;
		    armor_enchant_add = d.armor_enchant_add;
		    rank_attack_add = d.rank_attack_add;
		    rank_defence_add = d.rank_defence_add;
		    hit = d.hit;
		    dodge = d.dodge;
		    crit = d.crit;
		    crit_resist = d.crit_resist;
		    heroic = d.heroic;
		    resilience = d.resilience;
		    hit_add = d.hit_add;
		    dodge_add = d.dodge_add;
		    crit_add = d.crit_add;
		    crit_resist_add = d.crit_resist_add;
		    heroic_add = d.heroic_add;
		    resilience_add = d.resilience_add;
		}
	// end class
	}

}
