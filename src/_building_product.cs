/*
 * A serializable product record with a uint time, byte population and prebuilding, one demand type
 * with its uint consume amount, six uint output amounts, four uint consume amounts, and display
 * fields. Set copies all 22 fields by value, and with no collections here a copy shares nothing
 * that can change.
 */
namespace Database
{
	[System.Serializable]
	public class _building_product {
		public byte id;
		public string name;
		public string desc;
		public uint icon;
		public uint time;
		/// <summary>
		/// idbuilding is a byte, the same type as _building.id.
		/// </summary>
		public byte idbuilding;
		public byte population;
		public bool lucky;
		public byte demand_type;
		public uint demand_consume;
		public uint money_output;
		public uint spirit_output;
		public uint enchant_output;
		public uint mana_output;
		public uint exp_output;
		public uint stone_output;
		public uint gold_consume;
		public uint wood_consume;
		public uint mine_consume;
		public uint mana_consume;
		public byte prebuilding;
		public string model_name;
		public void Set(_building_product d)
		{
		    id = d.id;
		    name = d.name;
		    desc = d.desc;
		    icon = d.icon;
		    time = d.time;
		    idbuilding = d.idbuilding;
		    population = d.population;
		    lucky = d.lucky;
		    demand_type = d.demand_type;
		    demand_consume = d.demand_consume;
		    money_output = d.money_output;
		    spirit_output = d.spirit_output;
		    enchant_output = d.enchant_output;
		    mana_output = d.mana_output;
		    exp_output = d.exp_output;
		    stone_output = d.stone_output;
		    gold_consume = d.gold_consume;
		    wood_consume = d.wood_consume;
		    mine_consume = d.mine_consume;
		    mana_consume = d.mana_consume;
		    prebuilding = d.prebuilding;
		    model_name = d.model_name;
		}
	// end class
	}

}
