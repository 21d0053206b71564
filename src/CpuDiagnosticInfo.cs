/*
 * Exposes one fixed identifier as a string constant and a parsed Guid.
 */
namespace Torritix.TechHub.Metadata
{
    public static class CpuDiagnosticInfo
    {
        public const string Id = "{32526a54-3d8e-4ba9-a928-e025538082cf}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
