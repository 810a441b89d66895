/*
 * Loads the sample JSON tables from the data folder next to the test binaries into the game data,
 * throwing with the table name if one fails, then loads the festival table separately through
 * FestivalManager.
 */
using System;
using System.IO;
using GameCommon.Data;
using Newtonsoft.Json.Linq;

namespace GameCommon.Tests
{
    // example/data 의 샘플 데이터를 읽는다. 테스트가 정적 데이터를 바꾸므로 매번 새로 읽는다.
    public static class TestData
    {
        public static string Read(string name)
        {
            return File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", name + ".json"));
        }

        public static void Load()
        {
            var loader = new DataLoader
            {
                OnLoad = name => Tuple.Create<object, object>(Read(name), null),
                OnError = (name, e) => throw new Exception("load failed: " + name, e),
            };
            loader.Load(false);
            FestivalManager.Instance.SetData(JArray.Parse(Read("Festival")));
        }
    }
}
