/*
 * Exposes one fixed identifier as a string constant and a parsed Guid.
 */
namespace Torritix.TechHub.Metadata
{
    public static class MemoryDiagnosticInfo
    {
        public const string Id = "{3dccb625-1c3d-412d-a3b0-26a13b308e23}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
