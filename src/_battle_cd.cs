/*
 * A serializable record of an int id and a uint cd_time, both copied by Set.
 */
namespace Database
{
	[System.Serializable]
	public class _battle_cd {
		public int id;
		public uint cd_time;
		public void Set(_battle_cd d)
		{
		    id = d.id;
		    cd_time = d.cd_time;
		}
	// end class
	}

}
