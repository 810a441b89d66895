/*
 * Int-keyed table of characters. Its OnValidate checks card-id consistency across all entries in
 * three separate passes.
 */
using TemplateTable;
using System;
using System.Collections.Generic;
using GameCommon.Utility;

namespace GameCommon.Data
{
    public class CharacterTable : TemplateTable<int, Character>
    {        
        public void OnValidate(Action<string> errorCallback, Func<Type, int, object> dataLookup)
        {
            var cardIdSet = new HashSet<int>();
            foreach (var item in Values)
            {
                // Only positive CardIds must be unique; zero or negative values may repeat.
                if(item.CardId > 0)
                {
                    if(!cardIdSet.Add(item.CardId))
                    {
                        errorCallback($"Character[{item.Id}] has duplicate CardId({item.CardId})");
                    }
                }
            }

            var baseCardIdSet = new HashSet<int>();
            foreach(var item in Values)
            {                
                // Every base character's BaseCardId must be unique, including a zero value.
                if(item.IsBaseCharacter)
                {
                    if (!baseCardIdSet.Add(item.BaseCardId))
                    {
                        errorCallback($"Character[{item.Id}] has duplicate BaseCardId({item.BaseCardId})");
                    }
                }                
            }

            foreach (var item in Values)
            {                
                // A derived character must share BaseCardId with its base character; characters
                // whose base id is missing from the table are skipped.
                if(!item.IsBaseCharacter && item.BaseCharacter != null)
                {
                    if(item.BaseCardId != item.BaseCharacter.BaseCardId)
                    {
                        errorCallback($"Character[{item.BaseCharacter.Id}] is base character of Character[{item.Id}], but has different BaseCardId({item.BaseCharacter.BaseCardId}, {item.BaseCardId})");
                    }
                }                
            }
        }
    }
}
