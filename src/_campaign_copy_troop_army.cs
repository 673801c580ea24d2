/*
 * A serializable army entry with the same campaign, category and troop id fields as
 * _campaign_copy_troop, plus a signed byte location, three bool flags, a uint idarmy and two
 * strings. Set copies all eleven fields.
 */
namespace Database
{
	[System.Serializable]
	public class _campaign_copy_troop_army {
		public uint id;															// ID
		public ushort idcampaign;												// ID
		public byte idcategory;
		public byte idtroop;
		public sbyte location;
		public bool captain;
		public bool location_random;
		public bool army_random;
		public uint idarmy;
		public string army_name;
		/// <summary>
		/// army_categorys is a single string and is not parsed here.
		/// </summary>
		public string army_categorys;
		public void Set(_campaign_copy_troop_army d)
		{
		    id = d.id;
		    idcampaign = d.idcampaign;
		    idcategory = d.idcategory;
		    idtroop = d.idtroop;
		    location = d.location;
		    captain = d.captain;
		    location_random = d.location_random;
		    army_random = d.army_random;
		    idarmy = d.idarmy;
		    army_name = d.army_name;
		    army_categorys = d.army_categorys;
		}
	// end class
	}

}
