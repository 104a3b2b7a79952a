// Part of the ERP stand-in (see ErpServer.cs): the in-memory data and the ERP's filter language.
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace ErpStub;

public class ErpStore
{
    private const string TablePrefix = "Zusatztabelle/";

    private readonly Dictionary<string, List<JsonObject>> _rows = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, string> _keys;
    private readonly Dictionary<string, string[]> _fields;
    private readonly List<JsonObject> _logins;
    private readonly object _gate = new();

    public JsonObject Stammdaten { get; }

    public ErpStore(JsonObject seed)
    {
        _keys = seed["keys"].Deserialize<Dictionary<string, string>>();
        _fields = seed["fields"].Deserialize<Dictionary<string, string[]>>();
        _logins = Rows(seed["logins"]);
        Stammdaten = seed["Stammdaten"].AsObject();
        foreach (var resource in seed["resources"].AsObject())
        {
            _rows[resource.Key] = Rows(resource.Value);
        }
        foreach (var table in seed["tables"].AsObject())
        {
            _rows[TablePrefix + table.Key] = Rows(table.Value);
        }
    }

    /// <summary>
    /// A row as the ERP answers it: a copy holding every field of its resource that the seed
    /// lists, null where unset.
    /// </summary>
    private JsonObject Answer(string resource, JsonObject row)
    {
        var copy = row.DeepClone().AsObject();
        foreach (var field in _fields.GetValueOrDefault(resource) ?? Array.Empty<string>())
        {
            if (!copy.ContainsKey(field))
            {
                copy[field] = null;
            }
        }
        return copy;
    }

    private static List<JsonObject> Rows(JsonNode array) => array.AsArray().Select(row => row.DeepClone().AsObject()).ToList();

    public bool CanLogin(string user, string password, string database) =>
        _logins.Any(login => Text(login["Benutzer"]) == user && Text(login["Passwort"]) == password && Text(login["Datenbank"]) == database);

    public bool Has(string resource) => _rows.ContainsKey(resource);

    /// <summary>The key field: ID for a custom table, else the one the seed names, else {resource}Nr.</summary>
    private string KeyOf(string resource) =>
        resource.StartsWith(TablePrefix, StringComparison.OrdinalIgnoreCase) ? "ID" : _keys.GetValueOrDefault(resource, resource + "Nr");

