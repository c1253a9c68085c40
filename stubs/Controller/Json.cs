// Stand-in for the Controller library's JSON values (the maker's library can't be had here): the
// parsing is handed on to Newtonsoft.Json.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Controller
{
    public static class Json
    {
        /// <summary>
        /// Gives an ArrayValue for an array, an ObjectValue for an object, a double for a number,
        /// and a string, bool or null for the other values.
        /// </summary>
        public static object Parse(string text)
        {
            return ToValue(Read(text));
        }

        /// <summary>
        /// Reads text as JSON, leaving strings that look like dates as strings.
        /// </summary>
        internal static JToken Read(string text)
        {
            using (JsonTextReader reader = new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None })
            {
                return JToken.ReadFrom(reader);
            }
        }

        private static object ToValue(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Array:
                    return new ArrayValue(token.Select(ToValue).ToArray());
                case JTokenType.Object:
                    return new ObjectValue(((JObject)token).Properties().ToDictionary(p => p.Name, p => ToValue(p.Value)));
                case JTokenType.Integer:
                case JTokenType.Float:
                    return token.Value<double>();
                default:
                    return ((JValue)token).Value;
            }
        }
    }

    public sealed class ArrayValue
    {
        public readonly object[] Value;

        public ArrayValue(object[] value)
        {
            Value = value;
        }

        public object this[int index]
        {
            get { return Value[index]; }
        }
    }

    public sealed class ObjectValue
    {
        public readonly Dictionary<string, object> Value;

        public ObjectValue(Dictionary<string, object> value)
        {
            Value = value;
        }

        public object this[string key]
        {
            get { return Value[key]; }
        }
    }
}
