/*
 * A serializable record of a signed short id and a name; Set copies both.
 */
namespace Database
{
	[System.Serializable]
	public class _artifact_attribute {
		public short id;
		public string name;
		public void Set(_artifact_attribute d)
		{
		    id = d.id;
		    name = d.name;
		}
	// end class
	}

}
