// Stands in for the maker's GALREVAN.FileManagementService package: only the members this library uses.
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;

namespace GALREVAN.FileManagementService.Entities
{
    public class NodeEntity
    {
        public Guid Id { get; set; }
        public Guid? ParentId { get; set; }
        public string? Code { get; set; }
        public string? Name { get; set; }
        public string? Type { get; set; }
        public string? Description { get; set; }
        public DateTime CreatedOnDate { get; set; }
        public DateTime LastModifiedOnDate { get; set; }
        public bool IsPublish { get; set; }
        public bool IsSearchable { get; set; }
        public List<MetaField>? MetadataObj { get; set; }
        public List<MetaField>? MetadataContentObj { get; set; }
    }
}
