/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class GPSDiagnosticInfo
    {
        public const string Id = "{07afcae7-af3f-4df9-8126-3ff147b7956d}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
