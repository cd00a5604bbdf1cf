/*
 * Both methods pass straight to JsonConvert with its default settings, so no serializer options
 * are set here.
 */
using Newtonsoft.Json;

namespace ZnDatabaseConnection.Json
{
    /// <summary>Objects to JSON text and back.</summary>
    public static class JsonHelper
    {
        public static string ObjectToJson(object value) => JsonConvert.SerializeObject(value);

        public static T JsonToObject<T>(string json) => JsonConvert.DeserializeObject<T>(json);
    }
}
