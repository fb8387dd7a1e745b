/*
 * Holds a fixed absolute folder path as a verbatim string constant.
 */
namespace CalviVex
{
    public static class Globals
    {
        public const string MY_PATH = @"C:\PowerEminiAlerts";
    }
}
