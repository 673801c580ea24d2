/*
 * A serializable record of a ushort id, an event description and a signed short icon; Set copies
 * all three.
 */
namespace Database
{
	[System.Serializable]
	public class _buddy_event {
		public ushort id;
		public string event_desc;
		public short icon;
		public void Set(_buddy_event d)
		{
		    id = d.id;
		    event_desc = d.event_desc;
		    icon = d.icon;
		}
	// end class
	}

}
