/*
 * Stands in for the namespace form of MiniJSON (MiniJSON.Json). Parsing and writing are handed on to
 * System.Text.Json. Deserialize gives Dictionary<string,object> for objects, List<object> for arrays,
 * string, long for integers, double for other numbers, bool and null; null for invalid text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace MiniJSON
{
	public static class Json
	{
		public static object Deserialize(string json)
		{
			if (json == null)
				return null;
			try {
				using (JsonDocument doc = JsonDocument.Parse(json))
					return ToObject(doc.RootElement);
			}
			catch (JsonException) {
				return null;
			}
		}

		public static string Serialize(object obj)
		{
			using (MemoryStream stream = new MemoryStream()) {
				using (Utf8JsonWriter writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
					Write(writer, obj);
				return Encoding.UTF8.GetString(stream.ToArray());
			}
		}

		static object ToObject(JsonElement el)
		{
			switch (el.ValueKind) {
			case JsonValueKind.Object:
				Dictionary<string, object> dict = new Dictionary<string, object>();
				foreach (JsonProperty p in el.EnumerateObject())
					dict[p.Name] = ToObject(p.Value);
				return dict;
			case JsonValueKind.Array:
				List<object> list = new List<object>();
				foreach (JsonElement item in el.EnumerateArray())
					list.Add(ToObject(item));
				return list;
			case JsonValueKind.String:
				return el.GetString();
			case JsonValueKind.Number:
				string raw = el.GetRawText();
				long l;
				if (raw.IndexOfAny(new char[] {'.', 'e', 'E'}) < 0 && el.TryGetInt64(out l))
					return l;
				return el.GetDouble();
			case JsonValueKind.True:
				return true;
			case JsonValueKind.False:
				return false;
			default:
				return null;
			}
		}

		static void Write(Utf8JsonWriter writer, object value)
		{
			if (value == null) {
				writer.WriteNullValue();
			} else if (value is string) {
				writer.WriteStringValue((string)value);
			} else if (value is bool) {
				writer.WriteBooleanValue((bool)value);
			} else if (value is IDictionary) {
				writer.WriteStartObject();
				foreach (DictionaryEntry e in (IDictionary)value) {
					writer.WritePropertyName(e.Key.ToString());
					Write(writer, e.Value);
				}
				writer.WriteEndObject();
			} else if (value is IEnumerable) {
				writer.WriteStartArray();
				foreach (object item in (IEnumerable)value)
					Write(writer, item);
				writer.WriteEndArray();
			} else if (value is char) {
				writer.WriteStringValue(value.ToString());
			} else if (value is float || value is double || value is decimal) {
				writer.WriteNumberValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
			} else if (value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint || value is long) {
				writer.WriteNumberValue(Convert.ToInt64(value, CultureInfo.InvariantCulture));
			} else if (value is ulong) {
				writer.WriteNumberValue((ulong)value);
			} else {
				writer.WriteStringValue(value.ToString());
			}
		}
	}
}
