/*
 * A serializable record of a byte id, a name and a description; Set copies all three.
 */
namespace Database
{
	[System.Serializable]
	public class _building_type {
		public byte id;
		public string name;
		public string desc;
		public void Set(_building_type d)
		{
		    id = d.id;
		    name = d.name;
		    desc = d.desc;
		}
	// end class
	}

}
