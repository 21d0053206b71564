/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class BatteryDiagnosticInfo
    {
        public const string Id = "{54871300-49e4-4d24-81a8-45af1147d130}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
