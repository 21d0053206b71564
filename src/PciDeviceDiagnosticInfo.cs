/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class PciDeviceDiagnosticInfo
    {
        public const string Id = "{c2625abd-d24b-4322-9770-f58e4f024a95}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
