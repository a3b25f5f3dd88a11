/*
 * Polls a WWW request once a second in a coroutine. When the request finishes, it destroys the
 * client's coroutine object and passes either the error or the response text back to the
 * ShellMMOClient. CheckWebserviceState must run first to supply both objects.
 */
using System;
using System.Collections;
using UnityEngine;
using LanvaNo.Multiplayer.Utility;

namespace LanvaNo.Multiplayer.SmartFox
{
	public class CoroutineCheck : MonoBehaviour
	{
		private WWW mForm;
		private Boolean mIsCheckDone;
		private ShellMMOClient mShellClient;

		// Use this for initialization
		void Start ()
		{
		}

		public void
		CheckWebserviceState (WWW form, ShellMMOClient shellClient)
		{
			Log.WriteUnityLog ("Checking web service state");
			mForm = form;
			mShellClient = shellClient;
			mIsCheckDone = false;
			// A null form starts no coroutine, so the client is never called back.
			if (mForm != null) {
				Log.WriteUnityLog ("Calling coroutine");
				StartCoroutine (isWebserviceCheckDone ());
			}
		}

		public IEnumerator
		isWebserviceCheckDone ()
		{
			while (!mIsCheckDone) {
				Log.WriteUnityLog ("Waiting for www response");
				if (mForm.isDone) {
					mIsCheckDone = true;
					Destroy (mShellClient.coroutineObj);
					Log.WriteUnityLog ("Releasing the object");
					mShellClient.coroutineObj = null;
					if (mForm.error != null) {
						mShellClient.WebServiceCallFailed (mForm.error);
					} else {
						mShellClient.WebServiceCallSucceeded (mForm.text);
					}
				}
				// After completion, mIsCheckDone is true, so the loop ends after this final
				// one-second wait.
				yield return new WaitForSeconds (1);
			}
		}
	}
}
