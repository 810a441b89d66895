/*
 * Loads every game data table from text or binary payloads supplied by the host, and can later
 * apply patches to those tables. The host sets OnLoad, which takes a data name and returns a base
 * payload and an optional patch payload. It also sets OnError, which is told which data name was
 * being loaded when something threw. Load reads GameRule and WordCheckList first, then builds each
 * table type through LoadTableGeneric, which is called by reflection so one generic routine serves
 * all types. Each table is stored in its type's static Table field and in DataTables under
 * "<TypeName>Table", the name that Patch uses later.
 */
using GameCommon.Data;
using GameCommon.Model;
using GameCommon.Utility;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using TemplateTable;
using Newtonsoft.Json;

namespace GameCommon.Data
{
    public class DataLoader
    {
        /// <summary>
        /// Item1 and Item2 may each be a JSON string or a Stream; any other value, including null,
        /// is ignored for that slot.
        /// </summary>
        public Func<string, System.Tuple<object, object>> OnLoad; // (jsonText, jsonPatchText)
        public Action<string, Exception> OnError;

        /// <summary>
        /// Name of the most recent LoadData request, kept so that OnError can report which data
        /// failed.
        /// </summary>
        string _lastDataName = string.Empty;

        /// <summary>
        /// Static, so every loader instance shares and replaces the same set of tables.
        /// </summary>
        private static readonly Dictionary<string, ITemplateTable<int>> _dataTables = new Dictionary<string, ITemplateTable<int>>();
        public static Dictionary<string, ITemplateTable<int>> DataTables { get { return _dataTables; } }

