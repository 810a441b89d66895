/*
 * Maps five AuthType values to two-letter platform codes with a switch.
 */
namespace GameCommon.Data
{
    public static class AuthTypeExtension
    {
        public static string ToPlatformCode(this AuthType v)
        {
            switch (v)
            {
                case AuthType.Simple:
                    return "SP";
                case AuthType.Guest:
                    return "ZZ";
                case AuthType.Google:
                    return "GP";
                case AuthType.Facebook:
                    return "FB";
                case AuthType.GameCenter:
                    return "GC";
            }

            // Any AuthType not listed above yields an empty string instead of throwing.
            return "";
        }
    }
}
