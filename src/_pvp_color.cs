/*
 * PvP color band with point_min and point_max bounds, plus rob and siege times. Set copies all
 * seven fields without checking that the minimum is below the maximum.
 */
using System;
namespace Database{
	[Serializable]
	public class _pvp_color
	{
		public byte id;
		public string name;
		public string color;
		public int point_min;
		public int point_max;
		public int rob_time;
		public int siege_time;
		public void Set(_pvp_color d)
		{
			id = d.id;
			name = d.name;
			color = d.color;
			point_min = d.point_min;
			point_max = d.point_max;
			rob_time = d.rob_time;
			siege_time = d.siege_time;
		}
	}

	}
