/*
 * Lets Json.NET read and write Goods as a single string in the text form used by Goods.ToString
 * and Goods.TryParse.
 */
using Newtonsoft.Json;

namespace GameCommon.Data
{
    public class GoodsJsonConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(value.ToString());
        }

        public override object ReadJson(JsonReader reader,
            System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Non-string tokens and empty strings yield null instead of a Goods; text that fails
            // to parse throws, with that text appended to the message.
            if (reader.TokenType != JsonToken.String) return null;

            string str = (string)serializer.Deserialize(reader, typeof(string));
            if (string.IsNullOrEmpty(str))
                return null;

            Goods goods;
            if (Goods.TryParse(str, out goods)) return goods;
            throw new System.Exception("GoodsJsonConverter:" + str);
        }

        public override bool CanConvert(System.Type objectType)
        {
            return objectType == typeof(Goods);
        }
    }
}
