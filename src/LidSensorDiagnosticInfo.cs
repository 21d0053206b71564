/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class LidSensorDiagnosticInfo
    {
        public const string Id = "{bea66af2-cf63-43f7-83da-e43815a4fb6d}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
