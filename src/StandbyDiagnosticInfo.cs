/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class StandbyDiagnosticInfo
    {
        public const string Id = "{2f600eff-bc44-4fb4-95b0-3c465cbf6ff7}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
