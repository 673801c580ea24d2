/*
 * Maps a uint id to one localized text string; Set copies both fields.
 */
using System;
namespace Database{
	[Serializable]
	public class _localization_string
	{
		public uint id;
		public string zh_cn;
		public void Set(_localization_string d)
		{
			id = d.id;
			zh_cn = d.zh_cn;
		}
	}

	}
