namespace Database
{
	[System.Serializable]
	public class _army_category {
		public byte id;
		public string name;
		public string desc;
		public void Set(_army_category d)
		{
		    id = d.id;
		    name = d.name;
		    desc = d.desc;
		}
	// end class
	}

}
