using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.Framework.Entities.Metadata.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Lookups here match field names ignoring case; SetMetaFieldValue below matches them exactly.
/// </summary>
public static class ListMetaFieldExtensions
{
    /// <summary>
    /// Returns the first field whose name matches ignoring case, or null if the list is null or has
    /// no match.
    /// </summary>
    public static MetaField? GetMetaField(this List<MetaField> metaFields, string fieldName)
    {
        if (metaFields == null)
            return null;

        return metaFields.FirstOrDefault(x => x.FieldName.Equals(fieldName, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Returns the stored value of the first field matching ignoring case. Returns null if the list
    /// is null, nothing matches, or the value itself is null.
    /// </summary>
    public static string? GetMetaFieldValue(this List<MetaField> metaFields, string fieldName)
    {
        if (metaFields == null)
            return null;

        MetaField? metaField = metaFields.FirstOrDefault(x => x.FieldName.Equals(fieldName, StringComparison.OrdinalIgnoreCase));
        return metaField?.FieldValues;
    }

    public static string? GetMetaFieldValueTexts(this List<MetaField>? metaFields, string fieldName)
    {
        if (metaFields == null)
            return null;

        MetaField? metaField = metaFields.FirstOrDefault(x => x.FieldName.Equals(fieldName, StringComparison.OrdinalIgnoreCase));
        return metaField?.FieldValueTexts;
    }

    /// <summary>
    /// Passes empty display texts, so the display text of an existing field is left as it is, and
    /// passes the existing field's type, or Text for a new field.
    /// </summary>
    public static List<MetaField> SetMetaFieldValue(this List<MetaField>? metaFields, string fieldName, string? fieldValue)
    {
        return SetMetaFieldValue(metaFields, fieldName, fieldValue, string.Empty, metaFields?.FirstOrDefault(x => x.FieldName == fieldName)?.FieldType ?? MetafieldTypeEnum.Text);
    }

    /// <summary>
    /// Matching is case-sensitive here. A field differing only by case is added as a new entry,
    /// which the case-insensitive readers above may not return. Returns the list, a new one when
    /// the given list is null.
    /// </summary>
    public static List<MetaField> SetMetaFieldValue(this List<MetaField>? metaFields, string fieldName, string? fieldValue, string? fieldValueTexts, MetafieldTypeEnum metaFieldType)
    {
        if (metaFields == null)
            metaFields = new List<MetaField>();

        MetaField? metaField = metaFields.FirstOrDefault(x => x.FieldName == fieldName);

        if (metaField == null)
        {
            metaFields.Add(new MetaField { FieldName = fieldName, FieldValues = fieldValue, FieldValueTexts = fieldValueTexts,FieldType = metaFieldType});
            return metaFields;
        }
        // The type is always overwritten, even when the value and texts below are kept.
        metaField.FieldType = metaFieldType;
        
        // A null or empty value never clears an existing field. It only keeps the previous value.
        if (!string.IsNullOrEmpty(fieldValue))
        {
            metaField.FieldValues = fieldValue;
        }
        if(!string.IsNullOrEmpty(fieldValueTexts))
        {
            metaField.FieldValueTexts = fieldValueTexts;
        }
        return metaFields;
    }
}
