/*
 * A serializable record with a ushort id, a byte area_type, a name and a float speed_scale; Set
 * copies all four fields.
 */
namespace Database
{
	[System.Serializable]
	public class _battle_effect {
		public ushort id;
		public byte area_type;
		public string name;
		public float speed_scale;
		public void Set(_battle_effect d)
		{
		    id = d.id;
		    area_type = d.area_type;
		    name = d.name;
		    speed_scale = d.speed_scale;
		}
	// end class
	}

}
