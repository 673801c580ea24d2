/*
 * A serializable record with a byte id and idarea and a position and rotation kept as strings, not
 * parsed here; Set copies all four.
 */
namespace Database
{
	[System.Serializable]
	public class _building_monster {
		public byte id;
		public byte idarea;
		public string position;
		public string rotation;
		public void Set(_building_monster d)
		{
		    id = d.id;
		    idarea = d.idarea;
		    position = d.position;
		    rotation = d.rotation;
		}
	// end class
	}

}
