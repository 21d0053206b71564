/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class NFCDiagnosticInfo
    {
        public const string Id = "{dc7458ce-b3bb-45a5-b4c6-7e33558a370c}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
