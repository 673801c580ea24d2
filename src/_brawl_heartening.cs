/*
 * A serializable record of two bytes, id and effect, which Set copies together.
 */
namespace Database
{
	[System.Serializable]
	public class _brawl_heartening {
		public byte id;
		public byte effect;
		public void Set(_brawl_heartening d)
		{
		    id = d.id;
		    effect = d.effect;
		}
	// end class
	}

}
