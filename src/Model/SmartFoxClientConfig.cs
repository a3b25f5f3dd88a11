/*
 * Holds client connection and polling settings read from a SmartFoxConfig root. Public fields
 * without attributes are serialized under their own names as element names.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace LanvaNo.Multiplayer.Model
{
	[Serializable()]
	[XmlRootAttribute("SmartFoxConfig", Namespace = "")]
	public class SmartFoxClientConfig
	{
	    public bool debug;
	    public int httpPort;

	    public bool useBlueBox;
	    public int blueBoxPollingRate;

        public int userIdleTime;

	    public int mmoZoneInfoUpdateInterval;
        // Fallback TCP connection timout setting
        public int? fallbackTCPTime;
    }
}
