// Stand-in for the media server's serialization types; the JSON work is done by Newtonsoft.Json.
using System;
using System.IO;
using Newtonsoft.Json;

namespace MediaBrowser.Model.Serialization
{
    /// <summary>
    /// Marks a property that is not serialized.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class IgnoreDataMemberAttribute : Attribute
    {
    }

    public interface IJsonSerializer
    {
        object DeserializeFromString(string json, Type type);

        object DeserializeFromStream(Stream stream, Type type);
    }

    public class NewtonsoftJsonSerializer : IJsonSerializer
    {
        public object DeserializeFromString(string json, Type type) => JsonConvert.DeserializeObject(json, type);

        public object DeserializeFromStream(Stream stream, Type type)
        {
            using (var reader = new JsonTextReader(new StreamReader(stream)))
            {
                return Newtonsoft.Json.JsonSerializer.CreateDefault().Deserialize(reader, type);
            }
        }
    }
}
