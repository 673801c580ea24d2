/*
 * Point table row for a byte attacker and byte defender pair, holding int point changes for each
 * side winning or losing. Set copies all seven fields as they are.
 */
using System;
namespace Database{
	[Serializable]
	public class _pvp_point
	{
		public int id;
		public byte attacker;
		public byte defender;
		public int point_attacker_win;
		public int point_attacker_lost;
		public int point_defender_win;
		public int point_defender_lost;
		public void Set(_pvp_point d)
		{
			id = d.id;
			attacker = d.attacker;
			defender = d.defender;
			point_attacker_win = d.point_attacker_win;
			point_attacker_lost = d.point_attacker_lost;
			point_defender_win = d.point_defender_win;
			point_defender_lost = d.point_defender_lost;
		}
	}

	}
