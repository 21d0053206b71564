/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class OpticalDriveDiagnosticInfo
    {
        public const string Id = "{fdaa0091-aa07-471a-9859-04a2d8634ae3}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
