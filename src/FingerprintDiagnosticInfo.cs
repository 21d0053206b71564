/*
 * Exposes one fixed identifier as a string constant and a Guid.
 */
namespace Torritix.TechHub.Metadata
{
    public static class FingerprintDiagnosticInfo
    {
        public const string Id = "{7830012c-2899-4899-9469-d454d7ab0eef}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
