/*
 * Attribute that stores an id category as a plain int, taken either from an EidHelper.Category
 * value or from a raw number; Character marks its Id field with it.
 */
using System;

namespace GameCommon.Data
{
    public sealed class EidCategoryAttribute : Attribute
    {
        public int Category;

        public EidCategoryAttribute(EidHelper.Category category)
        {
            Category = (int)category;
        }

        public EidCategoryAttribute(int category)
        {
            Category = category;
        }
    }
}
