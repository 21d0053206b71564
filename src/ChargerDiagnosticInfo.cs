/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class ChargerDiagnosticInfo
    {
        public const string Id = "{0b9fabd0-9588-45e9-b718-d02432fcc957}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
