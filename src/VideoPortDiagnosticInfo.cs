/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class VideoPortDiagnosticInfo
    {
        public const string Id = "{319fe26f-5d5f-43a5-9f8f-a560a11f2270}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
