/*
 * Newtonsoft converter that carries long and long? values as JSON strings in both directions:
 * writing 42L produces "42", and reading "42" gives back 42.
 */
using Newtonsoft.Json;
using System;

namespace Laundry.Core.Utils
{
    internal class LongToStringConverter : JsonConverter
	{
		/// <summary>
		/// The converter holds no state, so this one shared instance can serve any serializer.
		/// </summary>
		public static readonly LongToStringConverter Instance = new LongToStringConverter();

		public override bool CanConvert(Type t) => t == typeof(long) || t == typeof(long?);

		public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
		{
			// A JSON null yields null, which only a long? target can hold.
			if (reader.TokenType == JsonToken.Null) return null;
			var value = serializer.Deserialize<string>(reader);
			if (long.TryParse(value, out long l))
			{
				return l;
			}
			// Any text that long.TryParse rejects ends here, such as "abc" or a number past
			// long.MaxValue.
			throw new Exception($"Cannot unmarshal type long");
		}

		public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
		{
			if (untypedValue == null)
			{
				serializer.Serialize(writer, null);
				return;
			}
			var value = (long)untypedValue;
			serializer.Serialize(writer, value.ToString());
			return;
		}
	}
}
