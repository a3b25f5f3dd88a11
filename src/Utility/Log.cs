/*
 * Filters Unity console output through the static bit mask _Mask, which starts at zero. Nothing is
 * logged until a caller sets matching bits, and Create, Destroy and WriteLine do nothing.
 */
using System;
using UnityEngine;

namespace LanvaNo.Multiplayer.Utility
{
	public static class Log
	{
		public const uint LOG_MASK = 0x00000008;
		public const uint LOG_MASK_PING = 0x00000004;
		public static uint _Mask;

		private static void Create ()
		{
		}
		 
		public static void Destroy ()
		{
		}

		public static void WriteUnityLog (string inLogMsg, uint mask)
		{
			// A message is skipped when no bits are shared; for example, mask 0x4 against _Mask
			// 0x8 gives 0.
			if ((mask & Log._Mask) == 0)
				return;
			inLogMsg = inLogMsg.Insert (0, "DLL =>> ");
			Debug.Log (inLogMsg);
		}

		public static void WriteUnityLog (string inLogMsg)
		{
			WriteUnityLog (inLogMsg, "");
		}

		public static void WriteUnityLog (string inLogMsg, string inLogFrom)
		{
			if ((Log._Mask & Log.LOG_MASK) == 0)
				return;
			// An empty or null source falls back to the default prefix, and a given source
			// replaces that prefix entirely.
			inLogMsg = inLogMsg.Insert (0, String.IsNullOrEmpty (inLogFrom) ? "DLL =>> " : inLogFrom);
			Debug.Log (inLogMsg);
		}

		public static void
		WriteLine (string inLogMsg)
		{
		}

		public static void
		WriteLine (string inLogMsg, bool inDumStack)
		{
		}
	}
}
