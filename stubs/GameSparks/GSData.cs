// Stand-in for the GameSparks SDK's JSON-like data (GameSparks.Core GSData, GSRequestData, GSJson):
// written from the game's callers; a GSData is a view on a dictionary of parsed JSON values.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GameSparks.Core
{
    /// <summary>
    /// JSON object data: values are strings, numbers, booleans, nested dictionaries or GSData, and
    /// lists. Backed by the dictionary in <c>_data</c> (GSDataExtensions in the game reads it by name).
    /// </summary>
    public class GSData
    {
        protected readonly IDictionary<string, object> _data;

        public GSData()
            : this(new Dictionary<string, object>())
        {
        }

        public GSData(IDictionary<string, object> data)
        {
            _data = data ?? new Dictionary<string, object>();
        }

        public IDictionary<string, object> BaseData
        {
            get { return _data; }
        }

        public string JSON
        {
            get { return GSJson.To(_data); }
        }

        public bool ContainsKey(string name)
        {
            return _data.ContainsKey(name);
        }

        public string GetString(string name)
        {
            object value;
            if (!_data.TryGetValue(name, out value) || value == null)
            {
                return null;
            }
            if (value is string text)
            {
                return text;
            }
            if (value is bool flag)
            {
                return flag ? "true" : "false";
            }
            if (value is System.IConvertible)
            {
                return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            return GSJson.To(value);
        }

        public bool? GetBoolean(string name)
        {
            object value;
            if (!_data.TryGetValue(name, out value) || value == null)
            {
                return null;
            }
            if (value is bool flag)
            {
                return flag;
            }
            if (value is string text)
            {
                bool parsed;
                return bool.TryParse(text, out parsed) ? parsed : (bool?)null;
            }
            return null;
        }

        public long? GetLong(string name)
        {
            object value;
            if (!_data.TryGetValue(name, out value) || value == null || value is bool)
            {
                return null;
            }
            try
            {
                return System.Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        public int? GetInt(string name)
        {
            var value = GetLong(name);
            return value.HasValue ? (int)value.Value : (int?)null;
        }

        public GSData GetGSData(string name)
        {
            object value;
            if (!_data.TryGetValue(name, out value))
            {
                return null;
            }
            return AsGSData(value);
        }

        public List<GSData> GetGSDataList(string name)
        {
            object value;
            if (!_data.TryGetValue(name, out value) || !(value is System.Collections.IEnumerable) || value is string)
            {
                return null;
            }
            var list = new List<GSData>();
            foreach (var item in (System.Collections.IEnumerable)value)
            {
                var data = AsGSData(item);
                if (data != null)
                {
                    list.Add(data);
                }
            }
            return list;
        }

        internal static GSData AsGSData(object value)
        {
            if (value is GSData data)
            {
                return data;
            }
            if (value is IDictionary<string, object> dictionary)
            {
                return new GSData(dictionary);
            }
            return null;
        }
    }

    /// <summary>
    /// Data that the client fills and sends with a request (script data, attributes).
    /// </summary>
    public class GSRequestData : GSData
    {
        public GSRequestData()
        {
        }

        public GSRequestData(string json)
            : base(GSJson.From(json) as IDictionary<string, object>)
        {
        }

        public GSRequestData AddString(string name, string value)
        {
            _data[name] = value;
            return this;
        }

        public GSRequestData AddBoolean(string name, bool value)
        {
            _data[name] = value;
            return this;
        }

        public GSRequestData AddJSONStringAsObject(string name, string json)
        {
            _data[name] = GSJson.From(json);
            return this;
        }
    }

    /// <summary>
    /// Converts between JSON text and plain values (dictionaries, lists, strings, numbers,
    /// booleans).
    /// </summary>
    public static class GSJson
    {
        public static object From(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            using (var reader = new JsonTextReader(new System.IO.StringReader(json)) { DateParseHandling = DateParseHandling.None })
            {
                return Plain(JToken.ReadFrom(reader));
            }
        }

        public static string To(object value)
        {
            return JsonConvert.SerializeObject(Unwrap(value));
        }

        static object Plain(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    var dictionary = new Dictionary<string, object>();
                    foreach (var property in ((JObject)token).Properties())
                    {
                        dictionary[property.Name] = Plain(property.Value);
                    }
                    return dictionary;
                case JTokenType.Array:
                    return ((JArray)token).Select(Plain).ToList();
                case JTokenType.Null:
                case JTokenType.Undefined:
                    return null;
                default:
                    return ((JValue)token).Value;
            }
        }

        /// <summary>
        /// Replaces GSData by its dictionary, recursively, so the serializer sees plain values.
        /// </summary>
        internal static object Unwrap(object value)
        {
            if (value is GSData data)
            {
                value = data.BaseData;
            }
            if (value is IDictionary<string, object> dictionary)
            {
                var plain = new Dictionary<string, object>();
                foreach (var pair in dictionary)
                {
                    plain[pair.Key] = Unwrap(pair.Value);
                }
                return plain;
            }
            if (value is System.Collections.IList list)
            {
                var plain = new List<object>();
                foreach (var item in list)
                {
                    plain.Add(Unwrap(item));
                }
                return plain;
            }
            return value;
        }
    }
}
