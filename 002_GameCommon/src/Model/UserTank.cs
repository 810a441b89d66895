/*
 * Protobuf record of an owned tank that stores only its Level, which can be set only inside the
 * assembly.
 */
using ProtoBuf;

namespace GameCommon.Model
{
    /// <summary>
    /// ユーザが所有するタンクを保有します。Level は Tank.StatTables の添字です。
    /// </summary>
    [ProtoContract]
    public class UserTank
    {
        [ProtoMember(1)]
        public short Level { get; internal set; }

        public UserTank()
        {
        }
        public UserTank(short level)
        {
            this.Level = level;
        }
    }
}
