using System;
using LanvaNo.Multiplayer.Model;
using LanvaNo.Multiplayer.SmartFox;
using LanvaNo.Multiplayer.Utility;

// Does the game's part: starts the client configuration's load from the URL given, then shows it.
Log._Mask = Log.LOG_MASK;
ShellMMOClient client = new ShellMMOClient ();
client.LoadClientConfig (args[0]);
SmartFoxClientConfig config = client.ClientConfig;
if (config == null) {
	Console.WriteLine ("No client configuration came.");
	return;
}
foreach (var field in typeof (SmartFoxClientConfig).GetFields ())
	Console.WriteLine (field.Name + ": " + field.GetValue (config));
