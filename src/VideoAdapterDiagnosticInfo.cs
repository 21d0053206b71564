/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class VideoAdapterDiagnosticInfo
    {
        public const string Id = "{302fa793-bb96-487c-9641-1eff5bf23ce3}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
