/*
 * Exercises the whole program from outside: the constructor gives each test a clean start, then
 * RunProgram runs Program.Main with a timed list of steps that inspect the open forms, click tray
 * menu items found by reflection and read the X server's keyboard state through xset. After Main
 * returns, each test checks what the run left behind: restored key repeat, saved settings or the
 * Run registry value. Tests run one at a time because they all share the settings store, the
 * registry, the X server and the named mutex.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using Settings = AME.Properties.Settings;
using Timer = System.Windows.Forms.Timer;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace AME.Tests {
    /// <summary>
    /// Each test starts the program through Program.Main, as a start does, on the X display
    /// that the tests run on.
    /// </summary>
    public class ProgramTests {
        const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// Reset puts every setting back to its default, then the splash is turned off so that runs
        /// do not wait on it; the Run value is deleted, with no error if absent, so the
        /// start-with-Windows test begins from nothing.
        /// </summary>
        public ProgramTests () {
            Settings.Default.Reset ();
            Settings.Default.MyDispSplashForm = false;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey (RunKey)) {
                key.DeleteValue ("AME", false);
            }
        }

        [Fact]
        public void SecondStartShowsMessageAndLeavesKeyboard () {
            // A delay of 750 ms and 30 repeats a second differ from what the program sets, so the
            // asserts can tell whether it touched the keyboard.
            Xset ("r", "rate", "750", "30");
            var held = new ManualResetEvent (false);
            var release = new ManualResetEvent (false);
            // The mutex is held on a separate thread because a Mutex re-entered by the thread that
            // owns it succeeds, so holding it on the test thread would not look like another
            // instance to Main running on that same thread.
            var owner = new Thread (() => {
                using (var mutex = new Mutex (false, "AME")) {
                    mutex.WaitOne ();
                    held.Set ();
                    release.WaitOne ();
                    mutex.ReleaseMutex ();
                }
            });
            owner.Start ();
            // Waits until the mutex is really held before starting the program.
            held.WaitOne ();
            string message = null;

            RunProgram ((500, () => {
                // While Main waits on its message box, that box is the only open form, and the key
                // repeat must still be untouched.
                Form box = Application.OpenForms.Cast<Form> ().Single ();
                message = box.Text;
                Assert.Equal ("750 30", KeyRepeat ());
                box.Close ();
            }));
            // Released only after Main has returned; ReleaseMutex has to run on the owner thread,
            // which is why that thread waits for this signal.
            release.Set ();
            owner.Join ();

            Assert.Equal ("多重起動の禁止", message);
            Assert.Equal ("750 30", KeyRepeat ());
        }

        [Fact]
        public void SplashShowsPerSettingAndTrayMenuOpensDialogAndExits () {
            SplashForm splash = null;
            OptionDialog dialog = null;
            // First run with the splash off: the form exists but is already hidden 500 ms in.
            RunProgram ((500, () => {
                splash = Application.OpenForms.OfType<SplashForm> ().Single ();
                Assert.False (splash.Visible);
            }), (300, () => Menu ("終了")));

            Settings.Default.MyDispSplashForm = true;
            // With the splash on, the form is visible at 500 ms and hidden 2500 ms later, after
            // the 2000 ms splash timer has fired.
            RunProgram ((500, () => {
                splash = Application.OpenForms.OfType<SplashForm> ().Single ();
                Assert.True (splash.Visible);
            }), (2500, () => Assert.False (splash.Visible)),
            (300, () => Menu ("設定")),
            (500, () => {
                dialog = Field<OptionDialog> (splash, "optionDialog");
                Assert.True (dialog.Visible);
                // A second click while the dialog is open must only activate it, so there is still
                // just one OptionDialog among the open forms.
                Menu ("設定");
                Assert.Single (Application.OpenForms.OfType<OptionDialog> ());
                Field<Button> (dialog, "buttonCancel").PerformClick ();
                Assert.False (dialog.Visible);
            }),
            (300, () => Menu ("設定")),
            (500, () => {
                Assert.True (dialog.Visible);
                Field<Button> (dialog, "buttonOK").PerformClick ();
                Assert.False (dialog.Visible);
            }),
            (300, () => Menu ("設定")),
            (500, () => Menu ("終了")));

            // Closing through the exit item ended Application.Run and disposed the main form.
            Assert.True (splash.IsDisposed);
        }

        [Fact]
        public void SettingsDialogAppliesCancelsAndKeepsAppliedValuesAfterRestart () {
            OptionDialog dialog = null;
            RunProgram ((300, () => Menu ("設定")),
            (500, () => {
                dialog = Field<OptionDialog> (Application.OpenForms.OfType<SplashForm> ().Single (), "optionDialog");
                Button apply = Field<Button> (dialog, "buttonApply");
                // Apply starts disabled because nothing has changed yet; clearing the part check
                // box disables its dependent controls and enables Apply, and clicking Apply saves
                // the value and disables Apply again.
                Assert.True (Field<CheckBox> (dialog, "checkPartEnabled").Checked);
                Assert.False (apply.Enabled);

                Field<CheckBox> (dialog, "checkPartEnabled").Checked = false;
                Assert.False (Field<CheckBox> (dialog, "checkDispAreaNum").Enabled);
                Assert.False (Field<Panel> (dialog, "panelPartCount").Enabled);
                Assert.False (Field<Panel> (dialog, "panelPartFormAlpha").Enabled);
                Assert.True (apply.Enabled);
                apply.PerformClick ();
                Assert.False (apply.Enabled);
                Assert.False (Settings.Default.MyPartEnabled);

                // Cancel must undo a change that was never applied, both in the check box and in
                // the stored setting.
                Field<CheckBox> (dialog, "checkAutoBoot").Checked = true;
                Field<Button> (dialog, "buttonCancel").PerformClick ();
                Assert.False (dialog.Visible);
                Assert.False (Field<CheckBox> (dialog, "checkAutoBoot").Checked);
                Assert.False (Settings.Default.MyAutoBoot);
                Assert.False (apply.Enabled);
            }),
            (300, () => Menu ("設定")),
            (500, () => {
                Assert.False (Field<CheckBox> (dialog, "checkPartEnabled").Checked);
                Field<CheckBox> (dialog, "checkDispAreaNum").Checked = false;
                Field<Button> (dialog, "buttonOK").PerformClick ();
                Assert.False (dialog.Visible);
                Assert.False (Field<Button> (dialog, "buttonApply").Enabled);
            }),
            (300, () => Menu ("終了")));

            // Reload rereads the stored values, so a fresh dialog shows what a restart would: both
            // check boxes clear and Apply disabled.
            Settings.Default.Reload ();
            dialog = new OptionDialog ();
            Assert.False (Field<CheckBox> (dialog, "checkPartEnabled").Checked);
            Assert.False (Field<CheckBox> (dialog, "checkDispAreaNum").Checked);
            Assert.False (Field<CheckBox> (dialog, "checkDispAreaNum").Enabled);
            Assert.False (Field<Button> (dialog, "buttonApply").Enabled);
            dialog.Dispose ();
        }

        [Fact]
        public void KeyRepeatIsFastWhileRunningAndRestoredAtExit () {
            Xset ("r", "rate", "750", "30");
            string running = null;

            RunProgram ((500, () => running = KeyRepeat ()), (300, () => Menu ("終了")));

            // With default settings the program sets this repeat while it runs, and it must
            // restore the test's own values when it exits.
            Assert.Equal ("500 25", running);
            Assert.Equal ("750 30", KeyRepeat ());
        }

        [Fact]
        public void NumLockIsTurnedOnAtStartWhenTicked () {
            // xdotool toggles NumLock off first so that the test starts from a known off state.
            if (NumLock ()) {
                Process.Start ("xdotool", "key Num_Lock").WaitForExit ();
            }
            Assert.False (NumLock ());
            Settings.Default.MyAutoNumLockON = true;
            bool running = false;

            RunProgram ((500, () => running = NumLock ()), (300, () => Menu ("終了")));

            Assert.True (running);
        }

        [Fact]
        public void StartWithWindowsEntryIsWrittenWhenTickedAndRemovedWhenNot () {
            Settings.Default.MyAutoBoot = true;
            RunProgram ((300, () => Menu ("終了")));
            // With the box ticked, the Run value named AME holds the executable's path; with it
            // clear, the value is removed again.
            Assert.Equal (Application.ExecutablePath, RunValue ());

            Settings.Default.MyAutoBoot = false;
            RunProgram ((300, () => Menu ("終了")));
            Assert.Null (RunValue ());
        }

        /// <summary>
        /// Runs Program.Main; each step runs from a timer inside whatever message loop is running
        /// then, its delay after the step before it started, so a step that opens a modal dialog
        /// does not hold up the next one. A failed step ends the program and fails the test.
        /// </summary>
        static void RunProgram (params (int delay, Action action)[] steps) {
            var queue = new Queue<(int delay, Action action)> (steps);
            Exception failure = null;
            Timer timer = null;
            // Under Mono an exit from inside the dialog's modal loop ends that loop alone, so a
            // failed step asks again until Main's own loop has ended too.
            var exit = new Timer { Interval = 100 };
            exit.Tick += (sender, e) => Application.Exit ();
            Action next = null;
            // Each tick arms the next step's timer before running its own action, so delays count
            // from when the previous step started, and an action that blocks in a modal ShowDialog
            // loop still lets later steps fire inside that loop.
            next = () => {
                if (queue.Count == 0) {
                    return;
                }
                (int delay, Action action) step = queue.Dequeue ();
                Timer current = timer = new Timer { Interval = step.delay };
                current.Tick += (sender, e) => {
                    // Disposing the timer inside its own tick makes each step run once.
                    current.Dispose ();
                    next ();
                    try {
                        step.action ();
                    } catch (Exception ex) {
                        // Only the first failure is kept; clearing the queue stops any further
                        // steps, and the exit timer keeps calling Application.Exit every 100 ms.
                        failure = failure ?? ex;
                        queue.Clear ();
                        exit.Start ();
                    }
                };
                current.Start ();
            };
            next ();

            // Main is static and non-public, so it is found and invoked by reflection; this call
            // returns only when the program's message loop has ended.
            typeof (Program).GetMethod ("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke (null, null);

            // The queue is cleared in case Main ended before every step ran; the last armed timer
            // and the exit timer are disposed so that neither fires during a later test.
            queue.Clear ();
            timer.Dispose ();
            exit.Dispose ();
            if (failure != null) {
                // Rethrowing through ExceptionDispatchInfo keeps the stack trace of the failed
                // step.
                ExceptionDispatchInfo.Capture (failure).Throw ();
            }
        }

        /// <summary>
        /// Clicks an item of the tray icon's menu.
        /// </summary>
        static void Menu (string text) {
            SplashForm splash = Application.OpenForms.OfType<SplashForm> ().Single ();
            NotifyIcon icon = Field<NotifyIcon> (splash, "notifyIcon");
            // The item is found by its exact text and clicked directly, so the tray menu never has
            // to be opened.
            icon.ContextMenuStrip.Items.Cast<ToolStripItem> ().Single (item => item.Text == text).PerformClick ();
        }

        static T Field<T> (object owner, string name) {
            // Reads a private instance field by name; a wrong name makes GetField return null and
            // the call then throws NullReferenceException.
            return (T)owner.GetType ().GetField (name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue (owner);
        }

        static string RunValue () {
            // Opened read-only; the key exists because the constructor created it, and GetValue
            // returns null once the value has been deleted.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey (RunKey)) {
                return (string)key.GetValue ("AME");
            }
        }

        static string Xset (params string[] args) {
            var info = new ProcessStartInfo ("xset", string.Join (" ", args)) {
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            using (Process xset = Process.Start (info)) {
                // Standard output is read to the end before WaitForExit, so xset cannot stall on a
                // full pipe.
                string output = xset.StandardOutput.ReadToEnd ();
                xset.WaitForExit ();
                return output;
            }
        }

        /// <summary>
        /// The X server's repeat delay in milliseconds and rate a second, as `xset q` prints them.
        /// </summary>
        static string KeyRepeat () {
            // For output such as "auto repeat delay:  500    repeat rate:  25" the two groups give
            // "500 25"; with no match both groups are empty and the result is a single space.
            Match match = Regex.Match (Xset ("q"), @"auto repeat delay:\s+(\d+)\s+repeat rate:\s+(\d+)");
            return match.Groups[1].Value + " " + match.Groups[2].Value;
        }

        static bool NumLock () {
            // Matches the Num Lock entry of the LED line in `xset q` output when it reads on.
            return Regex.IsMatch (Xset ("q"), @"Num Lock:\s+on");
        }
    }
}
