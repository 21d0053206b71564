// Stand-in for the maker's SDK, which no registry serves.
namespace Torritix.TechHub.Sdk.Metadata
{
    /// <summary>
    /// Marks a datatype record. No caller uses a member through it.
    /// </summary>
    public interface IDatatypeMetadata
    {
    }
}
