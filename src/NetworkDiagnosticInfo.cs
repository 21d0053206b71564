/*
 * Exposes one fixed identifier as a string constant and a parsed Guid.
 */
namespace Torritix.TechHub.Metadata
{
    public static class NetworkDiagnosticInfo
    {
        public const string Id = "{6cc7ab80-b484-4314-945f-518f6b45a9f4}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
