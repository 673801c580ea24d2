/*
 * A serializable template record holding float combat values, signed short modifiers with float
 * growth rates, spec slots, gift fields, model names for the male and female variants, and display
 * text. Set copies every field from another template, one assignment each.
 */
namespace Database
{
	[System.Serializable]
	public class _army_template {
		public ushort id;
		public string name;
		public string desc_common;
		public string desc_detail;
		public float hitpoint;
		public float damage_min;
		public float damage_max;
		public float physic_resist;
		public float spell_resist;
		public ushort skill;
		/// <summary>
		/// The three _modify values are signed shorts (-32768 to 32767), each with a float _grow
		/// companion below.
		/// </summary>
		public short attack_modify;
		public short defence_modify;
		public short spell_modify;
		public float attack_modify_grow;
		public float defence_modify_grow;
		public float spell_modify_grow;
		public float recruit_price_modify;
		public ushort spec1;
		public ushort spec2;
		public ushort spec3;
		/// <summary>
		/// army_school is a signed short, so it can hold negative values.
		/// </summary>
		public short army_school;
		public ushort main_char_gift_skill;
		public ushort main_char_gift_spec;
		public bool main_char_army;
		/// <summary>
		/// idarmy_size is a signed byte, ranging from -128 to 127.
		/// </summary>
		public sbyte idarmy_size;
		public byte style;
		public byte model_num;
		public int icon;
		public string model_name_male;
		public string model_name_female;
		/// <summary>
		/// Strings are copied as references, but .NET strings are immutable, so the two templates
		/// cannot affect each other through them.
		/// </summary>
		public void Set(_army_template d)
		{
		    id = d.id;
		    name = d.name;
		    desc_common = d.desc_common;
		    desc_detail = d.desc_detail;
		    hitpoint = d.hitpoint;
		    damage_min = d.damage_min;
		    damage_max = d.damage_max;
		    physic_resist = d.physic_resist;
		    spell_resist = d.spell_resist;
		    skill = d.skill;
		    attack_modify = d.attack_modify;
		    defence_modify = d.defence_modify;
		    spell_modify = d.spell_modify;
		    attack_modify_grow = d.attack_modify_grow;
		    defence_modify_grow = d.defence_modify_grow;
		    spell_modify_grow = d.spell_modify_grow;
		    recruit_price_modify = d.recruit_price_modify;
		    spec1 = d.spec1;
		    spec2 = d.spec2;
		    spec3 = d.spec3;
		    army_school = d.army_school;
		    main_char_gift_skill = d.main_char_gift_skill;
		    main_char_gift_spec = d.main_char_gift_spec;
		    main_char_army = d.main_char_army;
		    idarmy_size = d.idarmy_size;
		    style = d.style;
		    model_num = d.model_num;
		    icon = d.icon;
		    model_name_male = d.model_name_male;
		    model_name_female = d.model_name_female;
		}
	// end class
	}

}
