/*
 * Extension that clamps an int into the inclusive range min to max.
 */
namespace Core.Utility
{
    public static class IntExtension
    {
        public static int Clamp(this int value, int min, int max)
        {
            return value < min ? min : (value > max ? max : value);
        }
    }
}
