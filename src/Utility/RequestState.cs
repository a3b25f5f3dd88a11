/*
 * Wraps a single WebRequest reference in a mutable object that starts as null until a caller
 * assigns it. The aliases map string keys to functions that take WebRequest_BeginGetRequeststream
 * and return object.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Timers;
using BeginExtension = System.Collections.Generic.Dictionary<string, System.Func<LanvaNo.Multiplayer.Utility.WebRequest_BeginGetRequeststream, object>>;
using BeginExtensions = System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Func<LanvaNo.Multiplayer.Utility.WebRequest_BeginGetRequeststream, object>>>;

namespace LanvaNo.Multiplayer.Utility
{
	public class RequestState
	{
		// This class stores the State of the request.
		public WebRequest request;


		public RequestState()
		{
			request = null;
		}
	}
}
