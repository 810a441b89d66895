/*
 * Serializes CharacterAndCount as a two-element JSON array [Id, Count] instead of an object, and
 * reads that array form back.
 */
using GameCommon.Data;
using GameCommon.Utility;
using Newtonsoft.Json;
using System;
using System.Runtime.CompilerServices;

namespace GameCommon.Data
{
    public class CharacterAndCountConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var item = (CharacterAndCount)value;
            writer.WriteStartArray();
            serializer.Serialize(writer, item.Id);
            serializer.Serialize(writer, item.Count);
            writer.WriteEndArray();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Any token other than an array start yields null, and the reader is not advanced.
            if (reader.TokenType != JsonToken.StartArray)
                return null;            

            var item = new CharacterAndCount();
            int index = 0;
            // Elements are read as ints by position: [1201, 3] gives Id 1201 and Count 3. Extra
            // elements are consumed and dropped, and missing ones leave the field at its default.
            while(reader.Read() && reader.TokenType != JsonToken.EndArray)
            {
                var value = (int)serializer.Deserialize(reader, typeof(int));

                if (index == 0)
                    item.Id = value;
                else if(index == 1)
                    item.Count = value;                

                ++index;
            }

            return item;
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(CharacterAndCount);
        }
    }
    

}
