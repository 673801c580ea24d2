/*
 * A serializable record of an int id and a text, with Set copying both from another record.
 */
namespace Database
{
	[System.Serializable]
	public class _anti_addicted {
		public int id;
		public string content;
		public void Set(_anti_addicted d)
		{
		    id = d.id;
		    content = d.content;
		}
	// end class
	}

}
