/*
 * One name string keyed by an int id; Set copies both fields.
 */
using System;
namespace Database{
	[Serializable]
	public class _name_first_female1
	{
		public int id;
		public string str;
		public void Set(_name_first_female1 d)
		{
			id = d.id;
			str = d.str;
		}
	}

	}
