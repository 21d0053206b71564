/*
 * Exposes one fixed identifier as a string constant and a Guid.
 */
namespace Torritix.TechHub.Metadata
{
    public static class KeyboardBacklightDiagnosticInfo
    {
        public const string Id = "{cb1bd3a8-a803-421f-b7f6-1093a7cb9cbb}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
