namespace Database
{
	[System.Serializable]
	public class _army_size {
		public byte id;
		public sbyte x;
		public sbyte y;
		public void Set(_army_size d)
		{
		    id = d.id;
		    x = d.x;
		    y = d.y;
		}
	// end class
	}

}
