/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class PcieUsbStatusDiagnosticInfo
    {
        public const string Id = "{20a206ca-bf1b-43a3-9b2c-c324c596142a}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
