/*
 * Defines the XML shape XmlSerializer uses to store view state: a state root holding element
 * entries, each with a uid attribute and property children that carry name and value attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Telbebex.Accounting.Core.Persistency
{
	[XmlRoot("state")]
    public class State
	{
		public State() { }

		[XmlElement("element")]
        public readonly List<Element> Elements = new List<Element>();
	}


    [XmlType("element")]
    public class Element
	{
		[XmlAttribute("uid")]
		public string UId;

		[XmlElement("property")]
        public readonly List<Property> Properties = new List<Property>();
	}


    [XmlType("property")]
    public class Property
	{
		[XmlAttribute("name")]
		public string Name;

		[XmlAttribute("value")]
		public string Value;
	}
}
