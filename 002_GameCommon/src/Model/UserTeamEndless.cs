/*
 * Protobuf record of an endless-mode team as two int arrays. The constructor keeps the caller's
 * arrays by reference, so later writes to them show through.
 */
using ProtoBuf;

namespace GameCommon.Model
{
    /// <summary>
    /// エンドレス用パーティ編成を保有します。PqSetTeamEndless と同じくタンクIDとアイテムIDです。
    /// </summary>
    [ProtoContract]
    public class UserTeamEndless
    {
        [ProtoMember(1)]
        public int[] Tanks { get; internal set; }

        [ProtoMember(2)]
        public int[] Members { get; internal set; }

        public UserTeamEndless()
        {
        }
        public UserTeamEndless(int[] tanks, int[] members)
        {
            this.Tanks = tanks;
            this.Members = members;
        }
    }
}
