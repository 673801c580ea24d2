/*
 * Reputation level row. reputation and money are uint, so they cannot be negative, and param stays
 * a raw string.
 */
using System;
namespace Database{
	[Serializable]
	public class _reputation
	{
		public int level;
		public uint reputation;
		public uint money;
		public ushort trigger;
		public string param;
		public void Set(_reputation d)
		{
			level = d.level;
			reputation = d.reputation;
			money = d.money;
			trigger = d.trigger;
			param = d.param;
		}
	}

	}
