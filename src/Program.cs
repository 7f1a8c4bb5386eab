/*
 * Runs a single-instance Windows Forms app that speeds up keyboard repeat while its SplashForm is
 * open, then restores the old values. Main takes a named mutex without waiting. If another
 * instance holds it, a message is shown instead. After the form closes, saved settings decide
 * whether NumLock is switched off and whether the program is listed in the current user's Run key
 * to start at logon. SetKeyboard must run before UnsetKeyboard, since UnsetKeyboard restores the
 * values SetKeyboard stored in static fields.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace AME
{
    public class Program
    {
        /// <summary>
        /// Named "AME" so every instance on the session shares it, and a second one sees it already
        /// held.
        /// </summary>
        static Mutex mutex;

        /// <summary>
        /// Captured by SetKeyboard before it changes anything, so UnsetKeyboard can put the user's
        /// settings back.
        /// </summary>
        static uint delay_id_old;
        static uint repeat_id_old;

        static uint delay_id = 1;
        static uint repeat_id = 26;

        unsafe static void SetKeyboard()
        {
            uint delay_val;
            uint repeat_val;

            // The current settings are read into locals and saved first, because the set calls
            // below would overwrite them.
            Native.SystemParametersInfo(Native.SPI_GETKEYBOARDDELAY, 0, &delay_val, 0);
            Native.SystemParametersInfo(Native.SPI_GETKEYBOARDSPEED, 0, &repeat_val, 0);

            delay_id_old = delay_val;
            repeat_id_old = repeat_val;

            // Flag 2 broadcasts the change without writing it to the user profile, so a restart
            // would not keep these values.
            Native.SystemParametersInfo(Native.SPI_SETKEYBOARDDELAY, delay_id, null, 2);
            Native.SystemParametersInfo(Native.SPI_SETKEYBOARDSPEED, repeat_id, null, 2);
        }

        unsafe static void UnsetKeyboard()
        {
            Native.SystemParametersInfo(Native.SPI_SETKEYBOARDDELAY, delay_id_old, null, 2);
            Native.SystemParametersInfo(Native.SPI_SETKEYBOARDSPEED, repeat_id_old, null, 2);
        }

        static void SetRegistry()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);

            // The value is added only when missing, so an existing entry with the same name is
            // left unchanged.
            if (key.GetValue(Application.ProductName) == null)
            {
                key.SetValue(Application.ProductName, Application.ExecutablePath);
            }

            key.Close();
        }

        static void UnsetRegistry()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);

            if (key.GetValue(Application.ProductName) != null)
            {
                key.DeleteValue(Application.ProductName);
            }

            key.Close();
        }

        [STAThread]
        static void Main()
        {
            mutex = new Mutex(false, "AME");

            if (mutex.WaitOne(0, false))
            {
                SetKeyboard();

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new SplashForm());

                // Saves whatever the form changed before the settings are read below.
                Properties.Settings.Default.Save();

                if (Properties.Settings.Default.MyAutoNumLockOFF)
                {
                    if (Control.IsKeyLocked(Keys.NumLock))
                    {
                        // A press followed by a key-up toggles NumLock once, and since it was on,
                        // this turns it off.
                        Native.INPUT[] inputs = new Native.INPUT[2];

                        inputs[0].type = Native.INPUT_KEYBOARD;
                        inputs[0].ki.wVk = (ushort)Keys.NumLock;
                        inputs[0].ki.dwFlags = 0;

                        inputs[1].type = Native.INPUT_KEYBOARD;
                        inputs[1].ki.wVk = (ushort)Keys.NumLock;
                        inputs[1].ki.dwFlags = Native.KEYEVENTF_KEYUP;

                        Native.SendInput(2, inputs, Marshal.SizeOf(inputs[0]));
                    }
                }

                if (Properties.Settings.Default.MyAutoBoot)
                {
                    SetRegistry();
                }
                else
                {
                    UnsetRegistry();
                }

                UnsetKeyboard();

                // Released only on the path that acquired it, before Close disposes the handle.
                mutex.ReleaseMutex();
            }
            else
            {
                MessageBox.Show("すでに起動しています。2つ同時には起動できません。", "多重起動の禁止");
            }

            mutex.Close();
        }
    }
}
