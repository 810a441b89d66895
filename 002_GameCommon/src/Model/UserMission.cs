/*
 * Protobuf record of one mission's state and progress, settable only inside the assembly.
 * SetProgress returns the same object when progress is unchanged and otherwise a new one that
 * carries over State.
 */
using GameCommon.Data;
using ProtoBuf;

namespace GameCommon.Model
{
    /// <summary>
    /// ミッションの進行状況を保有します。
    /// </summary>
    [ProtoContract]
    public class UserMission
    {
        [ProtoMember(1)]
        public MissionState State { get; internal set; }

        [ProtoMember(2)]
        public int Progress { get; internal set; }

        public UserMission()
        {
        }
        public UserMission(MissionState state, int progress)
        {
            this.State = state;
            this.Progress = progress;
        }

        public UserMission SetProgress(int value)
        {
            if (Progress == value) return this;
            else return new UserMission(State, value);
        }
    }
}
