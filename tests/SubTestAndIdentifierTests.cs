/*
 * Checks that sub-test settings round-trip through XmlSerializer with the expected attribute and
 * element layout. It also checks that every type in the library's assembly named ...Info that has
 * an Id field keeps a Guid field equal to that Id parsed.
 */
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata.Tests
{
    public class SubTestAndIdentifierTests
    {
        [Fact]
        public void SavesAndLoadsSubTestsAsXml()
        {
            var subTest = new SubTestInfo { Key = "spin", Category = "fan" };
            subTest.Parameters.Add(new SubTestParameter { Name = "rpm", Value = "3000" });
            var serializer = new XmlSerializer(typeof(List<SubTestInfo>));
            var writer = new StringWriter();

            serializer.Serialize(writer, new List<SubTestInfo> { subTest });
            // The root element is the one XmlSerializer writes for the list, so the first
            // SubTestInfo is found among its children.
            var element = XDocument.Parse(writer.ToString()).Root.Element("SubTestInfo");
            var loaded = (List<SubTestInfo>)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal("spin", (string)element.Attribute("Key"));
            Assert.Equal("fan", (string)element.Attribute("Category"));
            Assert.Equal("3000", (string)element.Element("Parameters").Element("SubTestParameter").Attribute("Value"));
            Assert.Equal("spin", loaded[0].Key);
            Assert.Equal("fan", loaded[0].Category);
            Assert.Equal("rpm", loaded[0].Parameters[0].Name);
            Assert.Equal("3000", loaded[0].Parameters[0].Value);
        }

        [Fact]
        public void EveryIdentifierParsesToItsGuid()
        {
            var infos = typeof(SystemPluginInfo).Assembly.GetTypes().Where(type => type.Name.EndsWith("Info") && type.GetField("Id") != null).ToList();

            // The count fixes how many such Info types the assembly holds, so adding or removing
            // one means changing this number.
            Assert.Equal(39, infos.Count);
            foreach (var info in infos)
            {
                // Both fields are read with a null target, so they must be static; Guid.Parse
                // throws on Id text that is not a Guid, which fails the test.
                var id = (string)info.GetField("Id").GetValue(null);
                Assert.Equal(Guid.Parse(id), (Guid)info.GetField("Guid").GetValue(null));
            }
        }
    }
}
