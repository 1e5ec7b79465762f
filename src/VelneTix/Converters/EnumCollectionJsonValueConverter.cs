/*
 * Stores an enum collection in one string column as a JSON array, and reads it back as a List.
 */
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace VelneTix.Converters
{
    public class EnumCollectionJsonValueConverter<T> : ValueConverter<ICollection<T>, string> where T : struct, Enum
    {
        public EnumCollectionJsonValueConverter()
            : base(
                v => JsonSerializer.Serialize(v, (JsonSerializerOptions)null),
                v => JsonSerializer.Deserialize<List<T>>(v, (JsonSerializerOptions)null))
        {
        }
    }
}
