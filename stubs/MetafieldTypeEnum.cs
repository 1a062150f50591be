// Stands in for the maker's GALREVAN.Framework package: only the members this library uses.
namespace GALREVAN.Framework.Entities.Metadata.Enums
{
    public enum MetafieldTypeEnum
    {
        Text
    }
}
