/*
 * Named locale codes backed by short, so every value must fit in 16 bits; None is the zero
 * default.
 */
namespace Core.Utility
{
    public enum LocaleCode : short
    {
        None = 0,
        English = 1033,
        Korean = 1042,
        Japanese = 1041,
        SimplifiedChinese = 2052,
        TraditionalChinese = 1028,

        // 기타 프로젝트에서 너무나 많이 사용하기 때문에 추가
        German = 1031,
        French = 1036,
        Spanish = 1034,
        Russian = 1049,
        Thai = 1054,
    }
}
