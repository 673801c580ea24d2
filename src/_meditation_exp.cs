/*
 * Pairs an id with an exp value, both ushort, so each is capped at 65,535.
 */
using System;
namespace Database{
	[Serializable]
	public class _meditation_exp
	{
		public ushort id;
		public ushort exp;
		public void Set(_meditation_exp d)
		{
			id = d.id;
			exp = d.exp;
		}
	}

	}
