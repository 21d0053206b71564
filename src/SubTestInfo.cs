/*
 * Describes one sub-test by key and category, both written as XML attributes, along with its
 * parameters. The parameter list starts empty rather than null.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public class SubTestInfo
    {
        [XmlAttribute]
        public string Key { get; set; }
        [XmlAttribute]
        public string Category { get; set; }
        public List<SubTestParameter> Parameters { get; set; }
        public SubTestInfo()
        {
            Parameters = new List<SubTestParameter>();
        }
    }
}
