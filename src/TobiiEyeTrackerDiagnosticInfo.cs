/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class TobiiEyeTrackerDiagnosticInfo
    {
        public const string Id = "{dc681805-838f-47bd-944a-6e92edb1c9b8}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
