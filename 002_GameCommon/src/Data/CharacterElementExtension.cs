/*
 * Defines two opposite three-step cycles over Fire, Water and Wood, and the two methods are
 * inverses of each other. For example, Fire gives Wood under GetControllingElement, and Wood gives
 * Fire under GetDestructiveElement.
 */
namespace GameCommon.Data
{
    public static class CharacterElementExtension
    {
        // 낳는것
        public static CharacterElement GetControllingElement(this CharacterElement v)
        {
            switch (v)
            {
                case CharacterElement.Fire: return CharacterElement.Wood;
                case CharacterElement.Water: return CharacterElement.Fire;
                case CharacterElement.Wood: return CharacterElement.Water;
            }

            // In both methods, an element outside the three-way cycle maps to itself.
            return v;
        }
        
        // 극하는 것
        public static CharacterElement GetDestructiveElement(this CharacterElement v)
        {
            switch (v)
            {
                case CharacterElement.Fire: return CharacterElement.Water;
                case CharacterElement.Water: return CharacterElement.Wood;
                case CharacterElement.Wood: return CharacterElement.Fire;
            }

            return v;
        }
    }
}
