/*
 * Defines a material row; Set copies all eight fields by assignment. price is a uint, so it cannot
 * be negative and tops out at 4,294,967,295.
 */
using System;
namespace Database{
	[Serializable]
	public class _material_type
	{
		public ushort id;
		public uint idtreasure_type;
		public byte level;
		public ushort location;
		public string name;
		public string desc;
		public uint price;
		public byte color;
		public void Set(_material_type d)
		{
			id = d.id;
			idtreasure_type = d.idtreasure_type;
			level = d.level;
			location = d.location;
			name = d.name;
			desc = d.desc;
			price = d.price;
			color = d.color;
		}
	}

	}
