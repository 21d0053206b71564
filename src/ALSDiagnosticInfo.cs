/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class ALSDiagnosticInfo
    {
        public const string Id = "{6689def7-95de-4a41-b87c-c2b91cd0120a}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
