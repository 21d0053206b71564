/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class ProximitySensorDiagnosticInfo
    {
        public const string Id = " {8b3bd025-3612-4430-a5c7-2a54b536d9c9}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
