// Stand-in for Unity's engine, which no registry serves: only the members this DLL calls, so that it
// builds and runs outside the game. It plays no frames and renders nothing.
using System;
using System.Collections;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class Object
	{
		// Nothing to free here.
		public static void Destroy (Object obj)
		{
		}
	}

	public class GameObject : Object
	{
		public T AddComponent<T> () where T : new ()
		{
			return new T ();
		}
	}

	public class MonoBehaviour : Object
	{
		// Plays the engine's frame loop: the routine runs to its end on the calling thread.
		public void StartCoroutine (IEnumerator routine)
		{
			while (routine.MoveNext ()) {
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				if (wait != null)
					Thread.Sleep ((int)(wait.seconds * 1000));
			}
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	// Downloads the URL (http or file) in the background from the constructor on.
	public class WWW
	{
		public volatile bool isDone;
		public string error;
		public string text;

		public WWW (string url)
		{
			Task.Run (() => {
				try {
					text = new WebClient ().DownloadString (url);
				} catch (Exception e) {
					error = e.Message;
				}
				isDone = true;
			});
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}
}
