/*
 * Converts a Forms Keys value to KeysEx by parsing its name.
 */
using System.Windows.Forms;

namespace KeyboardHookReduxSample
{
    public static class Extensions
    {
        public static KeysEx ToKeysEx(this Keys keys)
        {
            return EnumParser.Parse<KeysEx>(keys.ToString());
        }
    }
}
