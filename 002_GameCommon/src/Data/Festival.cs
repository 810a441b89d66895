/*
 * Festival describes a timed event: a StartTime-to-EndTime window, optionally narrowed to weekly
 * slots matched by weekday and time of day, plus a country list. GetOpenWeekTime does the time
 * matching, and IsOpen and GetLeftTimeUntilClose build on it. Load reads the JSON "Type" field,
 * resolves it to the class named "GameCommon.Data.Festival" plus that value, creates an instance
 * and then populates it from the same JSON, so subclass properties are filled too. Validate yields
 * errors lazily, and subclasses override it and chain base.Validate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GameCommon.Data
{
	public class Festival
	{
		/// <summary>
		/// Validate yields one of these for each failed rule, naming the properties it concerns.
		/// </summary>
		public class ValidationResult
		{
			public string ErrorMessage;
			public string[] PropertyNames;
		}

		public int Id { get; set; }

		public string Name { get; set; }

		public string Type { get; set; }

		public DateTime StartTime { get; set; }

		public DateTime EndTime { get; set; }

		/// <summary>
		/// Null means open at every moment of the window. An empty list means never open.
		/// </summary>
		public List<WeekTime> WeekTimes { get; set; }

		public List<string> Countries { get; set; }

		public bool IsOpen(DateTime time)
		{
			return GetOpenWeekTime(time).HasValue;
		}

		public bool IsCountryOpen(string country)
		{
			return Countries != null && Countries.Contains(country);
		}

		/// <summary>
		/// Returns the first slot, in list order, that matches. A null field in a slot matches
		/// anything, starts are inclusive and ends are exclusive. Example: for slot {Monday, 10:00,
		/// 12:00}, Monday 11:30 matches but Monday 12:00 does not.
		/// </summary>
		public WeekTime? GetOpenWeekTime(DateTime time)
		{
			// Outside the overall window nothing is open, whatever the slots say.
			if (time < StartTime || time >= EndTime)
				return null;

			if (WeekTimes == null)
				return s_wholeTime;

			var day = time.DayOfWeek;
			var timeOfDay = time.TimeOfDay;

			foreach (var weekTime in WeekTimes)
			{
				if (weekTime.Day != null && weekTime.Day != day)
					continue;

				if (weekTime.StartTime != null && timeOfDay < weekTime.StartTime.Value)
					continue;

				if (weekTime.EndTime != null && timeOfDay >= weekTime.EndTime.Value)
					continue;

				return weekTime;
			}

			return null;
		}

		/// <summary>
		/// For a slot with an EndTime, the result is that end minus the time of day: a 12:00 end at
		/// 11:30 gives 30 minutes. With no EndTime but a Day, it counts to midnight: 22:00 gives 2
		/// hours. With neither, it counts to the festival's EndTime.
		/// </summary>
		public TimeSpan? GetLeftTimeUntilClose(DateTime time)
		{
			var weekTime = GetOpenWeekTime(time);
			if (weekTime == null)
				return null;

			if (weekTime.Value.EndTime == null)
			{
				if (weekTime.Value.Day != null)
				{
					return new TimeSpan(24, 0, 0) - time.TimeOfDay;
				}
				else
				{
					return EndTime - time;
				}
			}

			return weekTime.Value.EndTime.Value - time.TimeOfDay;
		}

		/// <summary>
		/// Shared slot with every field null. It is a struct, so callers get a copy.
		/// </summary>
		private static readonly WeekTime s_wholeTime = new WeekTime();

		public struct WeekTime
		{
			public DayOfWeek? Day { get; set; }

			public TimeSpan? StartTime { get; set; }

			public TimeSpan? EndTime { get; set; }
		}

		protected ValidationResult ValidateSingle(string errorMessage, string[] propertyNames)
		{
			return new ValidationResult() { ErrorMessage = errorMessage, PropertyNames = propertyNames };
		}

		/// <summary>
		/// An iterator: nothing is checked until the result is enumerated. Errors come in the order
		/// Id, Name, Type, window, WeekTimes.
		/// </summary>
		public virtual IEnumerable<ValidationResult> Validate()
		{
			if (Id <= 0)
			{
				yield return new ValidationResult() { ErrorMessage = "ID는 0보다 큰 정수입니다.", PropertyNames = new[] { "Id" } };
			}

			// A name of only whitespace also fails.
			if (Name == null || string.IsNullOrEmpty(Name.Trim()))
			{
				yield return new ValidationResult() { ErrorMessage = "이름을 입력해 주세요.", PropertyNames = new[] { "Name" } };
			}

			if (string.IsNullOrEmpty(Type))
			{
				yield return new ValidationResult() { ErrorMessage = "존재하지 않는 이벤트 종류입니다.", PropertyNames = new[] { "Type" } };
			}
			else
			{
				// The type is checked by actually resolving and instantiating it, the same steps
				// Load uses, so a type that passes here can be loaded.
				var type = GetFestivalType(Type);
				if (type == null || CreateFestival(type) == null)
				{
					yield return new ValidationResult() { ErrorMessage = "존재하지 않는 이벤트 종류입니다.", PropertyNames = new[] { "Type" } };
				}
			}

			if(StartTime >= EndTime)
			{
				yield return new ValidationResult() { ErrorMessage = "시작시간은 종료시간 보다 이전이어야 합니다.", PropertyNames = new[] { "StartTime", "EndTime" } };
			}

			if (WeekTimes != null)
			{
				// If any slot has a start at or after its end, only this error is given and the
				// overlap check is skipped.
				if (WeekTimes.Any(t => t.StartTime != null && t.EndTime != null && t.StartTime.Value >= t.EndTime.Value))
				{
					yield return new ValidationResult() { ErrorMessage = "시작시간은 종료시간 보다 이전이어야 합니다.", PropertyNames = new[] { "WeekTimes" } };
				}
				else
				{
					var overlap = false;
					// Compares every pair i<j once. Slots on different days never clash, and a
					// null Day clashes with any day.
					for (var i = 0; i < WeekTimes.Count - 1; ++i)
					{
						var ti = WeekTimes[i];
						for (var j = i + 1; j < WeekTimes.Count; ++j)
						{
							var tj = WeekTimes[j];

							if (ti.Day == null || tj.Day == null || ti.Day == tj.Day)
							{
								// Two slots are apart only when one starts at or after the other
								// ends. A missing bound counts as unbounded, so it never proves
								// them apart. Example: Mon 10-12 and Mon 12-14 are apart because
								// 12>=12. Mon 10-open and Mon 12-14 overlap.
								var left = (tj.StartTime != null && ti.EndTime != null) && (tj.StartTime.Value >= ti.EndTime.Value);
								var right = (ti.StartTime != null && tj.EndTime != null) && (ti.StartTime.Value >= tj.EndTime.Value);

								if (!(left || right))
								{
									overlap = true;
									break;
								}
							}
						}

						// One overlap is enough, and only a single error is reported.
						if (overlap)
							break;
					}

					if(overlap)
					{
						yield return new ValidationResult() { ErrorMessage = "중복되는 구간이 있습니다.", PropertyNames = new[] { "WeekTimes" } };
					}
				}
			}
		}

		/// <summary>
		/// Throws if Type is missing, cannot be resolved, or cannot be instantiated as a Festival.
		/// Populate then fills the concrete instance, so subclass properties are set.
		/// </summary>
		public static Festival Load(JObject json)
		{
			var serializer = JsonSerializer.Create(JsonHelper.DeserializerSettings);

			JToken typeToken;
			if (!json.TryGetValue("Type", out typeToken))
				throw new Exception("Type required.");

			var typeName = typeToken.Value<string>();
			var festivalType = GetFestivalType(typeName);
			if (festivalType == null)
				throw new Exception("Unknown type: " + typeName);

			var festival = CreateFestival(festivalType);
			if (festival == null)
				throw new Exception("Non-Festival type: " + typeName);

			using (var reader = new JTokenReader(json))
			{
				serializer.Populate(reader, festival);
			}

			return festival;
		}

		private static Type GetFestivalType(string typeName)
		{
			try
			{
				// For example, "AppQuitPopup" gives GameCommon.Data.FestivalAppQuitPopup. A name
				// that is not found, or any exception, gives null.
				return System.Type.GetType(string.Concat("GameCommon.Data.Festival", typeName));
			}
			catch(Exception)
			{
				return null;
			}
		}

		private static Festival CreateFestival(Type festivalType)
		{
			try
			{
				// A type that is not a Festival, or that has no parameterless constructor, throws
				// here and becomes null.
				return (Festival)Activator.CreateInstance(festivalType);
			}
			catch(Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Any element that is not an object, or any bad festival, throws and discards the whole
		/// list.
		/// </summary>
		public static List<Festival> LoadList(JArray json)
		{
			var list = new List<Festival>();

			foreach (var token in json)
			{
				var objJson = token as JObject;
				if(objJson == null)
					throw new Exception("JObject required.");

				var festival = Load(objJson);
				list.Add(festival);
			}

			return list;
		}

	}
}
