/*
 * Builds one catalogue record and draws three registration codes from an in-memory sequence. For
 * each code it builds a variant copy of the record and prints the copy's 852j, 852b and collection
 * entry. GenerateCodes advances the shared sequence object's NumberNext, which is printed last.
 */
using GALREVAN.FileManagementService.Entities;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.Framework.Entities.Metadata.Enums;
using GALREVAN.SLibrary.Common;
using GALREVAN.SLibrary.Common.LibraryHelper;
using GALREVAN.SLibrary.Models;
using System;
using System.Collections.Generic;

namespace Example
{
    /// <summary>
    /// The caller's sequence, kept in memory here.
    /// </summary>
    public class InMemorySequence : ILibraryDKCBCodeGenerator
    {
        public string? Prefix { get; set; }
        public string? Suffix { get; set; }
        public int Padding { get; set; }
        public int NumberIncrement { get; set; }
        /// <summary>
        /// This is the only member the generator writes back, and here it lasts only as long as the
        /// process.
        /// </summary>
        public int NumberNext { get; set; }
    }

    public static class Program
    {
        public static void Main()
        {
            // The lists start empty rather than null because the calls below discard
            // SetMetaFieldValue's return value, so they must write into lists the record already
            // holds.
            var record = new NodeEntity
            {
                Id = Guid.NewGuid(),
                Name = "Truyen Kieu",
                Type = LibraryConstants.FilenetRecord,
                MetadataContentObj = new List<MetaField>(),
                MetadataObj = new List<MetaField>()
            };
            record.MetadataContentObj.SetMetaFieldValue(LibraryConstants.Field245a, "Truyen Kieu");
            record.MetadataContentObj.SetMetaFieldValue(LibraryConstants.Field852b, "Main store");
            record.MetadataObj.SetMetaFieldValue(LibraryConstants.RecordCollectionExtraId, "42", "Vietnamese literature", MetafieldTypeEnum.Text);

            // By the pattern the tests check, this yields DK000001, DK000002 and DK000003 and
            // leaves NumberNext at 4.
            var sequence = new InMemorySequence { Prefix = "DK", Padding = 6, NumberIncrement = 1, NumberNext = 1 };
            foreach (var code in sequence.GenerateCodes(3))
            {
                // Each copy gets its own new list as MetadataObj, which receives the record's
                // collection id and text; the copy's 852b becomes Reading room while the record
                // keeps Main store.
                var copy = record.BuildNodeVariant(new List<MetaField>(), code, "Reading room", "Copy " + code);
                Console.WriteLine($"{copy.Code}: 852j={copy.MetadataContentObj!.GetMetaFieldValue(LibraryConstants.Field852j)} 852b={copy.MetadataContentObj!.GetMetaFieldValue(LibraryConstants.Field852b)} " +
                    $"RecordCollectionExtraId={copy.MetadataObj!.GetMetaFieldValue(LibraryConstants.RecordCollectionExtraId)} ({copy.MetadataObj.GetMetaFieldValueTexts(LibraryConstants.RecordCollectionExtraId)})");
            }
            Console.WriteLine($"Next number: {sequence.NumberNext}");
        }
    }
}
