/*
 * Nation row with a byte id, allowing at most 256 distinct ids; Set copies all four fields.
 */
using System;
namespace Database{
	[Serializable]
	public class _nation
	{
		public byte id;
		public string name;
		public string desc;
		public string short_name;
		public void Set(_nation d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
			short_name = d.short_name;
		}
	}

	}
