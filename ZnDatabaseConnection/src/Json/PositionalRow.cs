using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZnDatabaseConnection.Json
{
    /// <summary>
    /// A request body built positionally: the names of the derived class's constructor parameters, with the values
    /// given, become its JSON fields in that order.
    /// </summary>
    public abstract class PositionalRow
    {
        [JsonExtensionData]
        protected IDictionary<string, object> Fields { get; } = new Dictionary<string, object>();

        protected PositionalRow(params object[] values)
        {
            var parameters = GetType().GetConstructors()[0].GetParameters();
            for (int i = 0; i < values.Length; i++)
                Fields[parameters[i].Name] = values[i];
        }
    }
}
