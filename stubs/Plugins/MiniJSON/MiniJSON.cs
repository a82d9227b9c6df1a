// Stands in for the two MiniJSON copies the project calls: the global MiniJSON (jsonDecode gives
// Hashtable/ArrayList/string/double/bool, jsonEncode writes them back) and Facebook.MiniJSON.Json
// (Deserialize gives Dictionary<string, object>/List<object>/string/long/double/bool). Both answer
// null for text that is not JSON. Parsing is done by System.Text.Json.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.Json;

public class MiniJSON
{
    public static object jsonDecode(string json) { return Parse(json, true); }

    public static string jsonEncode(object json)
    {
        StringBuilder sb = new StringBuilder();
        Write(sb, json);
        return sb.ToString();
    }

    internal static object Parse(string json, bool hashtables)
    {
        if (json == null) return null;
        try
        {
            // JsonDocument refuses nesting deeper than 64 levels, so such text gives null here,
            // where MiniJSON's own recursive parser reads it.
            using (JsonDocument doc = JsonDocument.Parse(json))
                return Value(doc.RootElement, hashtables);
        }
        catch (JsonException)
        {
            return null;
        }
    }

    static object Value(JsonElement e, bool hashtables)
    {
        switch (e.ValueKind)
        {
            case JsonValueKind.Object:
                IDictionary d = hashtables ? (IDictionary)new Hashtable() : new Dictionary<string, object>();
                foreach (JsonProperty p in e.EnumerateObject()) d[p.Name] = Value(p.Value, hashtables);
                return d;
            case JsonValueKind.Array:
                IList l = hashtables ? (IList)new ArrayList() : new List<object>();
                foreach (JsonElement i in e.EnumerateArray()) l.Add(Value(i, hashtables));
                return l;
            case JsonValueKind.String: return e.GetString();
            case JsonValueKind.Number:
                long n;
                if (!hashtables && e.TryGetInt64(out n)) return n;
                return e.GetDouble();
            case JsonValueKind.True: return true;
            case JsonValueKind.False: return false;
            default: return null;
        }
    }

    static void Write(StringBuilder sb, object value)
    {
        if (value == null) sb.Append("null");
        else if (value is bool) sb.Append((bool)value ? "true" : "false");
        else if (value is IDictionary)
        {
            sb.Append('{');
            bool first = true;
            foreach (DictionaryEntry e in (IDictionary)value)
            {
                if (!first) sb.Append(',');
                first = false;
                Write(sb, e.Key.ToString());
                sb.Append(':');
                Write(sb, e.Value);
            }
            sb.Append('}');
        }
        else if (value is IList)
        {
            sb.Append('[');
            bool first = true;
            foreach (object i in (IList)value)
            {
                if (!first) sb.Append(',');
                first = false;
                Write(sb, i);
            }
            sb.Append(']');
        }
        else if (value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint
            || value is long || value is ulong || value is float || value is double || value is decimal)
            sb.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
        else sb.Append(JsonSerializer.Serialize(value.ToString()));
    }
}

namespace Facebook.MiniJSON
{
    public static class Json
    {
        public static object Deserialize(string json) { return global::MiniJSON.Parse(json, false); }
    }
}
