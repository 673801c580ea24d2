/*
 * A serializable record pairing a byte times value with an int gold amount, copied by Set.
 */
namespace Database
{
	[System.Serializable]
	public class _buy_challenge_gold_cost {
		public byte times;
		public int gold;
		public void Set(_buy_challenge_gold_cost d)
		{
		    times = d.times;
		    gold = d.gold;
		}
	// end class
	}

}
