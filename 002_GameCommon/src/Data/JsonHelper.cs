using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using System.IO;

namespace GameCommon.Data
{
    public static class JsonHelper
    {
        /// <summary>
        /// Polymorphic fields (tank skills, shooting forms) name their class with "$type".
        /// </summary>
        public static readonly JsonSerializerSettings DeserializerSettings = new JsonSerializerSettings
        {
            Converters = { new GoodsJsonConverter(), new RewardItemJsonConverter(), new CharacterAndCountConverter(), new TranslationTableConverter() },
            TypeNameHandling = TypeNameHandling.Auto,
            Binder = JsonSerializationBinder.Instance,
        };

        /// <summary>
        /// A string is JSON text, a Stream is BSON (a root array when T is an array).
        /// </summary>
        public static T DeserializeObjectFromData<T>(object data)
        {
            var stream = data as Stream;
            if (stream == null)
                return JsonConvert.DeserializeObject<T>((string)data, DeserializerSettings);

            using (var reader = new BsonDataReader(stream) { ReadRootValueAsArray = typeof(T).IsArray })
                return JsonSerializer.Create(DeserializerSettings).Deserialize<T>(reader);
        }

        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value, DeserializerSettings);
        }
    }
}
