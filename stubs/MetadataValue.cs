// Stands in for the maker's GALREVAN.Framework package: only the members this library uses.
using GALREVAN.Framework.Entities.Metadata.Enums;

namespace GALREVAN.Framework.Entities.Metadata
{
    public class MetadataValue
    {
        public string? Id { get; set; }
        public string FieldName { get; set; } = string.Empty;
        public string? FieldDisplayName { get; set; }
        public string? FieldSelectionValues { get; set; }
        public MetafieldTypeEnum FieldType { get; set; }
        public string? FieldValues { get; set; }
        public string? FieldValueTexts { get; set; }
        public string? FieldValueType { get; set; }
    }
}
