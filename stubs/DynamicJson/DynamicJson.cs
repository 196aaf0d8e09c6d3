// Stand-in for the DynamicJson library (namespace Codeplex.Data), which is not served here.
// Only Parse is given; the parsing is handed to Newtonsoft.Json. The result is read through
// dynamic: objects by member name or string key, arrays by int index, foreach over an object
// gives pairs with Key and Value, over an array its elements; strings, numbers, booleans and
// null come back as plain .NET values. A missing member or key fails with a RuntimeBinderException.
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Codeplex.Data
{
    public sealed class DynamicJson : DynamicObject, IEnumerable
    {
        private readonly JToken token;

        private DynamicJson(JToken token)
        {
            this.token = token;
        }

        public static dynamic Parse(string json)
        {
            // 日付らしい文字列も文字列のまま
            using (JsonTextReader reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
            {
                return ToValue(JToken.Load(reader));
            }
        }

        private static object ToValue(JToken value)
        {
            if (value is JValue v)
            {
                return v.Value;
            }
            return new DynamicJson(value);
        }

        private bool TryGet(object key, out object result)
        {
            result = null;
            JToken value = null;
            if (token is JObject obj && key is string name)
            {
                value = obj.Property(name)?.Value;
            }
            else if (token is JArray array && key is int index && index >= 0 && index < array.Count)
            {
                value = array[index];
            }
            if (value == null)
            {
                return false;
            }
            result = ToValue(value);
            return true;
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            return TryGet(binder.Name, out result);
        }

        public override bool TryGetIndex(GetIndexBinder binder, object[] indexes, out object result)
        {
            result = null;
            return indexes.Length == 1 && TryGet(indexes[0], out result);
        }

        public IEnumerator GetEnumerator()
        {
            if (token is JObject obj)
            {
                foreach (JProperty p in obj.Properties())
                {
                    yield return new KeyValuePair<string, object>(p.Name, ToValue(p.Value));
                }
            }
            else
            {
                foreach (JToken t in token)
                {
                    yield return ToValue(t);
                }
            }
        }

        public override string ToString()
        {
            return token.ToString(Formatting.None);
        }
    }
}
