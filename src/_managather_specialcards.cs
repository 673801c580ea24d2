/*
 * Defines one special-card row. The three chance fields and drawed_cards are sbyte, so each holds
 * only -128 to 127. Set copies all eight fields unchanged.
 */
using System;
namespace Database{
	[Serializable]
	public class _managather_specialcards
	{
		public byte id;
		public string specialcards_name;
		public string award_value;
		public string award_kind;
		public sbyte chance1;
		public sbyte chance2;
		public sbyte chance3;
		public sbyte drawed_cards;
		public void Set(_managather_specialcards d)
		{
			id = d.id;
			specialcards_name = d.specialcards_name;
			award_value = d.award_value;
			award_kind = d.award_kind;
			chance1 = d.chance1;
			chance2 = d.chance2;
			chance3 = d.chance3;
			drawed_cards = d.drawed_cards;
		}
	}

	}
