/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class AccelerometerDiagnosticInfo
    {
        public const string Id = "{858CA927-0390-4235-85D4-10B4D05F2A26}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
