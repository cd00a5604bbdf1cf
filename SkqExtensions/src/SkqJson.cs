using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;

namespace SkqExtensions
{
    /// <summary>JSON in and out of the models (Newtonsoft.Json).</summary>
    public static class SkqJson
    {
        public static string ToJson(this object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T ToModel<T>(this string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>Reads the text as TIn and carries it over into TOut through its JSON.</summary>
        public static TOut ToModel<TIn, TOut>(this string json)
        {
            return ToModel<TOut>(ToJson(ToModel<TIn>(json)));
        }

        /// <summary>Text is read as JSON; any other object is carried over through its JSON.</summary>
        public static T ObjectToModel<T>(this object obj)
        {
            if (obj == null) return default(T);
            if (obj is T t) return t;
            return ToModel<T>(obj is string s ? s : ToJson(obj));
        }

        /// <summary>A JSON array of objects as a table (one column per property); null when the text is no such array.</summary>
        public static DataTable ToTable(this string json)
        {
            if (string.IsNullOrWhiteSpace(json) || !json.TrimStart().StartsWith("[")) return null;
            try { return JsonConvert.DeserializeObject<DataTable>(json); }
            catch (JsonException) { return null; }
        }

        /// <summary>A JSON array as a list of T.</summary>
        public static List<T> ToList<T>(this string json)
        {
            return JsonConvert.DeserializeObject<List<T>>(json);
        }
    }
}
