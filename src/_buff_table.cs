/*
 * A serializable record linking a byte id to a name and three ushort effect ids, each ranging from
 * 0 to 65535. Set copies all five fields from another record.
 */
namespace Database
{
	[System.Serializable]
	public class _buff_table {
		public byte id;															// BUFF类型
		public string name;
		public ushort effect_id;												// 效果表ID
		public ushort trigger_effect_id;										// 技能激活特效ID
		public ushort hit_effect_id;											// 击中特效ID
		public void Set(_buff_table d)
		{
		    id = d.id;
		    name = d.name;
		    effect_id = d.effect_id;
		    trigger_effect_id = d.trigger_effect_id;
		    hit_effect_id = d.hit_effect_id;
		}
	// end class
	}

}
