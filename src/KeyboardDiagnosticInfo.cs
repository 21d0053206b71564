/*
 * Exposes one fixed identifier as a string constant and a parsed Guid.
 */
namespace Torritix.TechHub.Metadata
{
    public static class KeyboardDiagnosticInfo
    {
        public const string Id = "{145f6394-b994-43b0-ba30-969e9ba3bb78}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
