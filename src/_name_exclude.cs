/*
 * Holds a single string with no id; Set copies only that reference.
 */
using System;
namespace Database{
	[Serializable]
	public class _name_exclude
	{
		public string str;
		public void Set(_name_exclude d)
		{
			str = d.str;
		}
	}

	}
