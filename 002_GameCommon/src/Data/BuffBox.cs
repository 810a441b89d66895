/*
 * Holds buff box data: spawn points with a position and move pattern, count and buff lists, a
 * delay range and a monster id.
 */
namespace GameCommon.Data
{
    public class BuffBoxSpawn
    {
        public Vector2f Position;
        public string MovePattern;
    }

    public class BuffBox
    {
        public int[] CountList;
        public string[] BuffList;
        public Vector2f DelayRange;
        public BuffBoxSpawn[] Spawns;
        public int MonsterId;
    }
}
