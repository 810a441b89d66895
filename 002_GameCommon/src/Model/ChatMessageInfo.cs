/*
 * Carries one chat message, with extra fields used when the message announces goods a user
 * acquired, and serializes the whole object to JSON through the shared helper.
 */
namespace GameCommon.Model {
    /// <summary>
    /// チャットメッセージ情報を保有します。
    /// </summary>
    public class ChatMessageInfo {
        public ChatMessageType Type;
        public int Uid;
        public string Name;
        public string Message;
        /// <summary>
        /// システム通知に使用し、関連したユーザのローカライズキー(国コード)が入ります。
        /// </summary>
        public string[] Countries;
        public GoodsAcquiredType GoodsAcquiredSource;
        public Data.Goods Goods;
        /// <summary>
        /// GoodsAcquiredType.Jackpotに使用し、どのステージ報酬か判別するためのステージIdが入ります。
        /// </summary>
        public int StageId;

        /// <summary>
        /// Jsonで保存します。
        /// </summary>
        /// <returns></returns>
        public string SaveToJson() {
            return Data.JsonHelper.SerializeObject(this);
        }

        /// <summary>
        /// アイテム取得手段を定義します。
        /// </summary>
        public enum GoodsAcquiredType : byte {
            /// <summary>
            /// Acquisition sources are numbered from 101 and leave 0 as None; the byte base type
            /// keeps every value below 256.
            /// </summary>
            None = 0,
            EvolveCharacter = 101,
            GachaCharacter = 102,
            StageCharacter = 103,
            Jackpot = 104,
            GachaTicket = 105,
        }
    }
}
