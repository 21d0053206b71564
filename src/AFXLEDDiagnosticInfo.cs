/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class AFXLEDDiagnosticInfo
    {
        public const string Id = "{7b6bf2ae-0398-4459-85cc-37fb22f2417f}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
