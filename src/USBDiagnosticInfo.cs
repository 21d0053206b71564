/*
 * Exposes one fixed identifier as a string constant and a parsed Guid.
 */
namespace Torritix.TechHub.Metadata
{
    public static class USBDiagnosticInfo
    {
        public const string Id = "{1ba228a4-dcc5-4f61-8546-737c7e9c6740}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
