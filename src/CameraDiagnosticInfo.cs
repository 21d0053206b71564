/*
 * Exposes one fixed identifier as a string constant and a parsed Guid.
 */
namespace Torritix.TechHub.Metadata
{
    public static class CameraDiagnosticInfo
    {
        public const string Id = "{b5069840-4959-4e35-83e5-f142c4e7ea2e}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
