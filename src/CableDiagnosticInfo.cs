/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class CableDiagnosticInfo
    {
        public const string Id = "{0bc03897-c88c-4b94-9a7a-de5778f17140}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
