/*
 * Exposes one fixed identifier as a string constant and a parsed Guid.
 */
namespace Torritix.TechHub.Metadata
{
    public static class BluetoothDiagnosticInfo
    {
        public const string Id = "{262c73bc-816e-430a-9c68-85baef3f589a}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
