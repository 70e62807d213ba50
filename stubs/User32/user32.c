/*
 * Stand-in for user32.dll, the Windows host, which does not exist under Mono. It holds the two
 * calls the on-screen keyboard (018 frmKeyboard) makes, done on the X server the program shows
 * on ($DISPLAY): GetKeyState reads the Caps Lock state and keybd_event presses or releases a key
 * through the XTEST extension. Mono loads it for user32.dll through the dllmap of
 * Elvotor.Forms.dll.config. Built by 018's Elvotor.Forms.csproj (gcc, libX11, libXtst).
 */
#include <X11/Xlib.h>
#include <X11/XKBlib.h>
#include <X11/keysym.h>

/* From libXtst (X11/extensions/XTest.h). */
extern int XTestFakeKeyEvent(Display *display, unsigned int keycode, Bool is_press, unsigned long delay);

#define VK_CAPITAL 0x14
#define KEYEVENTF_KEYUP 0x0002

static Display *OpenDisplay(void)
{
    static Display *display = NULL;
    if (display == NULL)
        display = XOpenDisplay(NULL);
    return display;
}

static KeySym KeySymOf(int virtualKey)
{
    if (virtualKey == VK_CAPITAL)
        return XK_Caps_Lock;
    return NoSymbol;
}

/* The low bit tells whether the lock key is toggled on. */
short GetKeyState(int virtualKey)
{
    Display *display = OpenDisplay();
    XkbStateRec state;
    if (display == NULL || virtualKey != VK_CAPITAL || XkbGetState(display, XkbUseCoreKbd, &state) != Success)
        return 0;
    return (state.locked_mods & LockMask) ? 1 : 0;
}

void keybd_event(unsigned char virtualKey, unsigned char scanCode, unsigned int flags, int extraInfo)
{
    Display *display = OpenDisplay();
    KeySym keySym = KeySymOf(virtualKey);
    KeyCode keyCode;
    if (display == NULL || keySym == NoSymbol)
        return;
    keyCode = XKeysymToKeycode(display, keySym);
    if (keyCode == 0)
        return;
    XTestFakeKeyEvent(display, keyCode, (flags & KEYEVENTF_KEYUP) ? False : True, CurrentTime);
    XFlush(display);
}
