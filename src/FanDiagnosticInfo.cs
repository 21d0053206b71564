/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class FanDiagnosticInfo
    {
        public const string Id = "{6b4d1935-7221-486b-b4a3-05c21311c442}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
