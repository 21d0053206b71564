/*
 * Exposes one fixed identifier as a string constant and a parsed Guid.
 */
namespace Torritix.TechHub.Metadata
{
    public static class TpmDiagnosticInfo
    {
        public const string Id = "{c71f3424-ee95-4659-8267-0dd2cb889f91}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
