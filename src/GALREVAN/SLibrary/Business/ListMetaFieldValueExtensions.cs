using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.Framework.Entities.Metadata.Enums;
using System.Collections.Generic;
using System.Linq;

namespace GALREVAN.SLibrary.Business
{
    public static class ListMetaFieldValueExtensions
    {
        /// <summary>
        /// Copies each field into a MetadataValue one by one. Fields not listed here are not
        /// carried over. Returns null for a null list.
        /// </summary>
        public static List<MetadataValue>? ConvertToMetadataValue(this List<MetaField>? metadataContentObj)
        {
            if (metadataContentObj == null)
                return null;

            var result = new List<MetadataValue>();
            foreach (var item in metadataContentObj)
            {
                result.Add(new MetadataValue
                {
                    FieldDisplayName = item.FieldDisplayName,
                    FieldName = item.FieldName,
                    FieldSelectionValues = item.FieldSelectionValues,
                    FieldType = item.FieldType,
                    FieldValues = item.FieldValues,
                    FieldValueTexts = item.FieldValueTexts,
                    FieldValueType = item.FieldValueType,
                    Id = item.Id,
                });
            }
            return result;
        }

        /// <summary>
        /// Despite the name, returns FieldValues and not FieldValueTexts. The match is an exact,
        /// case-sensitive name comparison.
        /// </summary>
        public static string? GetFieldValueTexts(this List<MetadataValue> metadataValues, string fieldName)
        {
            var metaField = metadataValues.FirstOrDefault(x => x.FieldName.Equals(fieldName));

            return metaField?.FieldValues;
        }

        /// <summary>
        /// Returns the display text of the first exact name match, or null.
        /// </summary>
        public static string? GetMetadataTextValue(this List<MetadataValue> metadataTextValues, string fieldName)
        {
            var metaField = metadataTextValues.FirstOrDefault(x => x.FieldName.Equals(fieldName));

            return metaField?.FieldValueTexts;
        }

        /// <summary>
        /// Same rules as SetMetaFieldValue for MetaField. A new entry is added even with a null
        /// value. An existing value or text is replaced only by a non-empty one. The type is always
        /// replaced. Returns the list, a new one when the given list is null.
        /// </summary>
        public static List<MetadataValue> SetMetadataValue(this List<MetadataValue>? metaFields, string fieldName, string fieldValue, string? fieldValueTexts, MetafieldTypeEnum metaFieldType)
        {
            if (metaFields == null)
                metaFields = new List<MetadataValue>();

            var metaField = metaFields.FirstOrDefault(x => x.FieldName == fieldName);

            if (metaField == null)
            {
                metaFields.Add(new MetadataValue { FieldName = fieldName, FieldValues = fieldValue, FieldValueTexts = fieldValueTexts, FieldType = metaFieldType });
                return metaFields;
            }
            metaField.FieldType = metaFieldType;

            if (!string.IsNullOrEmpty(fieldValue))
            {
                metaField.FieldValues = fieldValue;
            }
            if (!string.IsNullOrEmpty(fieldValueTexts))
            {
                metaField.FieldValueTexts = fieldValueTexts;
            }
            return metaFields;
        }

        /// <summary>
        /// Returns an empty string rather than null when the list is null or nothing matches.
        /// Callers cannot tell a missing field from an empty one.
        /// </summary>
        public static string GetMetaFieldValue(this List<MetaField> metaFields, string fieldName)
        {
            return metaFields?.FirstOrDefault(x => x.FieldName.Equals(fieldName))?.FieldValues ?? string.Empty;
        }

        /// <summary>
        /// Returns true even when no field matches; fieldValue is then empty. A field with a null
        /// FieldName makes Equals throw, which is caught and reported as false.
        /// </summary>
        public static bool TryGetMetaFieldValue(this List<MetaField> metaFields, string fieldName, out string fieldValue)
        {
            try
            {
                fieldValue = metaFields?.FirstOrDefault(x => x.FieldName.Equals(fieldName))?.FieldValues ?? string.Empty;
                return true;
            }
            catch
            {
                fieldValue = string.Empty;
                return false;
            }
        }
    }
}
