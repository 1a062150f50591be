/*
 * Gathers the string keys, node type names, fixed display texts and a few sizes shared across the
 * library code, so that code writing metadata and code reading it agree on spelling. Many keys are
 * metadata field names looked up through the list extensions, some are node Type values such as
 * the one BuildNodeVariant assigns, and a few are label prefixes or status texts used as written.
 * Some constants share one value, so two names can address the same field.
 */
using System;

namespace GALREVAN.SLibrary.Common
{
    public class LibraryConstants
    {
        public const string GroupFieldNames = "GroupFieldNames";     
        public const string GroupNames = "GroupNames";
        public const string IsHighLight = "IsHighLight";
        public const string HighLight = "HighLight";

        public const string NhanDe = "NhanDe";
        public const string TacGia = "TacGia";
        public const string TuKhoa = "TuKhoa";
        public const string PhanLoai = "PhanLoai";

        public const string NamXuatBan = "NamXuatBan";
        public const string DangKyCaBiet = "DangKyCaBiet";
        public const string KhoTaiLieu = "KhoTaiLieu";

        public const string NhaXuatBan = "NhaXuatBan";
        public const string ArchiveTypeId = "ArchiveTypeId";
        public const string ArchiveTypeName = "ArchiveTypeName";
        public const string RecordCollectionId = "RecordCollectionId";
        public const string Type = "Type";
        public const string StartDangKyCaBiet = "StartDangKyCaBiet";
        public const string EndDangKyCaBiet = "EndDangKyCaBiet";
        public const string Code = "Code";
        public const string Title = "Title";
        public const string StatusEnumObj = "StatusEnumObj";
        public const string BorrowDate = "BorrowDate";
        public const string BorrowFromDate = "BorrowFromDate";
        public const string BorrowToDate = "BorrowToDate";
        /// <summary>
        /// The value starts lowercase while the From and To keys start uppercase; the
        /// case-insensitive readers still find it, but the case-sensitive SetMetaFieldValue treats
        /// a differently cased name as a separate field.
        /// </summary>
        public const string CustomTermEndDate = "customTermEndDate";
        public const string CustomTermEndDateFrom = "CustomTermEndDateFrom";
        public const string CustomTermEndDateTo = "CustomTermEndDateTo";
        public const string SoThe = "SoThe";
        public const string AddressLine1 = "AddressLine1";
        public const string AddressLine2 = "AddressLine2";
        public const string OrderNumber = "OrderNumber";
        public const string CustomerName = "CustomerName";
        public const string CreatedOnDate = "CreatedOnDate";
        public const string CreatedChannel = "CreatedChannel";
        public const string OrderStatusObj = "OrderStatusObj";
        public const string FondId = "FondId";
        /// <summary>
        /// The stored key has an underscore, so code must use this constant rather than the member
        /// name as text.
        /// </summary>
        public const string IsDigitized = "Is_Digitized";
        public const string ShortDescription = "ShortDescription";
        public const string RecordCollectionExtraId = "RecordCollectionExtraId";
        public const string HaveRFID = "HaveRFID";
        public const string ParentId = "ParentId";
        public const string MainCategory = "MainCategory";
        public const string MainCategoryName = "MainCategoryName";
        public const string AllCategories = "AllCategories";
        public const string AllCategoryNames = "AllCategoryNames";
        /// <summary>
        /// A numeric key without a trailing letter, such as "100", is a separate field from "100a"
        /// under both exact and case-insensitive matching.
        /// </summary>
        public const string Field100 = "100";
        public const string Field100a = "100a";
        public const string Field110 = "110";
        public const string Field110a = "110a";
        public const string Field110b = "110b";
        public const string Field020c = "020c";
        public const string Field041a = "041a";
        public const string Field245a = "245a";
        public const string Field245b = "245b";
        public const string Field246a = "246a";
        public const string Field245n = "245n";
        public const string Field245p = "245p";
        public const string Field245c = "245c";
        public const string Field250a = "250a";
        public const string Field260 = "260";
        public const string Field260a = "260a";
        public const string Field260b = "260b";
        public const string Field260c = "260c";
        public const string Field300a = "300a";
        public const string Field300b = "300b";
        public const string Field300c = "300c";
        public const string Field300e = "300e";
        public const string Field490a = "490a";
        public const string Field520a = "520a";
        public const string Field650 = "650";
        public const string Field650a = "650a";
        public const string Field651 = "651";
        public const string Field651a = "651a";
        public const string Field653 = "653";
        public const string Field653a = "653a";
        public const string Field655 = "655";
        public const string Field655a = "655a";
        public const string Field700a = "700a";
        public const string Field082a = "082a";
        public const string Field0822 = "0822";
        public const string Field082b = "082b";
        public const string Field852b = "852b";
        public const string Field852j = "852j";
        public const string Field910b = "910b";
        public const string Field910d = "910d";
        public const string Field952b = "952b";
        public const string Field952y = "952y";
        public const string StockImport = "stock-import";
        public const string Variant = "variant";
        public const string FilenetRecord = "filenet-record";
        public const string LineItemBorrow = "lineitem-borrow";
        /// <summary>
        /// KhoBienMuc holds the same value as Field852b, and DangKiCaBiet below holds the same as
        /// Field852j; BuildNodeVariant writes the stock location and the generated code under these
        /// two keys, so either constant reaches the same entry.
        /// </summary>
        public const string KhoBienMuc = "852b";
        public const string KhoDangKiCaBietName = "WarehouseName";
        /// <summary>
        /// Same value as Field952b, not Field852b, so it names a different field from KhoBienMuc
        /// despite the similar name.
        /// </summary>
        public const string KhoDangKiCaBiet = "952b";
        public const string DangKiCaBiet = "852j";
        public const string GiaKe = "952j";
        public const string Field9520 = "9520";
        public const string Field952d = "952d";
        public const string SerialIssue = "serial-issue";
        public const string TypeNewspaper = "TypeNewspaper";

