// Stand-in for the maker's SDK, which no registry serves.
namespace Torritix.TechHub.Sdk.Metadata
{
    /// <summary>
    /// Kind of commodity a datatype record describes.
    /// </summary>
    public enum CommodityType
    {
        Diagnostics = 0
    }
}
