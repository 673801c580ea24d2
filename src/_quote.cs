/*
 * Pairs a uint id with a uint idtext; Set copies both.
 */
using System;
namespace Database{
	[Serializable]
	public class _quote
	{
		public uint id;
		public uint idtext;
		public void Set(_quote d)
		{
			id = d.id;
			idtext = d.idtext;
		}
	}

	}
