/*
 * Describes a leader skill and decides which party members it applies to. A Normal skill tests
 * each character on its own against the class, element and tag filters. The three harmony kinds
 * apply to every present member at once, but only when the party as a whole covers a full fixed
 * set of classes, elements or active-skill types. AreTargets returns one flag for each input slot,
 * and GetRequirements lists the values a harmony party still lacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameCommon.Data
{
    public class LeaderBuffItem
    {
        public LeaderBuffType Type;
        public float Value;
    }

    public class LeaderSkillItem
    {
        public LeaderSkill LeaderSkill;
        public float AwakeningFactor = 0;

        /// <summary>
        /// A base factor below float.Epsilon, which includes zero and negative values, gives 0
        /// regardless of AwakeningFactor. Otherwise the two are added, so a base of 0.2 with 0.05
        /// awakening gives 0.25.
        /// </summary>
        public float AttackBonusFactor
        {
            get
            {
                if (LeaderSkill.AttackBuffFactor < float.Epsilon)
                    return 0f;

                return AwakeningFactor + LeaderSkill.AttackBuffFactor;
            }
        }
    }

    public class LeaderSkill
    {
        public LeaderSkillType SkillType;
        public CharacterClass[] TargetClasses;
        public CharacterElement[] TargetElements;
        public CharacterTag[] TargetTags;
        public float AttackBuffFactor;
        public int SkillPlus;
        public LeaderBuffItem[] Buffs;

        public bool IsHarmonicLeaderSkill()
        {
            switch (SkillType)
            {
                case LeaderSkillType.ClassHarmony:
                case LeaderSkillType.SkillHarmony:
                case LeaderSkillType.ElementHarmony:
                    return true;
            }
            return false;
        }

        public bool IsNormalLeaderSkill()
        {
            return SkillType == LeaderSkillType.Normal;
        }

        /// <summary>
        /// Returns the first buff of that type, or null when Buffs is null or holds none of that
        /// type.
        /// </summary>
        public LeaderBuffItem GetBuffItem(LeaderBuffType type)
        {
            return Buffs == null ? null : Buffs.FirstOrDefault(i => i.Type == type);
        }

        private bool TargetClassesContains(CharacterClass mainClass, CharacterClass subClass)
        {
            // 타겟 클래스가 없다면 모두 켜져있어야 한다.
            if (TargetClasses == null || TargetClasses.Length == 0)
                return true;

            // 타겟이 존재한다면 메인 클래스, 서브 클래스가 타겟 클래스 중 하나하도 포함해야 함
            for (int i = 0; i < TargetClasses.Length; ++i)
            {
                // A single target class matches either slot, so targets {Mage} match a
                // Warrior/Mage character through its sub class.
                if (TargetClasses[i] == mainClass || TargetClasses[i] == subClass)
                    return true;
            }

            return false;
        }

        private bool TargetElementsContains(CharacterElement v)
        {
            // 타겟 속성이 없다면 모두 켜져있어야 한다.
            if (TargetElements == null || TargetElements.Length == 0)
                return true;

            // 타겟이 존재한다면 해당 속성이 하나라도 포함해야 한다.
            for (int i = 0; i < TargetElements.Length; ++i)
            {
                if (TargetElements[i] == v)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Unlike the class and element filters, every target tag must be present: two target tags
        /// tested against a character holding only one of them fail.
        /// </summary>
        private bool TargetTagsContains(HashSet<CharacterTag> tags)
        {
            // 타겟 태그가 없다면 모두 켜져 있어야 한다.
            if (TargetTags == null || TargetTags.Length == 0)
                return true;

            // 캐릭터가 없다면 켜질 수 없다.
            if (tags == null || tags.Count == 0)
                return false;

            // 타겟 태그가 존재한다면 해당 태그가 캐릭터에게 포함되어 있어야 한다.
            return TargetTags.All(tags.Contains);
        }

        /// <summary>
        /// Null slots are never targets, and all three filters must pass.
        /// </summary>
        public bool IsNormalTarget(Character character)
        {
            if (character == null) return false;

            return (
                TargetClassesContains(character.Class, character.SubClass) &&
                TargetElementsContains(character.Element) &&
                TargetTagsContains(character.Tags)
            );
        }

        /// <summary>
        /// The five classes a ClassHarmony party must cover together; adding a class here raises
        /// that requirement.
        /// </summary>
        private static readonly CharacterClass[] _allClasses = new CharacterClass[]
        {
            CharacterClass.Archer, CharacterClass.Mage, CharacterClass.Gunner,
            CharacterClass.Shaman, CharacterClass.Warrior
        };

        private static readonly CharacterElement[] _allElements = new CharacterElement[]
        {
            CharacterElement.Neutral, CharacterElement.Fire, CharacterElement.Water, CharacterElement.Wood
        };

        /// <summary>
        /// Marks each present slot true and each null slot false, keeping the result aligned with
        /// the input array.
        /// </summary>
        private static bool[] TrueList(Character[] characters)
        {
            return characters.Select(c => c != null).ToArray();
        }

        private static bool[] FalseList(Character[] characters)
        {
            return characters.Select(c => false).ToArray();
        }

        /// <summary>
        /// The union of main and sub classes over the present characters must cover all five
        /// classes. For example, Archer/Mage, Gunner/Shaman and Warrior/Archer plus an empty slot
        /// give true, true, true, false; otherwise every slot is false.
        /// </summary>
        private bool[] IsClassHarmony(Character[] characters)
        {
            var main = characters.Where(c => c != null).Select(c => c.Class);
            var sub = characters.Where(c => c != null).Select(c => c.SubClass);
            if (_allClasses.Except(main.Concat(sub)).Any())
                return FalseList(characters);

            return TrueList(characters);
        }

        private static readonly ActiveSkillType[] _allSkillTypes = new ActiveSkillType[]
        {
            ActiveSkillType.Attack, ActiveSkillType.Buff, ActiveSkillType.Heal, ActiveSkillType.Mezz
        };

        private bool[] IsSkillHarmony(Character[] characters)
        {
            // Characters without an active skill add no type to the set, yet still get true when
            // the others complete it.
            var skills = characters.Where(c => c != null && c.ActiveSkill != null).Select(c => c.ActiveSkill.Type);
            if (_allSkillTypes.Except(skills).Any())
                return FalseList(characters);

            return TrueList(characters);
        }

        private bool[] IsElementHarmony(Character[] characters)
        {
            var elements = characters.Where(c => c != null).Select(c => c.Element);
            if (_allElements.Except(elements).Any())
                return FalseList(characters);

            return TrueList(characters);
        }
        /// <summary>
        /// Returns the missing values as int casts of the enum, in the order of the fixed set; a
        /// party with only Fire and Water elements yields Neutral and Wood. Null entries are
        /// dropped first, and Normal or any other kind returns null.
        /// </summary>
        public int[] GetRequirements(Character[] characters)
        {
            characters = characters.Where(c => c != null).ToArray();
            switch (SkillType)
            {
                case LeaderSkillType.ClassHarmony:
                    var main = characters.Select(c => (int)c.Class);
                    var sub = characters.Select(c => (int)c.SubClass);
                    return _allClasses.Select(c => (int)c).Except(main.Concat(sub)).ToArray();
                case LeaderSkillType.ElementHarmony:
                    var elements = characters.Select(c => (int)c.Element);
                    return _allElements.Select(e => (int)e).Except(elements).ToArray();
                case LeaderSkillType.SkillHarmony:
                    var skills = characters.Where(c => c.ActiveSkill != null).Select(c => (int)c.ActiveSkill.Type);
                    return _allSkillTypes.Select(s => (int)s).Except(skills).ToArray();
            }
            return null;
        }

        /// <summary>
        /// Any kind not listed gives all false, still with one entry per input slot.
        /// </summary>
        public bool[] AreTargets(Character[] characters)
        {
            switch (SkillType)
            {
                case LeaderSkillType.Normal:
                    return characters.Select(IsNormalTarget).ToArray();
                case LeaderSkillType.ClassHarmony:
                    return IsClassHarmony(characters);
                case LeaderSkillType.SkillHarmony:
                    return IsSkillHarmony(characters);
                case LeaderSkillType.ElementHarmony:
                    return IsElementHarmony(characters);
            }
            return FalseList(characters);
        }
    }
}
