/*
 * Row keyed by a byte num that holds an int type and amount; Set copies all three.
 */
using System;
namespace Database{
	[Serializable]
	public class _premium_purple_gen
	{
		public byte num;
		public int type;
		public int amount;
		public void Set(_premium_purple_gen d)
		{
			num = d.num;
			type = d.type;
			amount = d.amount;
		}
	}

	}
