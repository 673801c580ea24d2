/*
 * A serializable record of a ushort id, an int need_stars, a type string, and int param and
 * amount; Set copies all five.
 */
namespace Database
{
	[System.Serializable]
	public class _campaign_star_awards {
		public ushort id;
		public int need_stars;
		public string type;
		public int param;
		public int amount;
		public void Set(_campaign_star_awards d)
		{
		    id = d.id;
		    need_stars = d.need_stars;
		    type = d.type;
		    param = d.param;
		    amount = d.amount;
		}
	// end class
	}

}
