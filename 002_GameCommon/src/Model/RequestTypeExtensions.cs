/*
 * Treats friend request types as numbers whose last decimal digit is the subtype, and moves
 * between related types by adding or subtracting small offsets; only the group request pair is
 * mapped, and every other input maps to None.
 */
namespace GameCommon.Model
{
    /// <summary>
    /// フレンド関連のリクエストタイプ補助メソッドを定義します。
    /// </summary>
    public static class RequestTypeExtensions
    {
        public static FriendRequestType GetRequested(this FriendRequestType type)
        {
            switch (type)
            {
                case FriendRequestType.GroupRequest:
                    return type + 1;
            }
            return FriendRequestType.None;
        }

        public static FriendRequestType GetRequest(this FriendRequestType type)
        {
            switch (type)
            {
                case FriendRequestType.GroupRequested:
                    return type - 1;
            }
            return FriendRequestType.None;
        }

        public static FriendRequestType GetResponseFromRequested(this FriendRequestType type, bool ok)
        {
            switch (type)
            {
                case FriendRequestType.GroupRequested:
                    // Accepting moves one above the requested value and refusing moves two above,
                    // so the response keeps the same tens group.
                    return ok ? type + 1 : type + 2;
            }
            return FriendRequestType.None;
        }

        public static bool IsRequest(this FriendRequestType type)
        {
            var n = (int)type;
            // A positive value ending in 0 is a request, e.g. 20; 21 would instead satisfy
            // IsRequested.
            return n > 0 && (n % 10) == 0;
        }

        public static bool IsRequested(this FriendRequestType type)
        {
            var n = (int)type;
            return n > 0 && (n % 10) == 1;
        }

        public static FriendRequestSubtype GetSubtype(this FriendRequestType type)
        {
            return (FriendRequestSubtype)((int)type % 10);
        }
    }
}
