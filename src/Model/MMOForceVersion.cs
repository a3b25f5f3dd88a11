/*
 * Holds an override address, port, server version and root zone that XmlSerializer maps to short
 * element names. The nullable port lets a missing element read as null rather than zero.
 */
using System.Xml.Serialization;

namespace LanvaNo.Multiplayer.Model
{
	[System.Serializable()]
	[XmlRootAttribute("MMOForceVersion", Namespace = "")]
	public class MMOForceVersion
	{
		[XmlElementAttribute(ElementName = "FVIP")]
		public string ForceVersionIP { get; set; }

		[XmlElementAttribute(ElementName = "FVP")]
		public int? ForceVersionPort { get; set; }

		[XmlElementAttribute(ElementName = "FVSV")]
		public string ForceVersionServerVersion { get; set; }

		[XmlElementAttribute(ElementName = "FVRZ")]
		public string ForceVersionRootZone { get; set; }
	}
}