        /// <summary>
        /// Both methods are found by name; renaming either private generic method leaves these
        /// null, and every table load or patch then fails.
        /// </summary>
        private static readonly MethodInfo _loadTableGenericMethodInfo = typeof(DataLoader).GetMethod("LoadTableGeneric", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly MethodInfo _patchTableGenericMethodInfo = typeof(DataLoader).GetMethod("PatchTableGeneric", BindingFlags.Instance | BindingFlags.NonPublic);

        public bool Load(bool delayedLoad)
        {
            try
            {
                // The year check is false on any correctly set clock, so this call normally does
                // not run; it only keeps the call present in the code.
                if (DateTime.Now.Year < 2000)
                    DataLoaderAotWorkaround.TryAotWorkaround();

                // If OnLoad is unset, LoadData returns null and reading Item1 throws; the catch
                // below turns that into a false result.
                GameRule.Load(LoadData("GameRule").Item1);
                WordChecker.Load(LoadData("WordCheckList").Item1);

                // Cleared only after GameRule and the word list have loaded, so a failure in those
                // two leaves the previous tables registered.
                _dataTables.Clear();

                LoadTable(typeof(ActiveSkill), delayedLoad);
                LoadTable(typeof(Awakening), delayedLoad);
                LoadTable(typeof(Character), delayedLoad);
                LoadTable(typeof(CharacterPickTicket), delayedLoad);
                LoadTable(typeof(FriendRaid), delayedLoad);
                LoadTable(typeof(Gacha), delayedLoad);
                LoadTable(typeof(Mission), delayedLoad);
                LoadTable(typeof(Monster), delayedLoad);
                LoadTable(typeof(Npc), delayedLoad);
                LoadTable(typeof(Region), delayedLoad);
                LoadTable(typeof(RewardBag), delayedLoad);
                LoadTable(typeof(ShootingSkill), delayedLoad);
                LoadTable(typeof(ShopProduct), delayedLoad);
                LoadTable(typeof(SoulStone), delayedLoad);
                LoadTable(typeof(Stage), delayedLoad);
                LoadTable(typeof(StageMonsterBuff), delayedLoad);
                LoadTable(typeof(Tank), delayedLoad);
                LoadTable(typeof(UserLevel), delayedLoad);

                // After an exception, DataTables holds only the tables loaded before the failure,
                // while static Table fields not yet reached keep their previous values.
                _lastDataName = string.Empty;
                return true;
            }
            catch (Exception e)
            {
                if (OnError != null)
                    OnError(_lastDataName, e);

                return false;
            }
        }

        System.Tuple<object, object> LoadData(string name)
        {
            _lastDataName = name;
            if (OnLoad != null)
                return OnLoad(name);

            return null;
        }

        private void LoadTable(Type type, bool delayedLoad, JArray patchJson = null)
        {
            MethodInfo mi = _loadTableGenericMethodInfo.MakeGenericMethod(new Type[] { type });
            mi.Invoke(this, new object[] { delayedLoad, patchJson });
        }

        private void LoadTableGeneric<TValue>(bool delayedLoad, JArray patchJson = null) where TValue : class, new()
        {
            // Each data type must expose a public static Table field whose type derives from
            // TemplateTable<int, TValue> and has a parameterless constructor. That field type is
            // what gets instantiated, so a subclass such as CharacterTable keeps its own members.
            FieldInfo tableFieldInfo = typeof(TValue).GetField("Table", BindingFlags.Public | BindingFlags.Static);
            if (tableFieldInfo == null)
                throw new Exception(string.Format("{0}.Table is not found", typeof(TValue).Name));

            var table = (TemplateTable<int, TValue>)Activator.CreateInstance(tableFieldInfo.FieldType);
            string tableName = typeof(TValue).Name + "Table";
            var tuple = LoadData(tableName);
            if (tuple == null)
                throw new Exception(string.Format("LoadData('{0}') failed.", tableName));

            // When Item1 is neither a string nor a Stream, the table stays empty and no error is
            // raised.
            if (tuple.Item1 is string)
            {
                JsonTextReader reader = new JsonTextReader(new StringReader((string)tuple.Item1));

                table.Load(new TemplateTableJsonLoader<int, TValue>(reader, JsonSerializer.Create(JsonHelper.DeserializerSettings), delayedLoad));   
                
            }
            else if (tuple.Item1 is Stream)
            {
                table.Load(new TemplateTableBsonPackLoader<int, TValue>((Stream)tuple.Item1, JsonSerializer.Create(JsonHelper.DeserializerSettings), delayedLoad));
            }
            
            // The patch returned by OnLoad is applied on top of the base data, and then the
            // optional patchJson argument on top of that.
            if (tuple.Item2 is string)
            {
                JArray jsonTablePatch = JArray.Parse((string)tuple.Item2);
                table.Update(new TemplateTableJsonPatchLoader<int, TValue>(table, jsonTablePatch, JsonSerializer.Create(JsonHelper.DeserializerSettings), delayedLoad));                
            }
            else if (tuple.Item2 is Stream)
            {                
                table.Update(new TemplateTableBsonPackPatchLoader<int, TValue>(table, (Stream)tuple.Item2, JsonSerializer.Create(JsonHelper.DeserializerSettings), delayedLoad));
            }
                        
            if (patchJson != null)
            {
                var patchLoader = new TemplateTableJsonPatchLoader<int, TValue>(table, patchJson, JsonSerializer.Create(JsonHelper.DeserializerSettings), delayedLoad);
                table.Update(patchLoader);                
            }

            // The static field is replaced only after all patches are applied, so the new table is
            // published only once it is fully built.
            tableFieldInfo.SetValue(null, table);
            _dataTables[tableName] = table;
        }

        public void Patch(JObject json, bool delayedLoad)
        {
            foreach (var pair in json)
            {
                // GameRule is patched through its own routine. Every other key must match a
                // DataTables name such as "CharacterTable"; unknown keys are skipped silently.
                if (pair.Key == "GameRule")
                {
                    GameRule.Patch((JObject)pair.Value);
                    continue;
                }

                ITemplateTable<int> table;
                if (_dataTables.TryGetValue(pair.Key, out table))
                {
                    MethodInfo mi = _patchTableGenericMethodInfo.MakeGenericMethod(new Type[] { table.ValueType });
                    // The value must be a JSON array, or the cast throws, and unlike Load this
                    // method catches nothing. Update applies to the registered table object itself
                    // rather than building a new one.
                    mi.Invoke(this, new object[] { table, (JArray)pair.Value, delayedLoad });
                    continue;
                }
            }            
        }

        private void PatchTableGeneric<TValue>(TemplateTable<int, TValue> table, JArray patchJson, bool delayedLoad) where TValue : class, new()
        {
            var patchLoader = new TemplateTableJsonPatchLoader<int, TValue>(table, patchJson, JsonSerializer.Create(JsonHelper.DeserializerSettings), delayedLoad);
            table.Update(patchLoader);
        }
    }
}
