/*
 * Shared literals: the yyyy-MM-dd date format, the "DP" subsystem id required at login, the
 * child-process environment variable name, and two appSettings keys.
 */
namespace U8PortalShell
{
    public class ConstantStrings
    {
        public const string DATE_FORMAT_STRING = "yyyy-MM-dd";
        public const string LOGIN_PORTAL_STRING = "DP";
        public const string LOGIN_ARGS_VARIABLE = "U8PortalArgs";

        public const string APPCFG_USE_BACKGROUND = "UseBackground";
        public const string APPCFG_USE_CONNSTRING = "UseConnString";
    }
}
