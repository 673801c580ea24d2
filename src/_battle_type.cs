/*
 * A serializable record of a byte id, a name and a description, all copied by Set.
 */
namespace Database
{
	[System.Serializable]
	public class _battle_type {
		public byte id;
		public string name;
		public string desc;
		public void Set(_battle_type d)
		{
		    id = d.id;
		    name = d.name;
		    desc = d.desc;
		}
	// end class
	}

}
