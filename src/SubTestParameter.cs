/*
 * Holds a name/value pair that XmlSerializer writes as attributes, with the parameterless
 * constructor it needs.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public class SubTestParameter
    {
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Value { get; set; }

        public SubTestParameter()
        {

        }
    }
}
