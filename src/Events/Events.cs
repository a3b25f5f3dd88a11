/*
 * Defines the data passed with multiplayer events: a message received from the zone, a user
 * joining or leaving a room, and a logout that carries nothing. Each is a serializable EventArgs
 * subclass with settable properties and no logic.
 */
using System;
using System.Linq;

namespace LanvaNo.Multiplayer.Events
{
	/// <summary>
	/// Event that fires when a message from anyone in the player's zone is received.
	/// </summary>
	[Serializable()]
	public class MMOMessageReceivedEventArgs : System.EventArgs
	{

		/// <summary>
		/// Starts as MMOMessageBase.Empty rather than null, so a handler reading MMOMessage from a
		/// default-built instance gets the empty message.
		/// </summary>
		Model.MMOMessage mmoMessage = Model.MMOMessageBase.Empty;

		public MMOMessageReceivedEventArgs ()
		{
			MMOMessage = Model.MMOMessageBase.Empty;
		}

		/// <summary>
		/// Stores the given message without a check, so passing null leaves MMOMessage null, unlike
		/// the parameterless constructor.
		/// </summary>
		public MMOMessageReceivedEventArgs (Model.MMOMessage message)
		{
			MMOMessage = message;
		}

		public Model.MMOMessage
		MMOMessage {
			get { return this.mmoMessage; }

			set { this.mmoMessage = value; }
		}
	}

	[Serializable()]
	public class MMOUserJoinedRoomEventArgs : System.EventArgs
	{

		/// <summary>
		/// This class has no constructors that take values, so both fields stay null until the
		/// raiser sets the properties.
		/// </summary>
		private Model.MMORoom roomUserJoined;


		private Model.MMOUser userJoined;

		public Model.MMORoom
		RoomUserJoined {
			get { return this.roomUserJoined; }

			set { this.roomUserJoined = value; }
		}

		public Model.MMOUser
		UserJoined {
			get { return this.userJoined; }

			set { this.userJoined = value; }
		}
	}

	[Serializable()]
	public class MMOUserLeftRoomEventArgs : System.EventArgs
	{

		private Model.MMORoom roomUserLeft;


		private Model.MMOUser userLeft;

		public Model.MMORoom
		RoomUserLeft {
			get { return this.roomUserLeft; }

			set { this.roomUserLeft = value; }
		}

		public Model.MMOUser
		UserLeft {
			get { return this.userLeft; }

			set { this.userLeft = value; }
		}
	}

	[Serializable()]
	public class MMOLoggedOutEventArgs : System.EventArgs
	{
	}
}
