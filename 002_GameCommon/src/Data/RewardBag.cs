/*
 * A reward bag is a named list of RewardItems in a table keyed by Id. RewardItemJsonConverter
 * stores each item in JSON as a two-element array of its Goods and its probability.
 */
namespace GameCommon.Data
{
	using TemplateTable;
	using Newtonsoft.Json;
	using System;


	public class RewardBag
	{
		[EidCategory(EidHelper.Category.RewardBag)] public int Id;
		public string Name;
		public RewardItem[] Rewards;

		public static RewardBagTable Table;
	}

	public class RewardBagTable : TemplateTable<int, RewardBag> { }

    public class RewardItemJsonConverter : JsonConverter
    {
		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			var item = (RewardItem)value;
			writer.WriteStartArray();
			serializer.Serialize(writer, item.Goods);
			serializer.Serialize(writer, item.Probability);
			writer.WriteEndArray();
		}

		/// <summary>
		/// A token other than an array start yields null. After Goods and Probability are read, the
		/// next token must close the array, so an array with more than two elements throws. For
		/// example, [goods, 0.25] reads back with Probability 0.25.
		/// </summary>
		public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
		{
			if (reader.TokenType != JsonToken.StartArray)
				return null;

			var item = new RewardItem();

			reader.Read();
			item.Goods = (Goods)serializer.Deserialize(reader, typeof(Goods));

			reader.Read();
			item.Probability = (float)serializer.Deserialize(reader, typeof(float));

            reader.Read();
			if (reader.TokenType != JsonToken.EndArray)
				throw new Exception("RewardItem");
            
            return item;
        }

		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(RewardItem);
		}
	}
}
