/*
 * Exposes one fixed identifier as a string constant and a parsed Guid.
 */
namespace Torritix.TechHub.Metadata
{
    public static class MouseDiagnosticInfo
    {
        public const string Id = "{e87cb2d2-d115-4a60-a09f-37b0f6a1b11a}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
