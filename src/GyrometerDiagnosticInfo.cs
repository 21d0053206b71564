/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class GyrometerDiagnosticInfo
    {
        public const string Id = "{0ab8d9cd-2215-44e7-a489-1b1a345201d8}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
