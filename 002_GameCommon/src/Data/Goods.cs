/*
 * Represents a reward or cost item as an immutable value made of a kind plus two integers, and
 * converts it to and from a compact text form such as "G:100" or "C:5:3". The factory methods
 * decide what each integer means for each kind: an id, an amount or a count. ToString writes a
 * letter prefix followed by those integers, and TryParse reads the same prefixes back, so the two
 * must change together. TryParseMultiple splits a '|'-separated list and passes each part to
 * TryParse. OnValidate checks the kinds that carry an id against data lookups supplied by the
 * caller.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace GameCommon.Data
{
    /// <summary>
    /// Serialized with protobuf-net by field number; the numbers 1 to 3 on the members below
    /// identify the fields on the wire, so renumbering them stops data written with the old numbers
    /// from reading back correctly.
    /// </summary>
    [ProtoContract]
    public struct Goods
    {
        /// <summary>
        /// All fields are at their defaults, the same value that new Goods() and every failed parse
        /// produce, so it compares equal to them.
        /// </summary>
        public static Goods Empty = new Goods();

        [ProtoMember(1)]
        public readonly GoodsType Type;

        /// <summary>
        /// Primary integer: an id for kinds such as Character, RewardBag or Gacha, and an amount
        /// for kinds such as Gold or Stamina.
        /// </summary>
        [ProtoMember(2)]
        public readonly int Value;

        /// <summary>
        /// Secondary integer: the power level for Character, the count for SoulStone and Gacha, the
        /// extra value for ShopProduct, and zero for every other factory.
        /// </summary>
        [ProtoMember(3)]
        public readonly int ValueExtra;

        /// <summary>
        /// Accepts any combination of values; the factory methods below are what pair each kind
        /// with its meaning for Value and ValueExtra.
        /// </summary>
        public Goods(GoodsType type, int value, int valueExtra)
        {
            Type = type;
            Value = value;
            ValueExtra = valueExtra;
        }

        /// <summary>
        /// Creates a character goods instance.
        /// </summary>
        public static Goods Character(int characterId, short powerLevel = 0)
        { return new Goods(GoodsType.Character, characterId, powerLevel); }

        /// <summary>
        /// Creates a character grade goods instance.
        /// </summary>
        public static Goods CharacterGrade(int characterGrade)
        { return new Goods(GoodsType.CharacterGrade, characterGrade, 0); }

        /// <summary>
        /// Creates a reward bag goods instance.
        /// </summary>
        public static Goods RewardBag(int bagId)
        { return new Goods(GoodsType.RewardBag, bagId, 0); }

        /// <summary>
        /// Creates a soul stone goods instance.
        /// </summary>
        public static Goods SoulStone(int soulStoneId, short count = 1)
        { return new Goods(GoodsType.SoulStone, soulStoneId, count); }

        /// <summary>
        /// Creates a stamina goods instance.
        /// </summary>
        public static Goods Stamina(int stamina)
        { return new Goods(GoodsType.Stamina, stamina, 0); }

        /// <summary>
        /// Creates a raid stamina goods instance.
        /// </summary>
        public static Goods RaidStamina(int raidStamina)
        { return new Goods(GoodsType.RaidStamina, raidStamina, 0); }

        /// <summary>
        /// Creates a gold goods instance.
        /// </summary>
        public static Goods Gold(int gold)
        { return new Goods(GoodsType.Gold, gold, 0); }

        /// <summary>
        /// Creates a ruby goods instance.
        /// </summary>
        public static Goods Ruby(int ruby)
        { return new Goods(GoodsType.Ruby, ruby, 0); }

        /// <summary>
        /// Creates a fame goods instance.
        /// </summary>
        public static Goods Fame(int fame)
        { return new Goods(GoodsType.Fame, fame, 0); }

        /// <summary>
        /// Creates a medal goods instance.
        /// </summary>
        public static Goods Medal(int medal)
        { return new Goods(GoodsType.Medal, medal, 0); }

        /// <summary>
        /// Creates an endless star goods instance.
        /// </summary>
        public static Goods EndlessStar(int amount)
        { return new Goods(GoodsType.EndlessStar, amount, 0); }

        /// <summary>
        /// Creates a jackpot key goods instance.
        /// </summary>
        public static Goods JackpotKey(int key)
        { return new Goods(GoodsType.JackpotKey, key, 0); }

        /// <summary>
        /// Creates a shop product goods instance.
        /// </summary>
        public static Goods ShopProduct(int productId, int valueExtra = 0)
        { return new Goods(GoodsType.ShopProduct, productId, valueExtra); }

        /// <summary>
        /// Creates a gacha instance goods instance.
        /// </summary>
        public static Goods Gacha(int gachaId, int count = 1)
        { return new Goods(GoodsType.Gacha, gachaId, count); }

        /// <summary>
        /// Creates a character pick ticket goods instance.
        /// </summary>
        public static Goods CharacterPickTicket(int ticketId)
        { return new Goods(GoodsType.CharacterPickTicket, ticketId, 0); }

        /// <summary>
        /// Creates a quick play ticket goods instance.
        /// </summary>
        public static Goods QuickPlayTicket(int count)
        { return new Goods(GoodsType.QuickPlayTicket, count, 0); }

        /// <summary>
        /// Creates a name ticket goods instance.
        /// </summary>
        public static Goods NameTicket()
        { return new Goods(GoodsType.NameTicket, 0, 0); }

        /// <summary>
        /// Equality compares all three fields, so Gacha(7, 1) and Gacha(7, 2) are different goods.
        /// </summary>
        public static bool operator ==(Goods l, Goods r)
        { return l.Type == r.Type && l.Value == r.Value && l.ValueExtra == r.ValueExtra; }

        public static bool operator !=(Goods l, Goods r) { return !(l == r); }

        public override bool Equals(object obj)
        {
            // Any object that is not a Goods, including null, is unequal; a boxed Goods is unboxed
            // and compared field by field.
            if (!(obj is Goods)) return false;
            var g = (Goods)obj;

            return this == g;
        }

        /// <summary>
        /// Bitwise OR of the three fields, so goods that are equal under == always hash alike; for
        /// example, Value 5 and ValueExtra 2 contribute 5 | 2 = 7 before the type is ORed in.
        /// </summary>
        public override int GetHashCode()
        { return (int)Type | Value | ValueExtra; }

        public override string ToString()
        {
            // Each prefix must match a case in TryParse so that the text round-trips. Character
            // and ShopProduct leave out a zero ValueExtra: Character(5) gives "C:5" and
            // Character(5, 3) gives "C:5:3".
            switch (Type)
            {
                case GoodsType.Character:
                    return ValueExtra == 0
                        ? string.Format("C:{0}", Value)
                        : string.Format("C:{0}:{1}", Value, ValueExtra);

                case GoodsType.CharacterGrade:
                    return string.Format("D:{0}", Value);

                case GoodsType.RewardBag:
                    return string.Format("B:{0}", Value);

                // SoulStone and Gacha always write the count, so Gacha(7) gives "A:7:1", which
                // TryParse reads back as the same value.
                case GoodsType.SoulStone:
                    return string.Format("O:{0}:{1}", Value, ValueExtra);

                case GoodsType.Stamina:
                    return string.Format("S:{0}", Value);

                case GoodsType.RaidStamina:
                    return string.Format("T:{0}", Value);

                case GoodsType.Gold:
                    return string.Format("G:{0}", Value);

                case GoodsType.Ruby:
                    return string.Format("R:{0}", Value);

                case GoodsType.Fame:
                    return string.Format("F:{0}", Value);

                case GoodsType.Medal:
                    return string.Format("M:{0}", Value);

                case GoodsType.EndlessStar:
                    return string.Format("ES:{0}", Value);

                case GoodsType.JackpotKey:
                    return string.Format("K:{0}", Value);

                case GoodsType.ShopProduct:
                    return ValueExtra == 0
                        ? string.Format("P:{0}", Value)
                        : string.Format("P:{0}:{1}", Value, ValueExtra);

                case GoodsType.Gacha:
                    return string.Format("A:{0}:{1}", Value, ValueExtra);

                case GoodsType.CharacterPickTicket:
                    return string.Format("Z:{0}", Value);

                case GoodsType.QuickPlayTicket:
                    return string.Format("Q:{0}", Value);

                case GoodsType.NameTicket:
                    return "N";

                case GoodsType.None:
                    return "None";
            }

            // Reached only for a Type with no case above; TryParse rejects the resulting text
            // because no prefix matches it.
            return string.Empty;
        }

        /// <summary>
        /// Throwing counterpart of TryParse; the FormatException message is the input text.
        /// </summary>
        public static Goods Parse(string str)
        {
            Goods ret;
            if (TryParse(str, out ret)) return ret;
            throw new FormatException(str);
        }

        public static bool TryParse(string str, out Goods goods)
        {
            // Parts are split on ':' without trimming, so " G:1" has the prefix " G" and matches
            // no case.
            var vals = str.Split(':');
            if (vals.Length == 0)
            {
                goods = new Goods();
                return false;
            }

            // A missing or non-numeric part makes the indexing or int.Parse throw, as with "G"
            // alone or "G:x". The catch turns that into a false result with a default Goods.
            try
            {
                switch (vals[0])
                {
                    // Two-part text uses the same default ValueExtra as the factory. With three or
                    // more parts, the third is read and any further parts are ignored, so "C:5:3"
                    // gives Character(5, 3). The O, P and A cases follow the same pattern.
                    case "C":
                        goods = (vals.Length == 2)
                            ? Goods.Character(int.Parse(vals[1]), 0)
                            : Goods.Character(int.Parse(vals[1]), (short)int.Parse(vals[2]));
                        return true;

                    case "D":
                        goods = Goods.CharacterGrade(int.Parse(vals[1]));
                        return true;

                    case "B":
                        goods = Goods.RewardBag(int.Parse(vals[1]));
                        return true;

                    case "O":
                        goods = (vals.Length == 2)
                            ? Goods.SoulStone(int.Parse(vals[1]), 1)
                            : Goods.SoulStone(int.Parse(vals[1]), (short)int.Parse(vals[2]));
                        return true;

                    // Kinds with a single value read only the second part, so "G:1:2" parses as
                    // Gold(1).
                    case "S":
                        goods = Goods.Stamina(int.Parse(vals[1]));
                        return true;

                    case "T":
                        goods = Goods.RaidStamina(int.Parse(vals[1]));
                        return true;

                    case "G":
                        goods = Goods.Gold(int.Parse(vals[1]));
                        return true;

                    case "R":
                        goods = Goods.Ruby(int.Parse(vals[1]));
                        return true;

                    case "F":
                        goods = Goods.Fame(int.Parse(vals[1]));
                        return true;

                    case "M":
                        goods = Goods.Medal(int.Parse(vals[1]));
                        return true;

                    case "ES":
                        goods = Goods.EndlessStar(int.Parse(vals[1]));
                        return true;

                    case "K":
                        goods = Goods.JackpotKey(int.Parse(vals[1]));
                        return true;

                    case "P":
                        goods = (vals.Length == 2)
                            ? Goods.ShopProduct(int.Parse(vals[1]), 0)
                            : Goods.ShopProduct(int.Parse(vals[1]), int.Parse(vals[2]));
                        return true;

                    case "A":
                        goods = vals.Length == 2
                            ? Goods.Gacha(int.Parse(vals[1]), 1)
                            : Goods.Gacha(int.Parse(vals[1]), int.Parse(vals[2]));
                        return true;

                    case "Z":
                        goods = Goods.CharacterPickTicket(int.Parse(vals[1]));
                        return true;

                    case "Q":
                        goods = Goods.QuickPlayTicket(int.Parse(vals[1]));
                        return true;

                    // Any parts after "N" are ignored.
                    case "N":
                        goods = Goods.NameTicket();
                        return true;

                    case "None":
                        goods = new Goods();
                        return true;
                }
            }
            catch
            {
                goods = new Goods();
                return false;
            }

            // An unknown prefix lands here, which includes text with no ':' at all.
            goods = new Goods();
            return false;
        }

        /// <summary>
        /// Splits on '|' and trims each part, so "G:100 | R:5" yields Gold(100) and Ruby(5). It
        /// stops at the first part that fails and returns false, leaving goodsList with the items
        /// parsed before that part. An empty segment, as in "G:1||R:2", fails because its text
        /// matches no prefix.
        /// </summary>
        public static bool TryParseMultiple(string str, out List<Goods> goodsList)
        {
            goodsList = new List<Goods>();

            foreach (var item in str.Split('|'))
            {
                Goods goods;
                if (TryParse(item.Trim(), out goods))
                {
                    goodsList.Add(goods);
                    continue;
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks that kinds carrying an id point to existing data. dataLookup receives the data
        /// type and Value and must return null when no such record exists; errorCallback then
        /// receives one message. Kinds whose Value is an amount, grade or count are not looked up,
        /// and a Type with no case here is not checked at all.
        /// </summary>
        public void OnValidate(
            Action<string> errorCallback,
            Func<Type, int, object> dataLookup)
        {
            switch (Type)
            {
                case GoodsType.Character:
                    if (dataLookup(typeof(Character), Value) == null)
                        errorCallback(string.Format("Goods has a broken link to Character[{0}]", Value));
                    break;
                case GoodsType.RewardBag:
                    if (dataLookup(typeof(RewardBag), Value) == null)
                        errorCallback(string.Format("Goods has a broken link to RewardBag[{0}]", Value));
                    break;
                case GoodsType.SoulStone:
                    if (dataLookup(typeof(SoulStone), Value) == null)
                        errorCallback(string.Format("Goods has a broken link to SoulStone[{0}]", Value));
                    break;
                case GoodsType.ShopProduct:
                    if (dataLookup(typeof(ShopProduct), Value) == null)
                        errorCallback(string.Format("Goods has a broken link to ShopProduct[{0}]", Value));
                    break;
                case GoodsType.Gacha:
                    if (dataLookup(typeof(Gacha), Value) == null)
                        errorCallback(string.Format("Goods has a broken link to Gacha[{0}]", Value));
                    break;
                case GoodsType.CharacterPickTicket:
                    if (dataLookup(typeof(CharacterPickTicket), Value) == null)
                        errorCallback(string.Format("Goods has a broken link to CharacterPickTicket[{0}]", Value));
                    break;
                case GoodsType.CharacterGrade:
                case GoodsType.Stamina:
                case GoodsType.RaidStamina:
                case GoodsType.Gold:
                case GoodsType.Ruby:
                case GoodsType.Fame:
                case GoodsType.Medal:
                case GoodsType.EndlessStar:
                case GoodsType.JackpotKey:
                case GoodsType.QuickPlayTicket:
                case GoodsType.NameTicket:
                    break;

            }
        }

        /// <summary>
        /// 우편은 내 슬롯을 체크하지 않는다.
        /// 즉 나에게 없는 캐릭터를 보낼 수 없다.
        /// 우편을 사용해야 하는 것인지 판단.
        /// </summary>
        public bool ShouldUseGainPost()
        {
            // True only for Gacha, CharacterPickTicket and NameTicket; every other kind returns
            // false.
            return Type == GoodsType.Gacha ||
                   Type == GoodsType.CharacterPickTicket ||
                   Type == GoodsType.NameTicket;
        }
    }
}
