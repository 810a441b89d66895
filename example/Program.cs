/*
 * Runs the library end to end and checks one result. It loads game data through a DataLoader that
 * reads JSON files, prints table values, patches them, applies festival data and queries it for
 * two countries. It then builds a user context with a tracker attached and runs game actions on
 * it. The tracker's recorded changes go into a message, which a server packet serializer sends to
 * a client packet serializer. The client applies them to an empty context, and the two contexts
 * are compared byte for byte.
 */
using System;
using System.IO;
using System.Linq;
using Core.Message;
using GameCommon.Data;
using GameCommon.Message;
using GameCommon.Model;
using Newtonsoft.Json.Linq;
using TypeAlias;

// Uses the library as a game server and its client would: load game data, apply festivals, play
// game rules on a tracked user and send the tracked change to a client in a packet.
static class Program
{
    /// <summary>
    /// ReadData("Festival") reads data/Festival.json below AppContext.BaseDirectory, so the files
    /// must sit beside the build output rather than in the working directory; a missing file makes
    /// File.ReadAllText throw.
    /// </summary>
    static string ReadData(string name) => File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", name + ".json"));

    /// <summary>
    /// The exit code is 1 when loading fails or the server and client contexts differ, and 0 only
    /// when they agree.
    /// </summary>
    static int Main()
    {
        // 1. Game data
        var loader = new DataLoader
        {
            OnLoad = name => Tuple.Create<object, object>(ReadData(name), null),
            OnError = (name, e) => Console.WriteLine($"cannot load {name}: {e.Message}"),
        };
        // A false result ends the program with exit code 1 before any table is indexed, since
        // every lookup below needs the loaded tables.
        if (!loader.Load(false))
            return 1;

        var archer = Character.Table[10010121];
        var stage = Stage.Table[200103];
        var goldPack = ShopProduct.Table[300402];
        Console.WriteLine($"1. Loaded GameRule, WordCheckList and {DataLoader.DataTables.Count} tables");
        // P0 prints a fraction as a whole percentage, so a buff factor of 0.15 shows as 15% in an
        // English culture.
        Console.WriteLine($"   {archer.Name}: grade {archer.Grade}, evolves into {archer.EvolutionTarget.Name} with {archer.EvolutionMaterials[0].Name}, leader skill +{archer.LeaderSkills[0].AttackBuffFactor:P0} attack");
        Console.WriteLine($"   Stage {stage.GetFullName()}: {stage.Stamina} stamina, grade {stage.GetGrade(100)} for a 100 s clear, monster hp x{stage.GetMonsterHpMultiplier()}");
        Console.WriteLine($"   StaminaMax {GameRule.Data.StaminaMax}, {goldPack.Name} costs {goldPack.Price} ruby");
        // The patch lists only StaminaMax and one product row with its Id and Prices; Newtonsoft's
        // JObject.Parse accepts the single-quoted strings.
        loader.Patch(JObject.Parse("{ 'GameRule': { 'StaminaMax': 500 }, 'ShopProductTable': [ { 'Id': 300402, 'Prices': [ 120 ] } ] }"), false);
        // The product is fetched again so the next line prints the row the table holds for 300402
        // after the patch, not the reference taken before it.
        goldPack = ShopProduct.Table[300402];
        Console.WriteLine($"   patched: StaminaMax {GameRule.Data.StaminaMax}, {goldPack.Name} costs {goldPack.Price} ruby");

        // 2. Festivals, as seen by users of two countries
        FestivalManager.Instance.SetData(JArray.Parse(ReadData("Festival")));
        Console.WriteLine("2. Festivals applied");
        foreach (var country in new[] { "KR", "US" })
        {
            // The nested initializer has no new, so it sets RegisterCountry on the User object the
            // context already holds; a fresh context per country keeps the two lookups apart.
            var user = new TrackableUserContext { User = { RegisterCountry = country } };
            var gacha = FestivalManager.Instance.RubyGachaContext;
            // ?.Name prints an empty name when no special festival applies to the user, and the
            // grade odds are joined with slashes.
            Console.WriteLine($"   {country}: ruby gacha festival '{gacha.GetSpecialFestival(user)?.Name}' (grade odds {string.Join("/", Gacha.Table[310001].GetGradeProbs(user))}), "
                + $"next one {(gacha.GetNormalFestival(user) == null ? "not open yet" : "open")}, "
                + $"{goldPack.Name} discount {FestivalManager.Instance.ShopProductContext.GetDiscountRate(user, goldPack.Id):P0}, "
                + $"event region open {FestivalManager.Instance.EventRegionOpenContext.IsRegionOpen(user, 204100)}, "
                + $"Gold Mine plays/day {GameRule.Data.GetDailyMaxPlayCount(user, 203100)}");
        }

        // 3. A new user on the server, every change tracked
        var uc = new TrackableUserContext();
        // The tracker is attached before the first write to the user, so the writes from here on
        // are the ones it can record; the client copy starts empty and gets nothing but what this
        // tracker carries.
        var tracker = new TrackableUserContextTracker();
        uc.Tracker = tracker;
        uc.User.Name = "alice";
        uc.User.RegisterCountry = "KR";
        uc.User.Level = 1;
        // Stamina starts at its maximum. The cast to short is unchecked, so a maximum above 32767
        // would wrap instead of failing.
        uc.User.Stamina = (short)uc.User.GetStaminaMaxCount();
        // The mission lookups below index uc.Missions by mission Id, so the missions must be in
        // place first.
        uc.ReplaceAllMissions();
        Console.WriteLine($"3. New user {uc.User.Name}: level {uc.User.Level}, stamina {uc.User.Stamina}, {uc.Missions.Count} missions");

        uc.GainGoods(Goods.Gold(5000));
        uc.GainGoods(Goods.Ruby(300));
        // GainItem returns a pair: the key is the new item's number and the value holds its data,
        // whose Character is printed.
        var item = uc.GainItem(archer.Id);
        Console.WriteLine($"   gained gold and ruby, item #{item.Key} {item.Value.Character.Name}: gold {uc.User.Gold}, ruby {uc.User.GetRuby()}, mission 400101 {uc.Missions[400101].State}, 400102 {uc.Missions[400102].State}");

        var firstStage = Stage.Table[200101];
        var stamina = firstStage.GetRequiredStamina(false, false);
        var spent = uc.SpendStamina(stamina);
        // Advancing the stamina mission is a separate call with the same amount. It runs even when
        // SpendStamina returned false.
        uc.UpdateMission(MissionType.SpendStamina, stamina);
        Console.WriteLine($"   spent {stamina} stamina for stage {firstStage.GetFullName()}: {spent}, stamina {uc.User.Stamina}, mission 400001 {uc.Missions[400001].Progress}/{Mission.Table[400001].Goal}");

        var price = uc.GetProductPrice(goldPack);
        var check = uc.CheckBuyCondition(goldPack);
        // && calls SpendRuby only after the buy check passed, so a refused purchase costs no ruby.
        // If SpendRuby returns false, the product is not granted and neither the buy count nor the
        // mission changes.
        if (check == ResultCode.Ok && uc.SpendRuby(price))
        {
            uc.GainShopProduct(goldPack);
            // The count is keyed by the short that EidHelper.GetData gives for the product Id and
            // is set to the current count plus one; the quota line below subtracts that same
            // count.
            uc.ShopProductBuyCounts[(short)EidHelper.GetData(goldPack.Id)] = (short)(uc.GetProductBuyCount(goldPack) + 1);
            uc.UpdateBuyProductMission(goldPack.Id);
        }
        Console.WriteLine($"   bought {goldPack.Name} for {price} ruby ({check}): gold {uc.User.Gold}, ruby {uc.User.GetRuby()}, mission 400103 {uc.Missions[400103].State}, quota left {goldPack.GetQuota(uc.User.VipLevel) - uc.GetProductBuyCount(goldPack)}");

        // 4. The change goes to the client in a packet and is applied to its copy
        var serializer = new ProtoBufMessageSerializer(new GameCommonSerializer());
        // The tracker is serialized, not the context, so the message carries only the recorded
        // changes.
        var change = new PcUserContextChange();
        using (var stream = new MemoryStream())
        {
            serializer.Serialize(stream, tracker);
            change.UserContextChange = stream.ToArray();
        }

        // Both packet serializers share one Data, with one alias table built from the message
        // assembly, so an alias written by the server resolves to the same type on the client.
        var packetData = new PacketSerializerBase.Data(serializer, new TypeAliasTable(new[] { typeof(PcUserContextChange).Assembly }, PacketSerializerBase.Data.AutoAliasResolver));
        var server = new PacketSerializer(packetData);
        var client = new PacketSerializer(packetData);
        // Both sides must start from the same wrap key. The tests show that the key then advances
        // with each packet and that a mismatch makes Deserialize throw IOException.
        const int wrapKey = 0x5A;
        server.SetSerializeWrapKey(wrapKey);
        client.SetDeserializeWrapKey(wrapKey);

        // The parameterless MemoryStream exposes its buffer. The tests show Deserialize refusing a
        // plain new MemoryStream(bytes) with NotSupportedException.
        var wire = new MemoryStream();
        server.Serialize(wire, new Packet { Type = PacketType.Simple, Message = change });
        // The stream is rewound so the client reads from the packet's first byte.
        wire.Position = 0;
        var packet = (Packet)client.Deserialize(wire);
        var received = (PcUserContextChange)packet.Message;
        // The message serializer itself reads the tracker bytes back, with the tracker type given
        // explicitly.
        var receivedTracker = (TrackableUserContextTracker)serializer.Deserialize(new MemoryStream(received.UserContextChange), null, typeof(TrackableUserContextTracker));
        var copy = new TrackableUserContext();
        // Applying to a new context writes the recorded values into it, so the copy holds only
        // what was tracked after the tracker was attached.
        receivedTracker.ApplyTo(copy);

        // Both contexts are serialized in full with the same serializer and compared byte for
        // byte. Any server-side change that was not tracked shows up as a mismatch.
        var agree = Save(serializer, uc).SequenceEqual(Save(serializer, copy));
        Console.WriteLine($"4. Sent a {wire.Length}-byte packet carrying a {change.UserContextChange.Length}-byte {received.GetType().Name}");
        Console.WriteLine($"   client copy: {copy.User.Name}, level {copy.User.Level}, gold {copy.User.Gold}, ruby {copy.User.GetRuby()}, stamina {copy.User.Stamina}, {copy.Items.Count} item, {copy.Missions.Count} missions");
        Console.WriteLine($"   server and client agree: {agree}");
        return agree ? 0 : 1;
    }

    /// <summary>
    /// Serializes the whole context, unlike step 4, which sends only the tracker.
    /// </summary>
    static byte[] Save(ProtoBufMessageSerializer serializer, TrackableUserContext uc)
    {
        var stream = new MemoryStream();
        serializer.Serialize(stream, uc);
        return stream.ToArray();
    }
}
