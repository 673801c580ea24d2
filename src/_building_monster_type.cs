/*
 * A serializable record with a name, a description, a model name, a ushort bonus_ratio, and
 * min/max byte pairs for mana and food, each bound 0 to 255. Set copies all nine fields without
 * comparing the pairs.
 */
namespace Database
{
	[System.Serializable]
	public class _building_monster_type {
		public byte id;
		public string name;
		public string desc;
		public ushort bonus_ratio;
		public string model_name;
		public byte mana_min;
		public byte mana_max;
		public byte food_min;
		public byte food_max;
		public void Set(_building_monster_type d)
		{
		    id = d.id;
		    name = d.name;
		    desc = d.desc;
		    bonus_ratio = d.bonus_ratio;
		    model_name = d.model_name;
		    mana_min = d.mana_min;
		    mana_max = d.mana_max;
		    food_min = d.food_min;
		    food_max = d.food_max;
		}
	// end class
	}

}
