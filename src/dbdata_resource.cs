/*
 * Defines resource templates and resource types. The template holds a byte type field and a nested
 * TYPE enum numbered 1 to 3. Set on either class copies every field, and the enum plays no part in
 * it.
 */
using System;
namespace Database{
	[Serializable]
	public class _resource_template
	{
		public byte id;
		/// <summary>
		/// rob_count, rob_percent and ratio are bytes, so each ranges from 0 to 255.
		/// </summary>
		public byte rob_count;
		public byte rob_percent;
		public byte ratio;
		public string name;
		public byte type;
		public int yield;
		public int protect_time;
		public int finish_time;
		public string model_name;
		public void Set(_resource_template d)
		{
			id = d.id;
			rob_count = d.rob_count;
			rob_percent = d.rob_percent;
			ratio = d.ratio;
			name = d.name;
			type = d.type;
			yield = d.yield;
			protect_time = d.protect_time;
			finish_time = d.finish_time;
			model_name = d.model_name;
		}
		/// <summary>
		/// No member is 0, so a default byte type of 0 maps to none of these values.
		/// </summary>
		public enum TYPE
		{
			MONEY = 1,
			MANA = 2,
			ENCHANT = 3,
		}
	}

	[Serializable]
	public class _resource_type
	{
		public byte id;
		public string name;
		public string desc;
		public string color;
		public void Set(_resource_type d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
			color = d.color;
		}
	}

	}
