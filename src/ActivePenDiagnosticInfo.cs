/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class ActivePenDiagnosticInfo
    {
        public const string Id = "{f81d3477-af33-441a-863e-a6037d8c2d2b}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
