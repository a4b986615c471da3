/*
 * Stand-in for UnityScript.Lang, the script language's runtime, not that library: the one builtin
 * the scripts call.
 */
namespace UnityScript.Lang
{
    public static class UnityBuiltins
    {
        public static float parseFloat(int value)
        {
            return value;
        }
    }
}
