/*
 * Exposes one fixed identifier both as a string constant and as a Guid parsed from it.
 */
using System.Xml.Serialization;

namespace Torritix.TechHub.Metadata
{
    public static class SystemPluginInfo
    {
        public const string Id = "{7101dee8-e254-4c85-a24e-6130f5be9cb5}";
        public static readonly Guid Guid = new Guid(Id);
    }
}
