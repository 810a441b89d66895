/*
 * Hashes a string's UTF-16 chars with djb2, wrapping modulo 2^32; e.g. "a" gives 5381*33+97 =
 * 177670.
 */
namespace Core.Utility
{
    public static class Djb2Hash
    {
        public static uint GetHash(string str)
        {
            uint hash = 5381;
            unchecked
            {
                foreach (var c in str)
                    hash = hash * 33 + c;
            }
            return hash;
        }
    }
}
