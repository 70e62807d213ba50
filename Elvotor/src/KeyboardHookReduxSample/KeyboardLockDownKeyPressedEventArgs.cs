/*
 * Event data carrying a KeysEx key and its KeyState, both fixed when the arguments are
 * constructed.
 */
using System;

namespace KeyboardHookReduxSample
{
    public class KeyboardLockDownKeyPressedEventArgs : EventArgs
    {
        public KeyboardLockDownKeyPressedEventArgs(KeysEx keys, KeyState state)
        {
            Keys = keys;
            State = state;
        }

        public KeysEx Keys { get; private set; }

        public KeyState State { get; private set; }
    }
}
