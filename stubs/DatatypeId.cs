// Stand-in for the maker's SDK, which no registry serves.
namespace Torritix.TechHub.Sdk.Common.Identifiers
{
    /// <summary>
    /// Identifier of a datatype record; keeps the text it was built from.
    /// </summary>
    public record DatatypeId(string Value)
    {
        public override string ToString()
        {
            return Value;
        }
    }
}
