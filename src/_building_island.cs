/*
 * A serializable record with byte idarea and idbuilding, byte width and height (each 0 to 255), a
 * position held as a string, and a name and desc. Set copies all eight fields.
 */
namespace Database
{
	[System.Serializable]
	public class _building_island {
		public byte id;
		public string name;
		public string desc;
		public byte idarea;
		public byte idbuilding;
		public byte width;
		public byte height;
		public string position;
		public void Set(_building_island d)
		{
		    id = d.id;
		    name = d.name;
		    desc = d.desc;
		    idarea = d.idarea;
		    idbuilding = d.idbuilding;
		    width = d.width;
		    height = d.height;
		    position = d.position;
		}
	// end class
	}

}
