using ZnDatabaseConnection.Json;

namespace ZnDatabaseConnection.ZnPub
{
    /// <summary>The JSON helpers under the name the older callers use.</summary>
    public static class Json
    {
        public static string ToJson(object value) => JsonHelper.ObjectToJson(value);

        public static T ToModel<T>(string json) => JsonHelper.JsonToObject<T>(json);
    }
}
