/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class DisplayDiagnosticInfo
    {
        public const string Id = "{95c31af3-78ff-409d-8064-a4767bcba263}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
