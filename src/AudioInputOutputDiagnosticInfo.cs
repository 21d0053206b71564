/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class AudioInputOutputDiagnosticInfo
    {
        public const string Id = "{33a0e232-e2f9-47ad-9c3d-d2dedb88b393}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
