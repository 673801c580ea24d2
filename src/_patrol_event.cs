/*
 * Patrol event row with a weight and two parallel choice branches, each with its own fight
 * difficulty, award kind and award formulation string. Set copies all twelve fields. The
 * formulation strings stay as text and are not evaluated here.
 */
using System;
namespace Database{
	[Serializable]
	public class _patrol_event
	{
		public uint id;
		public string name;
		public string desc;
		public int weight;
		public string choice1;
		public string choice2;
		public int fight_difficulty1;
		public int fight_difficulty2;
		public string award_kind1;
		public string award_kind2;
		public string award_formulation1;
		public string award_formulation2;
		public void Set(_patrol_event d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
			weight = d.weight;
			choice1 = d.choice1;
			choice2 = d.choice2;
			fight_difficulty1 = d.fight_difficulty1;
			fight_difficulty2 = d.fight_difficulty2;
			award_kind1 = d.award_kind1;
			award_kind2 = d.award_kind2;
			award_formulation1 = d.award_formulation1;
			award_formulation2 = d.award_formulation2;
		}
	}

	}
