/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class SmartcardReaderDiagnosticInfo
    {
        public const string Id = " {856c0e18-19d2-4ead-9beb-d82dc286b404}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
