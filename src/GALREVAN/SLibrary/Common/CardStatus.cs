/*
 * Three card states, each pinned to an explicit integer rather than its position.
 */
namespace GALREVAN.SLibrary.Common
{
    public enum CardStatus : int
    {
        Active = 32,
        Inactive = 27,
        Expired = 23
    }
}
