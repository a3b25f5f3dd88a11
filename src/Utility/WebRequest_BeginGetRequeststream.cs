/*
 * Declares an internal type, visible only within its assembly, that has only an empty constructor.
 * The aliases name string-keyed dictionaries whose functions take an instance of this type and
 * return object.
 */
using System;
using System.Collections.Generic;
using System.Net.Cache;

using LanvaNo.Multiplayer.Utility;

using BeginExtension = System.Collections.Generic.Dictionary<string, System.Func<LanvaNo.Multiplayer.Utility.WebRequest_BeginGetRequeststream, object>>;
using BeginExtensions = System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Func<LanvaNo.Multiplayer.Utility.WebRequest_BeginGetRequeststream, object>>>;
using System.Net.Security;

namespace LanvaNo.Multiplayer.Utility
{
	internal class WebRequest_BeginGetRequeststream
	{


		public WebRequest_BeginGetRequeststream()
		{
		}
	}
}