        /// <summary>
        /// Inside this class the simple name CardStatus means this string and hides the CardStatus
        /// enum of the same namespace, so code here must qualify the enum to reach it.
        /// </summary>
        public const string CardStatus = "CardStatus";

        /// <summary>
        /// Hyphenated lowercase values in this group have the same form as Variant, the Type that
        /// BuildNodeVariant assigns.
        /// </summary>
        public const string ReaderCard = "reader-card";
        public const string ReaderCardType = "reader-card-type";
        public const string FilenetArchiveType = "filenet-archive-type";
        public const string Organization = "ORGANIZATION";
        public const string FilenetRecordCollection = "filenet-record-collection";
        public const string FilenetRecordFond = "filenet-archival-fond";
        /// <summary>
        /// These two are full display texts with diacritics rather than keys, so any comparison
        /// with them depends on the exact characters and spacing, including the space after the
        /// slash.
        /// </summary>
        public const string NgungLuuThong = "Ngừng lưu thông";
        public const string SanSangChoMuon = "Xếp giá/ Sẵn sàng cho mượn";
        /// <summary>
        /// Text forms of booleans, for field values kept as strings.
        /// </summary>
        public const string False = "false";
        public const string True = "true";

        public const string Borrow = "borrow";
        public const string Return = "return";

        /// <summary>
        /// static readonly fixes only the array reference; each entry is a property path under
        /// additionProperties, and both lists end with the SoThe path.
        /// </summary>
        public static readonly string[] OrderSearchFields = new[] { "additionProperties.OrderNumber", "additionProperties.CustomerName", "additionProperties.SoThe" };
        public static readonly string[] LineItemSearchFields = new[] { "additionProperties.ItemId", "additionProperties.MaPhieu", "additionProperties.SoThe" };

        public const string ApplicationId = "00000000-0000-0000-0000-000000000000";
        public const string Message_NodeContainsDkcb = "FolderContainsDkcb";
        public const string Message_NodeContainsApdk = "FolderContainsApdk";

        public const string Image = "image";
        public const string Barcode = "barcode";
        public const string NotImage = "not-image";
        public const string NotBarcode = "not-barcode";
        public const string DefaultAvatar = "defaultavatar.jpg";
        public const string Birthday = "Birthday";
        public const string SequenceCatalogManagement = "catalog-management";

        /// <summary>
        /// Each label prefix ends in a colon and a space so a value can be appended directly.
        /// </summary>
        public const string SoTheReaderCard = "Số thẻ: ";
        public const string HoTen = "Họ tên: ";
        public const string NgaySinh = "Ngày sinh: ";
        public const string NgayCapThe = "Ngày cấp thẻ: ";
        /// <summary>
        /// Header and body share the first value and differ only in the second.
        /// </summary>
        public const int weightHeader = 244;
        public const int heightHeader = 26;
        public const int weightBody = 244;
        public const int heightBody = 127;

        public const string warehouseNames = "WarehouseNames";
    }
}
