/*
 * Stand-in for user32.dll, which does not exist away from Windows. Mono loads it as
 * libuser32.so for AME's DllImport("user32.dll"). It holds only the two calls AME makes and
 * hands them on to the X server: SystemParametersInfo reads and sets the keyboard repeat delay
 * and rate through XKB, mapped to Windows' scales, and SendInput presses and releases keys
 * through XTest.
 */
#include <stdint.h>
#include <X11/Xlib.h>
#include <X11/XKBlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>

#define SPI_GETKEYBOARDSPEED 0x000A
#define SPI_SETKEYBOARDSPEED 0x000B
#define SPI_GETKEYBOARDDELAY 0x0016
#define SPI_SETKEYBOARDDELAY 0x0017
#define INPUT_KEYBOARD 1
#define KEYEVENTF_KEYUP 0x0002
#define VK_NUMLOCK 0x90

/* Windows' scales: delay 0-3 is 250-1000 ms; speed 0-31 is 2.5-30 repeats a second, linear. */
#define DELAY_MS(id) (250u + 250u * (id))
#define RATE(id) (2.5 + (id) * 27.5 / 31.0)

typedef struct {
    uint16_t wVk;
    uint16_t wScan;
    uint32_t dwFlags;
    uint32_t time;
    uintptr_t dwExtraInfo;
    uint32_t unionPad[2]; /* the union in INPUT is as large as Windows' MOUSEINPUT */
} KEYBDINPUT;

typedef struct {
    uint32_t type;
    KEYBDINPUT ki;
} INPUT;

static unsigned int clamp(double value, unsigned int max)
{
    return value < 0 ? 0 : value > max ? max : (unsigned int)(value + 0.5);
}

int SystemParametersInfo(unsigned int action, unsigned int param, unsigned int *value, unsigned int winIni)
{
    unsigned int delay, interval;
    Display *display = XOpenDisplay(NULL);
    int ok;

    (void)winIni;
    if (!display)
        return 0;
    ok = XkbGetAutoRepeatRate(display, XkbUseCoreKbd, &delay, &interval);
    switch (ok ? action : 0) {
    case SPI_GETKEYBOARDDELAY:
        *value = clamp((delay - 250.0) / 250.0, 3);
        break;
    case SPI_GETKEYBOARDSPEED:
        *value = clamp(((interval ? 1000.0 / interval : 30.0) - 2.5) * 31.0 / 27.5, 31);
        break;
    case SPI_SETKEYBOARDDELAY:
        ok = XkbSetAutoRepeatRate(display, XkbUseCoreKbd, DELAY_MS(param > 3 ? 3 : param), interval);
        break;
    case SPI_SETKEYBOARDSPEED:
        ok = XkbSetAutoRepeatRate(display, XkbUseCoreKbd, delay, clamp(1000.0 / RATE(param > 31 ? 31 : param), 400));
        break;
    default:
        ok = 0;
    }
    XCloseDisplay(display);
    return ok;
}

unsigned int SendInput(unsigned int count, INPUT *inputs, int size)
{
    unsigned int sent = 0;
    Display *display;

    if (size != (int)sizeof(INPUT) || !(display = XOpenDisplay(NULL)))
        return 0;
    for (; sent < count && inputs[sent].type == INPUT_KEYBOARD && inputs[sent].ki.wVk == VK_NUMLOCK; sent++)
        XTestFakeKeyEvent(display, XKeysymToKeycode(display, XK_Num_Lock),
                          !(inputs[sent].ki.dwFlags & KEYEVENTF_KEYUP), CurrentTime);
    XCloseDisplay(display);
    return sent;
}
