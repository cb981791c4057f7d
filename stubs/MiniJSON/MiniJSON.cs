/*
 * Stands in for the class form of MiniJSON (a global class MiniJSON with jsonEncode and jsonDecode).
 * Parsing and writing are handed on to System.Text.Json. jsonDecode gives Hashtable for objects,
 * ArrayList for arrays, string, double for every number, bool and null; null for invalid text.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

public class MiniJSON
{
	public static object jsonDecode(string json)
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

	public static string jsonEncode(object json)
	{
		using (MemoryStream stream = new MemoryStream()) {
			using (Utf8JsonWriter writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
				Write(writer, json);
			return Encoding.UTF8.GetString(stream.ToArray());
		}
	}

	static object ToObject(JsonElement el)
	{
		switch (el.ValueKind) {
		case JsonValueKind.Object:
			Hashtable table = new Hashtable();
			foreach (JsonProperty p in el.EnumerateObject())
				table[p.Name] = ToObject(p.Value);
			return table;
		case JsonValueKind.Array:
			ArrayList list = new ArrayList();
			foreach (JsonElement item in el.EnumerateArray())
				list.Add(ToObject(item));
			return list;
		case JsonValueKind.String:
			return el.GetString();
		case JsonValueKind.Number:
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
		} else if (value is IList) {
			writer.WriteStartArray();
			foreach (object item in (IList)value)
				Write(writer, item);
			writer.WriteEndArray();
		} else if (value is char) {
			writer.WriteStringValue(value.ToString());
		} else {
			// A value that cannot be converted to double throws here, while the MiniJSON class
			// makes jsonEncode return null.
			writer.WriteNumberValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
		}
	}
}
