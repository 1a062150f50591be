/*
 * Pins down GenerateCodes and BuildNodeVariant with xUnit facts. GenerateCodes joins prefix,
 * zero-padded number and suffix, and when asked for a count it advances the sequence by
 * NumberIncrement per code. BuildNodeVariant makes a child node whose content is a separate copy
 * of the parent's with 852j and 852b set, and it fills the caller's list with the parent's
 * collection entry.
 */
using GALREVAN.FileManagementService.Entities;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.SLibrary.Common;
using GALREVAN.SLibrary.Common.LibraryHelper;
using GALREVAN.SLibrary.Models;
using System;
using System.Collections.Generic;
using Xunit;

namespace GALREVAN.SLibrary.Tests
{
    public class LibraryHelperTests
    {
        /// <summary>
        /// The caller's sequence, as in the example.
        /// </summary>
        private class Sequence : ILibraryDKCBCodeGenerator
        {
            public string? Prefix { get; set; }
            public string? Suffix { get; set; }
            public int Padding { get; set; }
            /// <summary>
            /// Defaults to 1 so facts that leave it unset step by one.
            /// </summary>
            public int NumberIncrement { get; set; } = 1;
            public int NumberNext { get; set; }
        }

        [Fact]
        public void FormatsCurrentCodeWithoutAdvancing()
        {
            // Padding 5 turns 7 into 00007, giving DK00007/A.
            var sequence = new Sequence { Prefix = "DK", Suffix = "/A", Padding = 5, NumberNext = 7 };

            Assert.Equal("DK00007/A", sequence.GenerateCodes());
            // The overload without a count only reads the sequence.
            Assert.Equal(7, sequence.NumberNext);
        }

        [Fact]
        public void GeneratesCodesAndAdvancesSequence()
        {
            var sequence = new Sequence { Prefix = "DK", Padding = 2, NumberIncrement = 2, NumberNext = 1 };

            // Numbers 1, 3 and 5 are used, so NumberNext ends at 1 + 3 * 2 = 7.
            Assert.Equal(new[] { "DK01", "DK03", "DK05" }, sequence.GenerateCodes(3));
            Assert.Equal(7, sequence.NumberNext);
        }

        [Fact]
        public void PaddingNeverTruncates()
        {
            // Padding is a minimum width: the six-digit number stays whole, and the null prefix
            // and suffix add nothing.
            Assert.Equal("123456", new Sequence { Padding = 5, NumberNext = 123456 }.GenerateCodes());
        }

        [Fact]
        public void ZeroCodesLeaveSequenceAsItWas()
        {
            var sequence = new Sequence { NumberNext = 4 };

            // A count of zero returns no codes and does not move NumberNext.
            Assert.Empty(sequence.GenerateCodes(0));
            Assert.Equal(4, sequence.NumberNext);
        }

        [Fact]
        public void GeneratedCodesAreTrimmed()
        {
            var sequence = new Sequence { Prefix = " DK", Suffix = "/A ", Padding = 1, NumberNext = 1 };

            // Spaces at the outer ends of the assembled code are trimmed, giving DK1/A.
            Assert.Equal(new[] { "DK1/A" }, sequence.GenerateCodes(1));
        }

        [Fact]
        public void BuildsCopyOfCatalogueRecord()
        {
            var parent = new NodeEntity
            {
                Id = Guid.NewGuid(),
                Description = "record",
                MetadataContentObj = new List<MetaField>
                {
                    new MetaField { FieldName = "245a", FieldValues = "Kieu" },
                    new MetaField { FieldName = "852j", FieldValues = "OLD" }
                },
                MetadataObj = new List<MetaField> { new MetaField { FieldName = LibraryConstants.RecordCollectionExtraId, FieldValues = "42", FieldValueTexts = "Literature" } }
            };
            var metadataObjs = new List<MetaField>();

            var copy = parent.BuildNodeVariant(metadataObjs, "DK01", "Room", "Copy DK01");

            Assert.Equal((LibraryConstants.Variant, parent.Id, "DK01", "Copy DK01", "record"), (copy.Type, copy.ParentId, copy.Code, copy.Name, copy.Description));
            Assert.Equal("Kieu", copy.MetadataContentObj!.GetMetaFieldValue("245a"));
            // 852j existed in the parent as OLD and is overwritten with the code; 852b did not
            // exist and is added.
            Assert.Equal("DK01", copy.MetadataContentObj!.GetMetaFieldValue(LibraryConstants.Field852j));
            Assert.Equal("Room", copy.MetadataContentObj!.GetMetaFieldValue(LibraryConstants.Field852b));
            // The caller's list itself becomes MetadataObj, not a copy of it.
            Assert.Same(metadataObjs, copy.MetadataObj);
            Assert.Equal("42", metadataObjs.GetMetaFieldValue(LibraryConstants.RecordCollectionExtraId));
            Assert.Equal("Literature", metadataObjs.GetMetaFieldValueTexts(LibraryConstants.RecordCollectionExtraId));
            // The parent keeps its two content fields and OLD, so the copy's content is a separate
            // list.
            Assert.Equal(2, parent.MetadataContentObj.Count);
            Assert.Equal("OLD", parent.MetadataContentObj.GetMetaFieldValue(LibraryConstants.Field852j));
            Assert.Single(parent.MetadataObj);
        }

        [Fact]
        public void ParentWithoutContentOrRecordCollectionExtraIdKeepsCallerEntry()
        {
            var parent = new NodeEntity { Id = Guid.NewGuid() };
            var metadataObjs = new List<MetaField> { new MetaField { FieldName = LibraryConstants.RecordCollectionExtraId, FieldValues = "7", FieldValueTexts = "Seven" } };

            var copy = parent.BuildNodeVariant(metadataObjs, "DK01", "Room", "Copy DK01");

            // With no content list on the parent, nothing is written for 852j or 852b and the
            // copy's content stays null.
            Assert.Null(copy.MetadataContentObj);
            // The parent has no collection entry, so the caller's existing one is neither replaced
            // nor duplicated.
            var field = Assert.Single(metadataObjs);
            Assert.Equal(("7", "Seven"), (field.FieldValues, field.FieldValueTexts));
        }
    }
}
