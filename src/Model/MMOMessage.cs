/*
 * Serializable message type that adds no members to MMOMessageBase.
 */
namespace LanvaNo.Multiplayer.Model
{
	[System.Serializable()]
	public class MMOMessage : MMOMessageBase
	{
	}
}
