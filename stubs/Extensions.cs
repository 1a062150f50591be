// Stands in for the maker's GALREVAN.Framework package: only the members this library uses.
using System.Text.Json;

namespace GALREVAN.Framework.Common.Extensions
{
    public static class Extensions
    {
        /// <summary>
        /// Returns a deep copy made by a JSON round trip.
        /// </summary>
        public static T Clone<T>(this T source)
        {
            return JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(source))!;
        }
    }
}
