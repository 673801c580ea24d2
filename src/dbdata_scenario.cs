/*
 * Defines story scenarios as a two-level tree: a _scenario holds a List of _scenario_section rows,
 * and each section holds a List of _scenario_section_trigger rows. Both Set methods share these
 * lists by reference. Copying a scenario therefore leaves it pointing at the same section objects,
 * which still share their trigger lists. _scenario_trigger is a flat row.
 */
using System;
namespace Database{
	[Serializable]
	public class _scenario
	{
		public uint id;
		public string name;
		public string param0;
		public string param1;
		public string param2;
		public string param3;
		public int text_speed;
		public byte idscenario_type;
		public void Set(_scenario d)
		{
			id = d.id;
			name = d.name;
			param0 = d.param0;
			param1 = d.param1;
			param2 = d.param2;
			param3 = d.param3;
			text_speed = d.text_speed;
			idscenario_type = d.idscenario_type;
			// Afterwards both scenarios hold one List object, so adding or removing a section
			// through either one changes both.
			m_sections = d.m_sections;
		}
		public System.Collections.Generic.List<_scenario_section> m_sections = new System.Collections.Generic.List<_scenario_section>();	
	}

	[Serializable]
	public class _scenario_section
	{
		public uint id;
		public uint idscenario;
		public byte idsection;
		public ushort idgeneral_template;
		public string content;
		public string triggers;
		public byte layout;
		public void Set(_scenario_section d)
		{
			id = d.id;
			idscenario = d.idscenario;
			idsection = d.idsection;
			idgeneral_template = d.idgeneral_template;
			content = d.content;
			triggers = d.triggers;
			layout = d.layout;
			// Shares the trigger list with the source. The string triggers field above is copied
			// separately and is not parsed into m_triggers here.
			m_triggers = d.m_triggers;
		}
		public System.Collections.Generic.List<_scenario_section_trigger> m_triggers = new System.Collections.Generic.List<_scenario_section_trigger>();	
		/// <summary>
		/// LAYOUT starts at 1, so a default byte layout of 0 matches no member.
		/// </summary>
		public enum LAYOUT
		{
			LEFT = 1,
			RIGHT = 2,
			CENTER = 3,
		}
	}

	[Serializable]
	public class _scenario_trigger
	{
		public byte id;
		public string name;
		public string desc;
		public string type;
		public string param0;
		public string param1;
		public void Set(_scenario_trigger d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
			type = d.type;
			param0 = d.param0;
			param1 = d.param1;
		}
	}

	}
