/*
 * Classes that XmlSerializer maps to a configuration document: the root holds one appSettings
 * element, which holds key/value add entries.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BrineRen.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Each repeated add child element becomes one list entry, in document order.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
