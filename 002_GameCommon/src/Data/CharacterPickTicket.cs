/*
 * Holds a ticket definition whose PickList names character ids. Its validation reports an empty or
 * null list and any id that repeats.
 */
using GameCommon.Data;
using GameCommon.Model;
using GameCommon.Utility;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace GameCommon.Data
{
    public class CharacterPickTicket
    {
        [EidCategory(EidHelper.Category.CharacterPickTicket)]
        public int Id;
        public int IconType;
        public string Name;
        public string Description;        
        [Ref(typeof(Character))]
        public int[] PickList;

        public static CharacterPickTicketTable Table;

        public void OnValidate(Action<string> errorCallback, Func<Type, int, object> dataLookup)
        {
            if(PickList == null || PickList.Length == 0)
            {
                errorCallback($"CharacterPickTicket[{Id}] has invalid list");
            }
            else
            {
                var uniques = PickList.Distinct().ToArray();
                if(uniques.Length != PickList.Length)
                {
                    // Groups the ids so that each repeated id is named once, however often it
                    // repeats; for example, [5, 7, 5, 5, 7] reports "5, 7".
                    var strings = PickList.GroupBy(i => i).Where(g => g.Count() > 1).Select(g => g.Key.ToString()).ToArray();
                    var duplicates = string.Join(", ", strings);
                    errorCallback($"CharacterPickTicket[{Id}] has duplicate member {duplicates}");
                }
            }            
        }
    }
}
