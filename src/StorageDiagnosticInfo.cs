/*
 * Exposes one fixed identifier as a string constant and a parsed Guid.
 */
namespace Torritix.TechHub.Metadata
{
    public static class StorageDiagnosticInfo
    {
        public const string Id = "{5fdc15fe-2fc1-442f-93d7-e48d0864cef0}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
