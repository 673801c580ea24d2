/*
 * A serializable record of a byte id, a byte field and two strings, type and desc; Set copies all
 * four.
 */
namespace Database
{
	[System.Serializable]
	public class _battle_field {
		public byte id;
		public byte field;
		public string type;
		public string desc;
		public void Set(_battle_field d)
		{
		    id = d.id;
		    field = d.field;
		    type = d.type;
		    desc = d.desc;
		}
	// end class
	}

}