    public JsonArray List(string resource, string filter, string sort, int? limit, string fields)
    {
        lock (_gate)
        {
            IEnumerable<JsonObject> rows = _rows[resource];
            if (!string.IsNullOrWhiteSpace(filter))
            {
                rows = rows.Where(new FilterParser(filter, this).Parse());
            }
            if (!string.IsNullOrWhiteSpace(sort))
            {
                IOrderedEnumerable<JsonObject> sorted = null;
                foreach (var part in sort.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                {
                    var field = part.TrimStart('-', '+');
                    Func<JsonObject, string> by = row => Read(row, field);
                    sorted = part.StartsWith('-')
                        ? sorted == null ? rows.OrderByDescending(by, ValueComparer.Instance) : sorted.ThenByDescending(by, ValueComparer.Instance)
                        : sorted == null ? rows.OrderBy(by, ValueComparer.Instance) : sorted.ThenBy(by, ValueComparer.Instance);
                }
                rows = sorted;
            }
            if (limit > 0)
            {
                rows = rows.Take(limit.Value);
            }
            var wanted = fields?.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            return new JsonArray(rows.Select(row => wanted == null || wanted.Length == 0
                ? Answer(resource, row)
                : Answer(resource, new JsonObject(row.Where(p => wanted.Contains(p.Key, StringComparer.OrdinalIgnoreCase)).Select(p => KeyValuePair.Create(p.Key, p.Value?.DeepClone()))))).ToArray());
        }
    }

    public JsonObject Get(string resource, string id)
    {
        lock (_gate)
        {
            var row = Find(resource, id);
            return row == null ? null : Answer(resource, row);
        }
    }

    private JsonObject Find(string resource, string id) => _rows[resource].FirstOrDefault(row => Text(row[KeyOf(resource)]) == id);

    /// <summary>
    /// Adds a row under the key it carries, or under the next free number when it carries none.
    /// Null when the key is taken. A new document without a date gets today's.
    /// </summary>
    public JsonObject Add(string resource, JsonObject row, out string key)
    {
        lock (_gate)
        {
            var keyField = KeyOf(resource);
            var rows = _rows[resource];
            key = Text(row[keyField]);
            if (string.IsNullOrEmpty(key) || key == "0")
            {
                long next = rows.Select(r => long.TryParse(Text(r[keyField]), out var n) ? n : 0).DefaultIfEmpty(0).Max() + 1;
                bool textKeys = rows.Any(r => r[keyField]?.GetValueKind() == JsonValueKind.String);
                row[keyField] = textKeys ? JsonValue.Create(next.ToString()) : JsonValue.Create(next);
                key = next.ToString();
            }
            else if (Find(resource, key) != null)
            {
                return null;
            }
            if (resource.Equals("Dokument", StringComparison.OrdinalIgnoreCase) && string.IsNullOrEmpty(Text(row["Datum"])))
            {
                row["Datum"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            rows.Add(row);
            return Answer(resource, row);
        }
    }

    /// <summary>
    /// PUT replaces the row, PATCH merges the given fields into it (Zusatzfelder field by field);
    /// the key stays. False when there is no such row.
    /// </summary>
    public bool Update(string resource, string id, JsonObject body, bool merge)
    {
        lock (_gate)
        {
            var row = Find(resource, id);
            if (row == null)
            {
                return false;
            }
            var keyField = KeyOf(resource);
            body[keyField] = row[keyField].DeepClone();
            if (!merge)
            {
                var rows = _rows[resource];
                rows[rows.IndexOf(row)] = body;
                return true;
            }
            foreach (var field in body.ToList())
            {
                if (field.Key == "Zusatzfelder" && field.Value is JsonObject extra && row["Zusatzfelder"] is JsonObject stored)
                {
                    foreach (var value in extra.ToList())
                    {
                        stored[value.Key] = value.Value?.DeepClone();
                    }
                }
                else
                {
                    row[field.Key] = field.Value?.DeepClone();
                }
            }
            return true;
        }
    }

    /// <summary>
    /// A field's value as text: Z_ fields are read from Zusatzfelder, and an object stands for
    /// its key (the key field of the resource of that name, else its first ...Nr field).
    /// </summary>
    public string Read(JsonObject row, string field)
    {
        var node = field.StartsWith("Z_") && row["Zusatzfelder"] is JsonObject extra && extra.ContainsKey(field) ? extra[field] : row[field];
        if (node is JsonObject nested)
        {
            var key = _keys.TryGetValue(field, out var k) && nested.ContainsKey(k) ? k
                : nested.Select(p => p.Key).FirstOrDefault(p => p.EndsWith("Nr")) ?? nested.Select(p => p.Key).FirstOrDefault();
            return key == null ? null : Text(nested[key]);
        }
        return Text(node);
    }

    private static string Text(JsonNode node) => node switch
    {
        null => null,
        JsonValue value when value.GetValueKind() == JsonValueKind.True => "true",
        JsonValue value when value.GetValueKind() == JsonValueKind.False => "false",
        JsonValue value => value.ToString(),
        _ => node.ToJsonString(),
    };

    /// <summary>
    /// == and != of the filter: true/1 and false/0 are alike, an unset field reads as 0/false,
    /// numbers and dates compare by value, anything else as exact text.
    /// </summary>
    public static bool Same(string field, string value)
    {
        string a = Flag(field), b = Flag(value);
        if (a == "" && b == "0")
        {
            return true;
        }
        var number = NumberStyles.Number;
        var culture = CultureInfo.InvariantCulture;
        if (decimal.TryParse(a, number, culture, out var x) && decimal.TryParse(b, number, culture, out var y))
        {
            return x == y;
        }
        if (a.Contains('-') && b.Contains('-') && DateTime.TryParse(a, culture, DateTimeStyles.None, out var d) && DateTime.TryParse(b, culture, DateTimeStyles.None, out var e))
        {
            return d == e;
        }
        return a == b;

        static string Flag(string s) => s == null ? "" : s.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : s.Equals("false", StringComparison.OrdinalIgnoreCase) ? "0" : s;
    }

    /// <summary>Sorts numbers by value and other text ordinally, nulls first.</summary>
    private class ValueComparer : IComparer<string>
    {
        public static readonly ValueComparer Instance = new();

        public int Compare(string a, string b) =>
            decimal.TryParse(a, NumberStyles.Number, CultureInfo.InvariantCulture, out var x) && decimal.TryParse(b, NumberStyles.Number, CultureInfo.InvariantCulture, out var y)
                ? x.CompareTo(y)
                : string.CompareOrdinal(a, b);
    }

    /// <summary>
    /// The filter language: Field==value, Field!=value, Field@=value (contains, any case); ","
    /// is AND, "|" is OR (AND binds first), parentheses group; values bare or in ' or " quotes.
    /// </summary>
    private class FilterParser
    {
        private readonly string _text;
        private readonly ErpStore _store;
        private int _at;

        public FilterParser(string text, ErpStore store)
        {
            _text = text;
            _store = store;
        }

        public Func<JsonObject, bool> Parse()
        {
            var filter = Or();
            Skip();
            if (_at < _text.Length)
            {
                throw new BadHttpRequestException($"Unexpected '{_text[_at]}' at {_at} in the filter");
            }
            return filter;
        }

        private Func<JsonObject, bool> Or()
        {
            var left = And();
            while (Next('|'))
            {
                var a = left;
                var b = And();
                left = row => a(row) || b(row);
            }
            return left;
        }

        private Func<JsonObject, bool> And()
        {
            var left = Term();
            while (Next(','))
            {
                var a = left;
                var b = Term();
                left = row => a(row) && b(row);
            }
            return left;
        }

        private Func<JsonObject, bool> Term()
        {
            if (Next('('))
            {
                var inner = Or();
                if (!Next(')'))
                {
                    throw new BadHttpRequestException("Missing ')' in the filter");
                }
                return inner;
            }
            Skip();
            int start = _at;
            while (_at < _text.Length && (char.IsLetterOrDigit(_text[_at]) || _text[_at] == '_' || _text[_at] == '.'))
            {
                _at++;
            }
            var field = _text[start.._at];
            var op = _at + 2 <= _text.Length ? _text.Substring(_at, 2) : "";
            if (field == "" || (op != "==" && op != "!=" && op != "@="))
            {
                throw new BadHttpRequestException($"Expected a condition at {start} in the filter");
            }
            _at += 2;
            var value = Value();
            var store = _store;
            return op switch
            {
                "==" => row => Same(store.Read(row, field), value),
                "!=" => row => !Same(store.Read(row, field), value),
                _ => row => (store.Read(row, field) ?? "").Contains(value, StringComparison.OrdinalIgnoreCase),
            };
        }

        private string Value()
        {
            Skip();
            if (_at < _text.Length && (_text[_at] == '\'' || _text[_at] == '"'))
            {
                int end = _text.IndexOf(_text[_at], _at + 1);
                if (end < 0)
                {
                    throw new BadHttpRequestException("Unclosed quote in the filter");
                }
                var quoted = _text[(_at + 1)..end];
                _at = end + 1;
                return quoted;
            }
            int start = _at;
            while (_at < _text.Length && _text[_at] != ',' && _text[_at] != '|' && _text[_at] != ')')
            {
                _at++;
            }
            return _text[start.._at].Trim();
        }

        private bool Next(char c)
        {
            Skip();
            if (_at < _text.Length && _text[_at] == c)
            {
                _at++;
                return true;
            }
            return false;
        }

        private void Skip()
        {
            while (_at < _text.Length && char.IsWhiteSpace(_text[_at]))
            {
                _at++;
            }
        }
    }
}
