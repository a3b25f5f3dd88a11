/*
 * Loads a SmartFoxClientConfig from a URL by handing a WWW download and this client to a
 * CoroutineCheck component; success deserializes the text into ClientConfig, and failure is
 * logged.
 */
using System.IO;
using System.Xml.Serialization;
using UnityEngine;
using LanvaNo.Multiplayer.Model;
using LanvaNo.Multiplayer.Utility;

namespace LanvaNo.Multiplayer.SmartFox
{
	public class ShellMMOClient
	{
		public GameObject coroutineObj;
		public SmartFoxClientConfig ClientConfig;

		public void
		LoadClientConfig (string configurationUrl)
		{
			coroutineObj = new GameObject ();
			coroutineObj.AddComponent<CoroutineCheck> ().CheckWebserviceState (new WWW (configurationUrl), this);
		}

		public void
		WebServiceCallSucceeded (string text)
		{
			// XmlSerializer throws InvalidOperationException on malformed text, leaving
			// ClientConfig unchanged.
			ClientConfig = (SmartFoxClientConfig)new XmlSerializer (typeof (SmartFoxClientConfig)).Deserialize (new StringReader (text));
		}

		public void
		WebServiceCallFailed (string error)
		{
			Log.WriteUnityLog ("Web service call failed: " + error);
		}
	}
}
