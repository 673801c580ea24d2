/*
 * Describes a route as four fixed slots, each with a position string, walk time, action and action
 * time, plus an id and a route_type string. Set copies all 18 fields one by one. A route with a
 * fifth stop would need new fields both here and in Set.
 */
using System;
namespace Database{
	[Serializable]
	public class _monster_walk_route
	{
		public int id;
		/// <summary>
		/// Positions are kept as raw strings; nothing in this type parses them.
		/// </summary>
		public string position1;
		public int walk_time1;
		public int action1;
		public int act_time1;
		public string position2;
		public int walk_time2;
		public int action2;
		public int act_time2;
		public string position3;
		public int walk_time3;
		public int action3;
		public int act_time3;
		public string position4;
		public int walk_time4;
		public int action4;
		public int act_time4;
		public string route_type;
		public void Set(_monster_walk_route d)
		{
			id = d.id;
			position1 = d.position1;
			walk_time1 = d.walk_time1;
			action1 = d.action1;
			act_time1 = d.act_time1;
			position2 = d.position2;
			walk_time2 = d.walk_time2;
			action2 = d.action2;
			act_time2 = d.act_time2;
			position3 = d.position3;
			walk_time3 = d.walk_time3;
			action3 = d.action3;
			act_time3 = d.act_time3;
			position4 = d.position4;
			walk_time4 = d.walk_time4;
			action4 = d.action4;
			act_time4 = d.act_time4;
			route_type = d.route_type;
		}
	}

	}
