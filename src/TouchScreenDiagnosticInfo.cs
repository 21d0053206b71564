/*
 * Exposes one fixed identifier as a string constant and a Guid.
 */
namespace Torritix.TechHub.Metadata
{
    public static class TouchScreenDiagnosticInfo
    {
        public const string Id = "{aad8da73-40ee-4b98-8be1-311b6ec93ec2}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
