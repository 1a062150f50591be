// Stands in for the maker's GALREVAN.Framework package: only the members this library uses.
namespace GALREVAN.Framework.Entities.Metadata
{
    /// <summary>
    /// Holds the same members as MetaField.
    /// </summary>
    public class MetadataValue : MetaField
    {
    }
}
