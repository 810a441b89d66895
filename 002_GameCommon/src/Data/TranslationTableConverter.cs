/*
 * Converts a TranslationTable to and from a JSON object. The integer keys are written as property
 * names in text form, and the string values are written as the property values.
 */
using System;
using System.Collections.Generic;
using Core.Utility;
using Newtonsoft.Json;

namespace GameCommon.Data
{
	public class TranslationTableConverter : JsonConverter
	{
		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			var translationTable = (TranslationTable)value;

			writer.WriteStartObject();

			foreach (var pair in translationTable.Table)
			{
				writer.WritePropertyName(pair.Key.ToString());
				serializer.Serialize(writer, pair.Value);
			}

			writer.WriteEndObject();
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// Any token other than an object start yields null instead of an empty table.
			if (reader.TokenType != JsonToken.StartObject)
				return null;

			var translationTable = new TranslationTable();
			translationTable.Table = new Dictionary<int, string>();

			while (reader.Read() && reader.TokenType != JsonToken.EndObject)
			{
				// property name
				var key = int.Parse((string)reader.Value);

				// property value
				reader.Read();
				var value = (string)serializer.Deserialize(reader, typeof(string));

				// A repeated key makes Dictionary.Add throw instead of overwriting.
				translationTable.Table.Add(key, value);
			}

			return translationTable;
		}

		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(TranslationTable);
		}
	}
}
