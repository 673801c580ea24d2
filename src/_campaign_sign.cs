/*
 * A serializable sign record with a uint id and idcampaign, byte sign, model and scene_set values,
 * a name, and position and rotation strings for both the sign and the player. Set copies all ten
 * fields.
 */
namespace Database
{
	[System.Serializable]
	public class _campaign_sign {
		public uint id;
		public uint idcampaign;
		public byte idsign;
		public byte idsign_model;
		public byte scene_set;
		public string name;
		public string pos;
		public string rot;
		public string pos_player;
		public string rot_player;
		public void Set(_campaign_sign d)
		{
		    id = d.id;
		    idcampaign = d.idcampaign;
		    idsign = d.idsign;
		    idsign_model = d.idsign_model;
		    scene_set = d.scene_set;
		    name = d.name;
		    pos = d.pos;
		    rot = d.rot;
		    pos_player = d.pos_player;
		    rot_player = d.rot_player;
		}
	// end class
	}

}
