/*
 * Holds one character's static definition as loaded from data, along with ids derived from it and
 * links to skills, evolution neighbours and reward stages that are resolved only when first read.
 * JSON deserialization fills the public fields. The [JsonIgnore] properties compute values from
 * those fields, and the object-valued ones all go through EnsureAuxiliary, which resolves every
 * link in one pass against the static tables of ShootingSkill, ActiveSkill, Character and Stage.
 * Those tables must be loaded before any of these properties is read. OnValidate checks the id
 * encoding and the skill references after loading.
 */
using GameCommon.Data;
using GameCommon.Model;
using GameCommon.Utility;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameCommon.Data
{
    public class Character
    {
        [EidCategory(EidHelper.Category.Character)]
        public int Id;
        public string Name;
        public string ShortName;
        public CharacterClass Class;
        public CharacterClass SubClass;
        public CharacterElement Element;
        public HashSet<CharacterTag> Tags;
        public int Grade;
        public int ShootingLevel;   // 강화 슈팅 연타 레벨
        public int MaxLevel;
        public int ExpTableId;
        public int RaiseBaseExp;
        public int DamageBase;      // 기본 공격력
        public float DamageLevelFactor; // MaxLevel 까지 공격력 증가 수치
        [Ref(typeof(ActiveSkill))]
        public int ActiveSkillId;
        public string Description;
        public CharacterAndCount[] EvolutionMaterialIds;   // 요구 진화재료
        public int EvolutionCost; // 요구 진화 코스트
        public LeaderSkill[] LeaderSkills; // 0 번이 일반 리더 기술
        public int SellGold;    // 판매 골드
        public int SellMedal;   // 판매 영웅메달
        public float RubyGachaWeight;
        public float FameGachaWeight;
        public int BaseCardId;
        public int CardId;
        public int CardBookSortIndex;
        public float FrontScale;
        public bool IsRarelyDropCard;
        public int RecommendIndex;
        public float SkillCutScenePosDelta; // 스킬 컷신 시 캐릭터 y 좌표 변경값
        public float SkillCutSceneScale;    // 스킬 컷신 시 캐릭터 scale 변경값
        public string SkillCutSceneComment; // 스킬 컷신 대사
        public string TagComment;           // 태그 설명 대사
        public string FriendComment;        // 친구지정 대사 (수호대)
        public string AdventurerComment;    // 모험대 대사
        public string UnsummonComment;      // 소환해제 대사
        public int EvolutionLevel;
        public int AwakeningSlot;

        /// <summary>
        /// This cache is filled by EnsureAuxiliary. The flag is set only after every link is
        /// resolved, so if a lookup throws, the next property access retries the whole pass. Once
        /// the flag is set the cache is never rebuilt, so it reflects the tables as they were at
        /// first access.
        /// </summary>
        [System.NonSerialized]
        private bool _auxiliariesReady;
        [System.NonSerialized]
        private ShootingSkill _shootingSkill;
        [System.NonSerialized]
        private ShootingSkill _subShootingSkill;
        [System.NonSerialized]
        private ActiveSkill _activeSkill;
        [System.NonSerialized]
        private Character[] _evolutionMaterials;
        [System.NonSerialized]
        private Character _evolutionTarget;
        [System.NonSerialized]
        private Character _evolutionSource;
        [System.NonSerialized]
        private Stage[] _rewardStages;

        /// <summary>
        /// DataLoader assigns this through reflection, once the table and all its patches are
        /// loaded.
        /// </summary>
        public static CharacterTable Table;

        [JsonIgnore]
        public int ShootingSkillId
        {
            // The class number times ten plus the shooting level forms the id within the
            // ShootingSkill category; for example, class 3 with level 2 passes 32 to MakeId.
            get { return EidHelper.MakeId(EidHelper.Category.ShootingSkill, (int)Class * 10 + ShootingLevel); }
        }

        [JsonIgnore]
        public ShootingSkill ShootingSkill
        {
            get
            {
                EnsureAuxiliary();
                return _shootingSkill;
            }
        }

        [JsonIgnore]
        public int SubShootingSkillId
        {
            // Zero when there is no sub-class; EnsureAuxiliary and OnValidate both treat zero as
            // having no sub shooting skill.
            get { return (SubClass == CharacterClass.None) ? 0 : EidHelper.MakeId(EidHelper.Category.ShootingSkill, (int)SubClass * 10 + ShootingLevel); }
        }

        [JsonIgnore]
        public ShootingSkill SubShootingSkill
        {
            get
            {
                EnsureAuxiliary();
                return _subShootingSkill;
            }
        }

        [JsonIgnore]
        public ActiveSkill ActiveSkill
        {
            get
            {
                EnsureAuxiliary();
                return _activeSkill;
            }
        }
       
        [JsonIgnore]
        public Character[] EvolutionMaterials
        {
            get
            {
                EnsureAuxiliary();
                return _evolutionMaterials;
            }
        }

        [JsonIgnore]
        public Character EvolutionTarget
        {
            get
            {
                EnsureAuxiliary();
                return _evolutionTarget;
            }
        }

        [JsonIgnore]
        public Character EvolutionSource
        {
            get
            {
                EnsureAuxiliary();
                return _evolutionSource;
            }
        }

        [JsonIgnore]
        public int Rarity
        {
            // Uses the last decimal digit of Id as an offset from Grade. Grade 5 with an Id ending
            // in 3 gives 5 - (3 - 1) = 3; an Id ending in 1 gives Grade itself, and one ending in
            // 0 gives Grade + 1.
            get { return Grade - (Id % 10 - 1); }
        }

        [JsonIgnore]
        public Stage[] RewardStages
        {
            get
            {
                EnsureAuxiliary();
                return _rewardStages;
            }
        }

        [JsonIgnore]
        public bool IsMaterial
        {
            // Compares the numeric value of Class, so any class value above 90 counts as a
            // material.
            get { return (int)Class > 90; }
        }

        [JsonIgnore]
        public Character BaseCharacter
        {
            // Returns null when the base id has no entry in Table.
            get { return Table.TryGet(EidHelper.GetBaseCharacterId(Id)); }
        }

        [JsonIgnore]
        public bool IsBaseCharacter
        {
            get
            {
                return (Id == EidHelper.GetBaseCharacterId(Id));
            }
        }

        /// <summary>
        /// Wraps each leader skill with a zero factor, then gives only the first entry the
        /// LeaderSkillUp bonus derived from awakeningData. A non-null LeaderSkills must have at
        /// least one entry, because element zero is written unconditionally.
        /// </summary>
        public LeaderSkillItem[] GetLeaderSkillItems(int awakeningData)
        {
            if (LeaderSkills == null)
                return null;

            LeaderSkillItem[] items = LeaderSkills.Select(p => new LeaderSkillItem { LeaderSkill = p, AwakeningFactor = 0.0f }).ToArray();
            items[0].AwakeningFactor = GameRule.Data.GetAwakeningValue(awakeningData, AwakeningSkillType.LeaderSkillUp);
            return items;
        }

        public Character GetElementConvertedCharacter(CharacterElement element)
        {
            var newId = EidHelper.GetElementConvertedCharacterId(Id, element);
            return Table.TryGet(newId);
        }
        private void EnsureAuxiliary()
        {
            if (_auxiliariesReady)
                return;

            // Zero ids are skipped, so the cached skill stays null instead of being looked up.
            if (ShootingSkillId != 0)
                _shootingSkill = ShootingSkill.Table[ShootingSkillId];

            if (SubShootingSkillId != 0)
                _subShootingSkill = ShootingSkill.Table[SubShootingSkillId];

            if (ActiveSkillId != 0)
                _activeSkill = ActiveSkill.Table[ActiveSkillId];

            if (EvolutionMaterialIds != null)
            {
                _evolutionMaterials = new Character[EvolutionMaterialIds.Length];
                for (int i = 0; i < EvolutionMaterialIds.Length; i++)
                    _evolutionMaterials[i] = Table[EvolutionMaterialIds[i].Id];
            }

            // A character with at least one evolution material evolves into the character whose Id
            // is one higher; TryGet leaves the target null when that id is absent.
            if (EvolutionMaterialIds != null && EvolutionMaterialIds.Length > 0)
            {
                _evolutionTarget = Table.TryGet(Id + 1);
            }

            // The previous Id counts as this character's source only if its EvolutionTarget is
            // this exact instance. Reading pred.EvolutionTarget runs pred's own pass, which looks
            // at Id - 2, so the recursion only walks downward through consecutive ids and never
            // returns here. The comparison is by reference, so it matches only when this instance
            // is the one stored in Table.
            Character pred = Table.TryGet(Id - 1);
            if(pred != null && pred.EvolutionTarget == this)
                _evolutionSource = pred;
            
            // Scans every stage of the five listed region types. A stage is added once per
            // matching reward item, so a stage that rewards this character twice appears twice.
            // The result is null, not empty, when no stage rewards the character.
            List<Stage> rewardStages = null;
            foreach (Stage stage in Stage.Table.Values)
            {
                if (stage.Rewards == null)
                    continue;

                if (stage.Type != RegionType.Normal &&
                    stage.Type != RegionType.Weekly &&
                    stage.Type != RegionType.Event &&
                    stage.Type != RegionType.Guerrilla &&
                    stage.Type != RegionType.Superior)
                    continue;
                
                foreach (RewardItem item in stage.Rewards)
                {
                    if (item.Goods.Type != GoodsType.Character)
                        continue;

                    if (item.Goods.Value == Id)
                    {
                        if (rewardStages == null)
                            rewardStages = new List<Stage>();

                        rewardStages.Add(stage);
                    }
                }
            }

            _rewardStages = rewardStages != null ? rewardStages.ToArray() : null;
            _auxiliariesReady = true;
        }

        /// <summary>
        /// Checks that the tens digit of Id equals the numeric Element; for example, Id 1234 gives
        /// (1234 / 10) % 10 = 3. Also checks that ShootingSkillId exists, that any non-zero
        /// SubShootingSkillId exists, and that no material id repeats.
        /// </summary>
        public void OnValidate(Action<string> errorCallback, Func<Type, int, object> dataLookup)
        {
            int element = (Id / 10) % 10;
            if ((int)Element != element)
                errorCallback(string.Format("Element expected {0} but {1}", element, (int)Element));

            if (!ShootingSkill.Table.ContainsKey(ShootingSkillId))
                errorCallback(string.Format("ShootingSkillId({0}) not found", ShootingSkillId));

            if (SubShootingSkillId != 0 && !ShootingSkill.Table.ContainsKey(SubShootingSkillId))
                errorCallback(string.Format("SubShootingSkillId({0}) not found", SubShootingSkillId));

            if (EvolutionMaterialIds != null)
            {
                int[] ids = EvolutionMaterialIds.Select(p => p.Id).ToArray();
                var count = ids.Count();
                // Compares each pair once and reports both indices, so an id that appears three
                // times yields three reports.
                for (int i = 0; i < count - 1; ++i)
                {
                    for (int j = i + 1; j < count; ++j)
                    {
                        if (ids[i] == ids[j])
                            errorCallback(string.Format("EvolutionMaterialId Duplicated ([{0}], [{1}])", i, j));
                    }
                }
            }
        }
    }
}
