// Stand-in for the maker's SDK, which no registry serves.
namespace Torritix.TechHub.Sdk.Metadata
{
    /// <summary>
    /// Whether a datatype record is in use.
    /// </summary>
    public enum DatatypeState
    {
        Enabled = 0
    }
}
