using System;
using System.Runtime.InteropServices;

namespace AME {
    /// <summary>
    /// The user32.dll calls that Program and OptionDialog make: keyboard repeat through
    /// SystemParametersInfo and the NumLock key through SendInput.
    /// </summary>
    public static class Native {
        public const uint SPI_GETKEYBOARDSPEED = 0x000A;
        public const uint SPI_SETKEYBOARDSPEED = 0x000B;
        public const uint SPI_GETKEYBOARDDELAY = 0x0016;
        public const uint SPI_SETKEYBOARDDELAY = 0x0017;

        public const uint INPUT_KEYBOARD = 1;
        public const uint KEYEVENTF_KEYUP = 0x0002;

        [StructLayout (LayoutKind.Sequential)]
        public struct KEYBDINPUT {
            public ushort wVk;
            public ushort wScan;
            public uint dwFlags;
            public uint time;
            public IntPtr dwExtraInfo;
            // The union in INPUT is as large as MOUSEINPUT, which is 8 bytes longer than
            // KEYBDINPUT in both 32-bit and 64-bit processes.
            private uint unionPad1;
            private uint unionPad2;
        }

        [StructLayout (LayoutKind.Sequential)]
        public struct INPUT {
            public uint type;
            public KEYBDINPUT ki;
        }

        [DllImport ("user32.dll")]
        public static extern unsafe bool SystemParametersInfo (uint uiAction, uint uiParam, uint* pvParam, uint fWinIni);

        [DllImport ("user32.dll")]
        public static extern uint SendInput (uint nInputs, INPUT[] pInputs, int cbSize);
    }
}
