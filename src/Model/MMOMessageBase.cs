/*
 * Serializable message base whose static Empty is one shared, memberless MMOMessage instance.
 */
namespace LanvaNo.Multiplayer.Model
{
	[System.Serializable()]
	public class MMOMessageBase
	{
		public static readonly MMOMessage Empty = new MMOMessage ();
	}
}
