/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class DockDiagnosticInfo
    {
        public const string Id = "{cf059088-937e-44cb-b5b1-2aa321401ca9}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
