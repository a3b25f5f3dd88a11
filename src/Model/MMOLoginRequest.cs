/*
 * Carries the login zone, user name, password, API key and token, configuration URL and fallback
 * connection settings. XmlSerializer reads and writes it under short element names inside a root
 * with no namespace.
 */
using System.Xml.Serialization;

namespace LanvaNo.Multiplayer.Model
{
	[System.Serializable()]
	[XmlRootAttribute("MMOLoginRequest", Namespace = "")]
	public class MMOLoginRequest
	{
		[XmlElementAttribute(ElementName = "ZN")]
		public string ZoneName { get; set; }

		[XmlElementAttribute(ElementName = "UN")]
		public string UserName { get; set; }

		[XmlElementAttribute(ElementName = "PWD")]
		public string Password { get; set; }

		[XmlElementAttribute(ElementName = "APIK")]
		public string ApiKey { get; set; }

		[XmlElementAttribute(ElementName = "APIT")]
		public string ApiToken { get; set; }

		[XmlElementAttribute(ElementName = "CURL")]
		public string ConfigurationUrl { get; set; }

		/// <summary>
		/// With IsNullable set, a null value is written as an empty element marked xsi:nil instead
		/// of being left out.
		/// </summary>
		[XmlElementAttribute(ElementName = "FIP", IsNullable = true)]
		public string FallBackIP { get; set; }

		/// <summary>
		/// This is a public field, not a property, which XmlSerializer handles the same way. When
		/// nested here, MMOForceVersion's own XmlRoot is ignored and it is written as a
		/// ForceVersion child element.
		/// </summary>
		[XmlElementAttribute(ElementName = "ForceVersion", IsNullable = true)]
		public MMOForceVersion ForceVersion;

		/// <summary>
		/// Without IsNullable, a null port is simply left out of the XML.
		/// </summary>
		[XmlElementAttribute(ElementName = "FP")]
		public int? FallBackPort { get; set; }

		[XmlElementAttribute(ElementName = "FVS", IsNullable = true)]
		public string FallBackVersion { get; set; }

		[XmlElementAttribute(ElementName = "FRZ")]
		public string FallBackRootZone { get; set; }

	}
}
