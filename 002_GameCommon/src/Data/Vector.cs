/*
 * Plain mutable value types for 2D and 3D coordinates, with float (Vector2f, Vector3f) or int
 * (Vector2i, Vector3i) components.
 */
namespace GameCommon.Data
{
    public struct Vector2f
    {
        public float X;
        public float Y;
    }

    public struct Vector3f
    {
        public float X;
        public float Y;
        public float Z;
    }

    public struct Vector2i
    {
        public int X;
        public int Y;
    }

    public struct Vector3i
    {
        public int X;
        public int Y;
        public int Z;
    }
}
