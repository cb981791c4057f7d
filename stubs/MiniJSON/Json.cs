/*
 * Stands in for the namespace form of MiniJSON (MiniJSON.Json). Parsing is handed on to
 * System.Text.Json. Deserialize (the one member the game calls) gives Dictionary<string,object> for objects, List<object> for arrays,
 * string, long for integers, double for other numbers, bool and null; null for invalid text.
 */
using System.Collections;
using System.Collections.Generic;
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
	}
}
