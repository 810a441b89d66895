/*
 * Declares message-side types: a protobuf digest pairing a DynDataId with an int hash, enums for
 * game outcomes and kick reasons, and an interface for ranking entries. None of these types holds
 * logic.
 */
using ProtoBuf;


using GameCommon.Data;
using GameCommon.Model;
using GameCommon;
using TrackableData;
using TrackableData.Protobuf;

namespace GameCommon.Message {
    // /GameCommon/Message/DynDataDigest.cs
    [ProtoContract]
    public struct DynDataDigest {
        /// <summary>
        /// The ProtoMember numbers are the wire tags, so changing 1 or 2 breaks reading of data
        /// written with the old tags.
        /// </summary>
        [ProtoMember(1)]
        public DynDataId DataId;

        [ProtoMember(2)]
        public int Hash;
    }

    // /GameCommon/Message/GameResult.cs
    public enum GameResult : int {
        None = 0,
        Victory = 1,
        Defeat = 2,
        Abort = 3,
        QuickPlay = 4,
        Disconnected = 5,
    }

    // /GameCommon/Message/KickedReason.cs
    public enum KickedReason : int {
        DoubleLogin = 1,
        ServiceStop = 2,

        ServerException = 3,
        SerializeException = 4,

        UserKick = 5,
        UserBan = 6,

        CloseByTimeout = 7,
    }

    // /GameCommon/Message/UserRankingData.cs
    public interface IUserRankingData {
        int Uid { get; set; }

        int Score { get; set; }

        string Name { get; set; }

        string PhotoUrl { get; set; }
    }
}
