/*
 * Produces codes from a numbered sequence and builds a variant node under a parent record; the
 * batch GenerateCodes advances the sequence's counter, so the sequence carries state across calls,
 * and BuildNodeVariant writes one such code into the new node's content metadata.
 */
using GALREVAN.FileManagementService.Entities;
using GALREVAN.Framework.Common.Extensions;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.Framework.Entities.Metadata.Enums;
using GALREVAN.SLibrary.Common;
using GALREVAN.SLibrary.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALREVAN.SLibrary.Common.LibraryHelper
{
    public static class LibraryHelper
    {
        /// <summary>
        /// Only updates: a missing field, matched case-sensitively, stays absent, unlike
        /// SetMetaFieldValue which adds it.
        /// </summary>
        public static void UpdateMetaField(this List<MetaField> metadataContentObj, string fieldName, string fieldValues)
        {
            var metaField = metadataContentObj.FirstOrDefault(x => x.FieldName == fieldName);
            if (metaField is null)
            {
                return;
            }
            metaField.FieldValues = fieldValues;
        }

        /// <summary>
        /// Reads the counter without advancing it; with Prefix "DK", NumberNext 7, Padding 4 and no
        /// Suffix it gives "DK0007", and PadLeft never shortens, so 12345 stays five digits.
        /// </summary>
        public static string GenerateCodes(this ILibraryDKCBCodeGenerator sequence)
        {
            return (sequence.Prefix ?? string.Empty) + sequence.NumberNext.ToString().PadLeft(sequence.Padding, '0') + (sequence.Suffix ?? string.Empty);   
        } 
        public static IEnumerable<string> GenerateCodes(this ILibraryDKCBCodeGenerator sequence, int numberCode)
        {
            var list = new List<string>();
            // Each code is taken before the counter moves: NumberNext 7, increment 2 and three
            // codes give 7, 9 and 11 and leave NumberNext at 13; a zero or negative count returns
            // an empty list and changes nothing.
            for (var index = 1; index <= numberCode; index++)
            {
                var code = GenerateCodes(sequence);
                list.Add(code.Trim());
                sequence.NumberNext = sequence.NumberNext + sequence.NumberIncrement;
            }
            return list;
        }

        public static NodeEntity BuildNodeVariant(this NodeEntity parentFilenetRecord, List<MetaField> metadataObjs, string code, string stockLocationName, string nameDkcb)
        {
            var newNode = new NodeEntity
            {
                Code = code,
                CreatedOnDate = DateTime.UtcNow,
                LastModifiedOnDate = DateTime.UtcNow,
                Name = nameDkcb,
                Type = LibraryConstants.Variant,
                ParentId = parentFilenetRecord.Id,
                Description = parentFilenetRecord.Description,
                MetadataObj = metadataObjs,
                IsPublish = true,
                IsSearchable = true
            };

            // With no parent content the new node's content stays null and the two writes below
            // are skipped.
            newNode.MetadataContentObj = parentFilenetRecord.MetadataContentObj?.Clone();
                
            newNode.MetadataContentObj?.SetMetaFieldValue(LibraryConstants.DangKiCaBiet, code);
            newNode.MetadataContentObj?.SetMetaFieldValue(LibraryConstants.KhoBienMuc, stockLocationName);

            // The parent's value and text for RecordCollectionExtraId are written as Text; a null
            // metadataObjs skips this, and an empty parent value leaves an existing entry's value
            // unchanged.
            newNode.MetadataObj?.SetMetaFieldValue(LibraryConstants.RecordCollectionExtraId, parentFilenetRecord.MetadataObj?.Clone()?.GetMetaFieldValue(LibraryConstants.RecordCollectionExtraId), parentFilenetRecord.MetadataObj?.Clone()?.GetMetaFieldValueTexts(LibraryConstants.RecordCollectionExtraId), MetafieldTypeEnum.Text);

            return newNode;
        }
    }
}
