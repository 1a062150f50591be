namespace GALREVAN.SLibrary.Models
{
    /// <summary>
    /// A registration code (DKCB) sequence. The caller hands in its own implementation and
    /// persists NumberNext after codes are generated.
    /// </summary>
    public interface ILibraryDKCBCodeGenerator
    {
        string? Prefix { get; }
        string? Suffix { get; }
        int Padding { get; }
        int NumberIncrement { get; }
        int NumberNext { get; set; }
    }
}
