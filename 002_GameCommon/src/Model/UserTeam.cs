/*
 * Protobuf record of one named team with four member slots. Members copies them into a new array
 * on each read, and SetMembers returns a new team only when some slot differs.
 */
using ProtoBuf;

namespace GameCommon.Model
{
    /// <summary>
    /// パーティ編成を保有します。メンバーはアイテムIDで、0は空きです。
    /// </summary>
    [ProtoContract]
    public class UserTeam
    {
        [ProtoMember(1)]
        public string Name { get; internal set; }

        [ProtoMember(2)]
        public int Member0 { get; internal set; }

        [ProtoMember(3)]
        public int Member1 { get; internal set; }

        [ProtoMember(4)]
        public int Member2 { get; internal set; }

        [ProtoMember(5)]
        public int Member3 { get; internal set; }

        /// <summary>
        /// A new array is built on each call, so writing into it never changes the team.
        /// </summary>
        public int[] Members => new[] { Member0, Member1, Member2, Member3 };

        public UserTeam()
        {
        }
        public UserTeam(string name, int member0, int member1, int member2, int member3)
        {
            this.Name = name;
            this.Member0 = member0;
            this.Member1 = member1;
            this.Member2 = member2;
            this.Member3 = member3;
        }

        public bool MembersContains(int itemId)
        {
            // Passing 0 matches any empty slot.
            return Member0 == itemId || Member1 == itemId || Member2 == itemId || Member3 == itemId;
        }

        public UserTeam SetMembers(int[] members)
        {
            // members needs at least four entries. Extra entries are ignored, and a shorter array
            // throws IndexOutOfRangeException.
            if (Member0 == members[0] && Member1 == members[1] && Member2 == members[2] && Member3 == members[3]) return this;
            else return new UserTeam(Name, members[0], members[1], members[2], members[3]);
        }
    }
}
