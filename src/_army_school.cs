namespace Database
{
	[System.Serializable]
	public class _army_school {
		public byte id;
		public string name;
		public void Set(_army_school d)
		{
		    id = d.id;
		    name = d.name;
		}
	// end class
	}

}
