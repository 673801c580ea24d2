/*
 * A serializable record pairing a ushort level with a uint stones count; Set copies both.
 */
namespace Database
{
	[System.Serializable]
	public class _artifact_upgrade {
		public ushort level;
		public uint stones;
		public void Set(_artifact_upgrade d)
		{
		    level = d.level;
		    stones = d.stones;
		}
	// end class
	}

}
