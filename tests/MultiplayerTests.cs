/*
 * Checks log masking, the XML shape of login requests, the default event message and loading
 * client configuration from file URLs. Logged captures console output, and each test sets the
 * static Log._Mask before it asserts.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using LanvaNo.Multiplayer.Events;
using LanvaNo.Multiplayer.Model;
using LanvaNo.Multiplayer.SmartFox;
using LanvaNo.Multiplayer.Utility;
using Xunit;

// One class: Log._Mask and standard output are shared, and xunit runs classes in parallel.
public class MultiplayerTests
{
	/// <summary>
	/// Returns everything write sends to Console.Out, restoring the previous writer in finally even
	/// if write throws.
	/// </summary>
	static string Logged (Action write)
	{
		StringWriter output = new StringWriter ();
		TextWriter standard = Console.Out;
		Console.SetOut (output);
		try {
			write ();
		} finally {
			Console.SetOut (standard);
		}
		return output.ToString ();
	}

	[Fact]
	public void LogWritesOnlyWhileItsMaskBitsAreSet ()
	{
		Log._Mask = 0;
		// With mask 0, neither the default-mask call nor the ping-mask call prints.
		Assert.Equal ("", Logged (() => { Log.WriteUnityLog ("a"); Log.WriteUnityLog ("b", Log.LOG_MASK_PING); }));
		Log._Mask = Log.LOG_MASK_PING;
		// Under LOG_MASK_PING alone, the default call stays silent and only the ping call prints.
		Assert.Equal ("DLL =>> ping\n", Logged (() => { Log.WriteUnityLog ("a"); Log.WriteUnityLog ("ping", Log.LOG_MASK_PING); }));
		Log._Mask = Log.LOG_MASK;
		// A string second argument replaces the default prefix, giving the expected From:b line.
		Assert.Equal ("DLL =>> a\nFrom:b\n", Logged (() => { Log.WriteUnityLog ("a"); Log.WriteUnityLog ("b", "From:"); }));
	}

	[Fact]
	public void LoginRequestXmlUsesShortNamesAndNil ()
	{
		XmlSerializer serializer = new XmlSerializer (typeof (MMOLoginRequest));
		StringWriter xml = new StringWriter ();
		serializer.Serialize (xml, new MMOLoginRequest { UserName = "ann", ForceVersion = new MMOForceVersion { ForceVersionPort = 9933 } });
		Assert.Contains ("<UN>ann</UN>", xml.ToString ());
		// An unset FIP must appear as an explicit nil element, not be omitted.
		Assert.Contains ("<FIP xsi:nil=\"true\" />", xml.ToString ());
		MMOLoginRequest read = (MMOLoginRequest)serializer.Deserialize (new StringReader (xml.ToString ()));
		Assert.Equal ("ann", read.UserName);
		Assert.Equal (9933, read.ForceVersion.ForceVersionPort);
	}

	[Fact]
	public void MessageReceivedDefaultsToEmpty ()
	{
		Assert.Same (MMOMessageBase.Empty, new MMOMessageReceivedEventArgs ().MMOMessage);
	}

	[Fact]
	public void LoadClientConfigReadsTheDocument ()
	{
		string path = Path.GetTempFileName ();
		File.WriteAllText (path, "<SmartFoxConfig><httpPort>8080</httpPort><fallbackTCPTime>10</fallbackTCPTime></SmartFoxConfig>");
		ShellMMOClient client = new ShellMMOClient ();
		client.LoadClientConfig (new Uri (path).AbsoluteUri);
		Assert.Equal (8080, client.ClientConfig.httpPort);
		Assert.Equal (10, client.ClientConfig.fallbackTCPTime);
		// Expects the configuration filled in and coroutineObj cleared by the time
		// LoadClientConfig returns.
		Assert.Null (client.coroutineObj);
	}

	[Fact]
	public void LoadClientConfigLogsAFailure ()
	{
		Log._Mask = Log.LOG_MASK;
		ShellMMOClient client = new ShellMMOClient ();
		string output = Logged (() => client.LoadClientConfig (new Uri (Path.GetTempPath () + "missing.xml").AbsoluteUri));
		Assert.Contains ("Web service call failed: ", output);
		// A failed download leaves ClientConfig null and still clears coroutineObj.
		Assert.Null (client.ClientConfig);
		Assert.Null (client.coroutineObj);
	}
}
