// Stand-in for the maker's SDK, which no registry serves.
using Torritix.TechHub.Sdk.Common.Identifiers;
using Newtonsoft.Json;

namespace Torritix.TechHub.Sdk.Metadata
{
    /// <summary>
    /// Base of a datatype record: keeps its id, name, version, commodity, state and proto name,
    /// written and read back by Newtonsoft.Json.
    /// </summary>
    public abstract class DatatypeMetadata<T> : IDatatypeMetadata
    {
        [JsonProperty]
        public DatatypeId Id { get; private set; }
        [JsonProperty]
        public string Name { get; private set; }
        [JsonProperty]
        public Version Version { get; private set; }
        [JsonProperty]
        public CommodityType CommodityType { get; private set; }
        [JsonProperty]
        public DatatypeState State { get; private set; }
        [JsonProperty]
        public string ProtoName { get; private set; }

        protected DatatypeMetadata()
        {
        }

        protected DatatypeMetadata(DatatypeId id, string name, Version version, CommodityType commodityType, DatatypeState state, string protoName)
        {
            Id = id;
            Name = name;
            Version = version;
            CommodityType = commodityType;
            State = state;
            ProtoName = protoName;
        }
    }
}
