/*
 * Exposes one fixed identifier as a string constant and a parsed Guid.
 */
namespace Torritix.TechHub.Metadata
{
    public static class TouchPadDiagnosticInfo
    {
        public const string Id = "{fcdee1a1-ebfd-4798-a79a-34df0ba1e59a}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
