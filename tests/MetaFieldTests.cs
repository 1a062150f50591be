/*
 * Checks the metadata list helpers. ListMetaFieldExtensions reads field names ignoring case but
 * writes only to an exact match, adding an entry when none matches. ListMetaFieldValueExtensions
 * looks names up exactly and reports a missing field as an empty string. The MetadataValue helpers
 * write and read lists of that subtype, and writes on a null list return a new list that the
 * caller must keep.
 */
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.Framework.Entities.Metadata.Enums;
using GALREVAN.SLibrary.Business;
using GALREVAN.SLibrary.Common.LibraryHelper;
using System.Collections.Generic;
using Xunit;

namespace GALREVAN.SLibrary.Tests
{
    public class MetaFieldTests
    {
        [Fact]
        public void ReadsFieldIgnoringCase()
        {
            var fields = new List<MetaField> { new MetaField { FieldName = "Title", FieldValues = "Kieu", FieldValueTexts = "Truyen Kieu" } };

            // The lookup returns the stored entry itself.
            Assert.Same(fields[0], fields.GetMetaField("TITLE"));
            // Called through the class name so this call goes to the case-insensitive reader.
            Assert.Equal("Kieu", ListMetaFieldExtensions.GetMetaFieldValue(fields, "title"));
            Assert.Equal("Truyen Kieu", fields.GetMetaFieldValueTexts("tITLE"));
        }

        [Fact]
        public void SetMetaFieldValueAddsMissingFieldAndUpdatesExistingOne()
        {
            List<MetaField>? fields = null;

            // On a null list the method creates and returns a new one, so the result must be
            // assigned.
            fields = fields.SetMetaFieldValue("245a", "Kieu");
            // A value other than Text, so the check below shows that the update replaces the type.
            fields[0].FieldType = (MetafieldTypeEnum)9;
            fields.SetMetaFieldValue("245a", "Luc Van Tien", "text", MetafieldTypeEnum.Text);

            // The second write updated the existing 245a entry instead of adding one.
            var field = Assert.Single(fields);
            Assert.Equal("Luc Van Tien", field.FieldValues);
            Assert.Equal("text", field.FieldValueTexts);
            Assert.Equal(MetafieldTypeEnum.Text, field.FieldType);
        }

        [Fact]
        public void EmptyValueNeverClearsExistingField()
        {
            var fields = new List<MetaField> { new MetaField { FieldName = "245a", FieldValues = "Kieu", FieldValueTexts = "text" } };
            var values = new List<MetadataValue> { new MetadataValue { FieldName = "245a", FieldValues = "Kieu", FieldValueTexts = "text" } };

            // An empty value is ignored whether the text is null or empty, so both lists keep Kieu
            // and text.
            fields.SetMetaFieldValue("245a", "", null, MetafieldTypeEnum.Text);
            values.SetMetadataValue("245a", "", "", MetafieldTypeEnum.Text);

            Assert.Equal(("Kieu", "text"), (fields[0].FieldValues, fields[0].FieldValueTexts));
            Assert.Equal(("Kieu", "text"), (values[0].FieldValues, values[0].FieldValueTexts));
        }

        [Fact]
        public void WritesMatchExactlyWhileReadsIgnoreCase()
        {
            var fields = new List<MetaField> { new MetaField { FieldName = "Title", FieldValues = "old" } };

            // title does not match Title for writes, so a second entry is appended; the
            // case-insensitive read then finds Title first and returns old.
            fields.SetMetaFieldValue("title", "new");

            Assert.Equal(2, fields.Count);
            Assert.Equal("old", ListMetaFieldExtensions.GetMetaFieldValue(fields, "title"));
        }

        [Fact]
        public void UpdateMetaFieldChangesOnlyAnExistingField()
        {
            var fields = new List<MetaField> { new MetaField { FieldName = "852j", FieldValues = "DK1" } };

            fields.UpdateMetaField("852j", "DK2");
            // 852b is absent, and UpdateMetaField does not add it.
            fields.UpdateMetaField("852b", "Store");

            var field = Assert.Single(fields);
            Assert.Equal("DK2", field.FieldValues);
        }

        [Fact]
        public void ExactLookupReadsValue()
        {
            var fields = new List<MetaField> { new MetaField { FieldName = "852b", FieldValues = "Store" } };

            Assert.Equal("Store", ListMetaFieldValueExtensions.GetMetaFieldValue(fields, "852b"));
            Assert.True(fields.TryGetMetaFieldValue("852b", out var value));
            Assert.Equal("Store", value);
        }

        [Fact]
        public void MissingFieldGivesEmptyOnExactLookupAndNullIgnoringCase()
        {
            var fields = new List<MetaField> { new MetaField { FieldName = "852b", FieldValues = "Store" } };

            // Exact lookup treats 852B as missing and returns empty, while the case-insensitive
            // reader returns null for a missing name.
            Assert.Equal(string.Empty, ListMetaFieldValueExtensions.GetMetaFieldValue(fields, "852B"));
            Assert.Null(ListMetaFieldExtensions.GetMetaFieldValue(fields, "852j"));
            // TryGet still reports true for a missing field, with an empty value.
            Assert.True(fields.TryGetMetaFieldValue("852j", out var value));
            Assert.Equal(string.Empty, value);
        }

        [Fact]
        public void NullFieldNameMakesTryGetReportFalse()
        {
            var fields = new List<MetaField> { new MetaField { FieldName = null! }, new MetaField { FieldName = "852b", FieldValues = "Store" } };

            // The entry with a null name comes first and makes TryGet return false with an empty
            // value, although 852b is present later.
            Assert.False(fields.TryGetMetaFieldValue("852b", out var value));
            Assert.Equal(string.Empty, value);
        }

        [Fact]
        public void ConvertToMetadataValueCopiesEachMember()
        {
            // FieldType 9 lies outside the declared enum members and is carried over unchanged.
            var field = new MetaField { Id = "1", FieldName = "245a", FieldDisplayName = "Title", FieldSelectionValues = "a;b", FieldType = (MetafieldTypeEnum)9, FieldValues = "a", FieldValueTexts = "A", FieldValueType = "string" };

            var value = Assert.Single(new List<MetaField> { field }.ConvertToMetadataValue()!);

            // A null list converts to null, not an empty list.
            Assert.Null(((List<MetaField>?)null).ConvertToMetadataValue());
            Assert.Equal((field.Id, field.FieldName, field.FieldDisplayName, field.FieldSelectionValues, field.FieldType, field.FieldValues, field.FieldValueTexts, field.FieldValueType),
                (value.Id, value.FieldName, value.FieldDisplayName, value.FieldSelectionValues, value.FieldType, value.FieldValues, value.FieldValueTexts, value.FieldValueType));
        }

        [Fact]
        public void MetadataValuesAreWrittenAndRead()
        {
            List<MetadataValue>? values = null;

            values = values.SetMetadataValue("852b", "1", "Store", MetafieldTypeEnum.Text);

            // GetFieldValueTexts returns the stored value 1, while GetMetadataTextValue returns
            // the text Store.
            Assert.Equal("1", values.GetFieldValueTexts("852b"));
            Assert.Equal("Store", values.GetMetadataTextValue("852b"));
        }
    }
}
