// Stand-in for MvvmCross.Plugin.Json.MvxEnumJsonConverter: a Newtonsoft converter that writes enums as
// their names and reads names (any case) or numbers back.
using System;
using Newtonsoft.Json;

namespace MvvmCross.Plugin.Json
{
    /// <summary>
    /// Writes enum values as their names and reads them back from names in any case or from integer
    /// tokens, giving null for a null token and throwing for any other token.
    /// </summary>
    public class MvxEnumJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) =>
            (Nullable.GetUnderlyingType(objectType) ?? objectType).IsEnum;

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
                writer.WriteNull();
            else
                writer.WriteValue(value.ToString());
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var enumType = Nullable.GetUnderlyingType(objectType) ?? objectType;
            switch (reader.TokenType)
            {
                case JsonToken.Null:
                    return null;
                case JsonToken.Integer:
                    return Enum.ToObject(enumType, Convert.ToInt64(reader.Value));
                case JsonToken.String:
                    return Enum.Parse(enumType, (string)reader.Value, true);
                default:
                    throw new JsonSerializationException($"Unexpected token {reader.TokenType} for enum {enumType.Name}");
            }
        }
    }
}
