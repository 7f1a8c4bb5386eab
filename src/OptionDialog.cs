/*
 * Shows and keeps the settings dialog for the mouse-key speed, screen partitioning and
 * startup/exit options. The static fields hold the last committed values. The constructor loads
 * Properties.Settings.Default into the controls and seeds those statics from the controls. OK and
 * Apply compare each control with its static, then copy any that differ into the static and into
 * Settings. Cancel copies the statics back into the controls. Any user change enables Apply until
 * the next commit or cancel. The constructor can also switch NumLock on by sending a synthesized
 * key press and release.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AME {
    public class OptionDialog : Form {
        /// <summary>
        /// Committed option values, shared by every instance because they are static. Other code
        /// can read them through the getters without holding the dialog. They are the baseline that
        /// OK, Apply and Cancel compare the controls against.
        /// </summary>
        private static bool auto_boot;
        private static bool disp_splash_form;
        private static bool auto_numlock_on;
        private static bool auto_numlock_off;
        /// <summary>
        /// Expected range 0..3, the Minimum/Maximum of barSpeed.
        /// </summary>
        private static int speed;
        private static bool part_enabled;
        /// <summary>
        /// Expected range 1..3, the range of barPartCount.
        /// </summary>
        private static int part_count;
        private static bool disp_area_num;
        /// <summary>
        /// Expected range 25..75, the range of barPartFormAlpha; its tick labels read 25, 50 and
        /// 75.
        /// </summary>
        private static int part_win_alpha;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TrackBar barSpeed;
        private System.Windows.Forms.Panel panelAccelSpeed;
        private System.Windows.Forms.Label labelAccelLow;
        private System.Windows.Forms.Label labelAccelMiddle;
        private System.Windows.Forms.Label labelAccelHigh;
        private System.Windows.Forms.Panel panelPartCount;
        private System.Windows.Forms.Label labelPartCount3;
        private System.Windows.Forms.Label labelPartCount2;
        private System.Windows.Forms.Label labelPartCount;
        private System.Windows.Forms.Label labelPartCount1;
        private System.Windows.Forms.TrackBar barPartCount;
        private System.Windows.Forms.Panel panelPartFormAlpha;
        private System.Windows.Forms.Label labelAlphaHigh;
        private System.Windows.Forms.Label labelAlphaMiddle;
        private System.Windows.Forms.Label labelPartFormAlpha;
        private System.Windows.Forms.Label labelAlphaLow;
        private System.Windows.Forms.TrackBar barPartFormAlpha;
        private System.Windows.Forms.CheckBox checkDispAreaNum;
        private System.Windows.Forms.CheckBox checkAutoNumLockOFF;
        private System.Windows.Forms.CheckBox checkAutoNumLockON;
        private System.Windows.Forms.CheckBox checkDispSplashForm;
        private System.Windows.Forms.CheckBox checkAutoBoot;
        private System.Windows.Forms.Label labelAccelNo;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPageMouseKeys;
        private System.Windows.Forms.TabPage tabPageScreenPartitioning;
        private System.Windows.Forms.CheckBox checkPartEnabled;
        private System.Windows.Forms.Label labelSpeed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.TabPage tabPageBootExit;
        private System.Windows.Forms.CheckBox checkCtrlSpeedUp;
        private System.Windows.Forms.CheckBox checkShiftSpeedDown;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;

        /// <summary>
        /// Each Get/Set pair reads or writes only its static field, with no range check and no
        /// write to Settings.Default. Code that must persist a value writes Settings itself, as the
        /// click handlers do.
        /// </summary>
        public static void SetAutoBoot (bool value) {
            auto_boot = value;
        }
        public static bool GetAutoBoot () {
            return auto_boot;
        }

        public static void SetDispSplashForm (bool value) {
            disp_splash_form = value;
        }
        public static bool GetDispSplashForm () {
            return disp_splash_form;
        }

        public static void SetAutoNumLockON (bool value) {
            auto_numlock_on = value;
        }
        public static bool GetAutoNumLockON () {
            return auto_numlock_on;
        }

        public static void SetAutoNumLockOFF (bool value) {
            auto_numlock_off = value;
        }
        public static bool GetAutoNumLockOFF () {
            return auto_numlock_off;
        }

        public static void SetSpeed (int value) {
            speed = value;
        }
        public static int GetSpeed () {
            return speed;
        }

        public static void SetPartEnabled (bool value) {
            part_enabled = value;
        }
        public static bool GetPartEnabled () {
            return part_enabled;
        }

        public static void SetPartCount (int value) {
            part_count = value;
        }
        public static int GetPartCount () {
            return part_count;
        }

        public static void SetPartFormAlpha (int value) {
            part_win_alpha = value;
        }
        public static int GetPartFormAlpha () {
            return part_win_alpha;
        }

        public static void SetDispAreaNum (bool value) {
            disp_area_num = value;
        }
        public static bool GetDispAreaNum () {
            return disp_area_num;
        }

        /// <summary>
        /// Constructing a dialog resets the shared statics to the stored settings, which discards
        /// any uncommitted static changes made through the setters.
        /// </summary>
        public OptionDialog () {
            InitializeComponent ();

            checkAutoBoot.Checked = Properties.Settings.Default.MyAutoBoot;
            checkDispSplashForm.Checked = Properties.Settings.Default.MyDispSplashForm;
            checkAutoNumLockON.Checked = Properties.Settings.Default.MyAutoNumLockON;
            checkAutoNumLockOFF.Checked = Properties.Settings.Default.MyAutoNumLockOFF;
            barSpeed.Value = Properties.Settings.Default.MySpeed;
            checkPartEnabled.Checked = Properties.Settings.Default.MyPartEnabled;
            // TrackBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum. A stored
            // MyPartCount of 0, for example, fails here because barPartCount starts at 1.
            barPartCount.Value = Properties.Settings.Default.MyPartCount;
            checkDispAreaNum.Checked = Properties.Settings.Default.MyDispAreaNum;
            barPartFormAlpha.Value = Properties.Settings.Default.MyPartFormAlpha;

            // The Checked assignments above raise CheckedChanged whenever a value actually
            // changes, and those handlers enable Apply. This reset must therefore come after them.
            buttonApply.Enabled = false;

            // Seeding from the controls rather than straight from Settings makes the baseline
            // equal exactly what the dialog shows. That is what the later diffs in OK, Apply and
            // Cancel rely on.
            SetAutoBoot (checkAutoBoot.Checked);
            SetDispSplashForm (checkDispSplashForm.Checked);
            SetAutoNumLockON (checkAutoNumLockON.Checked);
            SetAutoNumLockOFF (checkAutoNumLockOFF.Checked);
            SetSpeed (barSpeed.Value);
            SetPartEnabled (checkPartEnabled.Checked);
            SetPartCount (barPartCount.Value);
            SetDispAreaNum (checkDispAreaNum.Checked);
            SetPartFormAlpha (barPartFormAlpha.Value);

            // NumLock が OFF だったら NumLock にあたるキーを送信
            if (GetAutoNumLockON () && !Control.IsKeyLocked (Keys.NumLock)) {
                // Pressing NumLock toggles it, so keys are sent only when it is currently off;
                // sending while on would switch it off. Press and release go in one SendInput
                // call, which inserts them back to back.
                Native.INPUT[] inputs = new Native.INPUT[2];
                // PRESSED
                inputs[0].type = Native.INPUT_KEYBOARD;
                inputs[0].ki.wVk = (ushort)Keys.NumLock;
                inputs[0].ki.dwFlags = 0;
                // RELEASED
                inputs[1].type = Native.INPUT_KEYBOARD;
                inputs[1].ki.wVk = (ushort)Keys.NumLock;
                // KEYEVENTF_KEYUP marks the key-up event; the 0 on the press marks key-down.
                inputs[1].ki.dwFlags = Native.KEYEVENTF_KEYUP;

                // キーイベント送信
                Native.SendInput (2, inputs, Marshal.SizeOf (inputs[0]));
            }
        }

        /// <summary>
        /// Commits only the options whose control differs from the baseline. For example, if the
        /// speed bar moved from 1 to 3, GetSpeed() returns 1, which differs from 3, so the static
        /// and MySpeed both become 3, while unchanged options are skipped. Hide keeps the instance,
        /// so reopening shows the same control state. Apply repeats this logic, so both copies must
        /// change together when an option is added.
        /// </summary>
        private void buttonOK_Click (object sender, EventArgs e) {
            if (GetAutoBoot () != checkAutoBoot.Checked) {
                SetAutoBoot (checkAutoBoot.Checked);
                Properties.Settings.Default.MyAutoBoot = GetAutoBoot ();
            }

            if (GetDispSplashForm () != checkDispSplashForm.Checked) {
                SetDispSplashForm (checkDispSplashForm.Checked);
                Properties.Settings.Default.MyDispSplashForm = GetDispSplashForm ();
            }

            if (GetAutoNumLockON () != checkAutoNumLockON.Checked) {
                SetAutoNumLockON (checkAutoNumLockON.Checked);
                Properties.Settings.Default.MyAutoNumLockON = GetAutoNumLockON ();
            }

            if (GetAutoNumLockOFF () != checkAutoNumLockOFF.Checked) {
                SetAutoNumLockOFF (checkAutoNumLockOFF.Checked);
                Properties.Settings.Default.MyAutoNumLockOFF = GetAutoNumLockOFF ();
            }

            if (GetSpeed () != barSpeed.Value) {
                SetSpeed (barSpeed.Value);
                Properties.Settings.Default.MySpeed = GetSpeed ();
            }

            if (GetPartEnabled () != checkPartEnabled.Checked) {
                SetPartEnabled (checkPartEnabled.Checked);
                Properties.Settings.Default.MyPartEnabled = GetPartEnabled ();
            }

            if (GetPartCount () != barPartCount.Value) {
                SetPartCount (barPartCount.Value);
                Properties.Settings.Default.MyPartCount = GetPartCount ();
            }

            if (GetDispAreaNum () != checkDispAreaNum.Checked) {
                SetDispAreaNum (checkDispAreaNum.Checked);
                Properties.Settings.Default.MyDispAreaNum = GetDispAreaNum ();
            }

            if (GetPartFormAlpha () != barPartFormAlpha.Value) {
                SetPartFormAlpha (barPartFormAlpha.Value);
                Properties.Settings.Default.MyPartFormAlpha = GetPartFormAlpha ();
            }

            buttonApply.Enabled = false;
            Hide ();
        }

        /// <summary>
        /// Puts each differing control back to its baseline. Setting Checked in code raises
        /// CheckedChanged, so restoring checkPartEnabled also re-runs its enable/disable logic.
        /// Each restore re-enables Apply, which is why Apply is disabled at the end. Because of the
        /// OnPropertyChanged bindings, the restored values also flow back into Settings.Default.
        /// </summary>
        private void buttonCancel_Click (object sender, EventArgs e) {
            if (GetAutoBoot () != checkAutoBoot.Checked) {
                checkAutoBoot.Checked = GetAutoBoot ();
            }

            if (GetDispSplashForm () != checkDispSplashForm.Checked) {
                checkDispSplashForm.Checked = GetDispSplashForm ();
            }

            if (GetAutoNumLockON () != checkAutoNumLockON.Checked) {
                checkAutoNumLockON.Checked = GetAutoNumLockON ();
            }

            if (GetAutoNumLockOFF () != checkAutoNumLockOFF.Checked) {
                checkAutoNumLockOFF.Checked = GetAutoNumLockOFF ();
            }

            if (GetSpeed () != barSpeed.Value) {
                barSpeed.Value = GetSpeed ();
            }

            if (GetPartEnabled () != checkPartEnabled.Checked) {
                checkPartEnabled.Checked = GetPartEnabled ();
            }

            if (GetPartCount () != barPartCount.Value) {
                barPartCount.Value = GetPartCount ();
            }

            if (GetDispAreaNum () != checkDispAreaNum.Checked) {
                checkDispAreaNum.Checked = GetDispAreaNum ();
            }

            if (GetPartFormAlpha () != barPartFormAlpha.Value) {
                barPartFormAlpha.Value = GetPartFormAlpha ();
            }

            buttonApply.Enabled = false;
            Hide ();
        }

        /// <summary>
        /// The area-number check box and the count and transparency panels only take effect with
        /// partitioning enabled, so they follow this box. The handler also runs when Cancel or the
        /// constructor sets Checked in code.
        /// </summary>
        private void checkPartEnabled_CheckedChanged (object sender, EventArgs e) {
            if (checkPartEnabled.Checked) {
                checkDispAreaNum.Enabled = true;
                panelPartCount.Enabled = true;
                panelPartFormAlpha.Enabled = true;
            } else {
                checkDispAreaNum.Enabled = false;
                panelPartCount.Enabled = false;
                panelPartFormAlpha.Enabled = false;
            }

            buttonApply.Enabled = true;
        }

        /// <summary>
        /// TrackBar.Scroll fires only for user moves, not for Value assignments in code. So the
        /// constructor and Cancel setting a bar never enable Apply through this handler.
        /// </summary>
        private void barSpeed_Scroll (object sender, EventArgs e) {
            buttonApply.Enabled = true;
        }

        /// <summary>
        /// Any checkbox change, whether by the user or in code, marks the dialog as having
        /// uncommitted edits.
        /// </summary>
        private void checkDispAreaNum_CheckedChanged (object sender, EventArgs e) {
            buttonApply.Enabled = true;
        }

        private void barPartCount_Scroll (object sender, EventArgs e) {
            buttonApply.Enabled = true;
        }

        private void barPartFormAlpha_Scroll (object sender, EventArgs e) {
            buttonApply.Enabled = true;
        }

        private void checkAutoBoot_CheckedChanged (object sender, EventArgs e) {
            buttonApply.Enabled = true;
        }

        private void checkDispSplashForm_CheckedChanged (object sender, EventArgs e) {
            buttonApply.Enabled = true;
        }

        private void checkAutoNumLockON_CheckedChanged (object sender, EventArgs e) {
            buttonApply.Enabled = true;
        }

        private void checkAutoNumLockOFF_CheckedChanged (object sender, EventArgs e) {
            buttonApply.Enabled = true;
        }

        /// <summary>
        /// Applies the same diff-and-commit as OK but leaves the dialog open. It disables Apply
        /// until another control changes.
        /// </summary>
        private void buttonApply_Click (object sender, EventArgs e) {
            if (GetAutoBoot () != checkAutoBoot.Checked) {
                SetAutoBoot (checkAutoBoot.Checked);
                Properties.Settings.Default.MyAutoBoot = GetAutoBoot ();
            }

            if (GetDispSplashForm () != checkDispSplashForm.Checked) {
                SetDispSplashForm (checkDispSplashForm.Checked);
                Properties.Settings.Default.MyDispSplashForm = GetDispSplashForm ();
            }

            if (GetAutoNumLockON () != checkAutoNumLockON.Checked) {
                SetAutoNumLockON (checkAutoNumLockON.Checked);
                Properties.Settings.Default.MyAutoNumLockON = GetAutoNumLockON ();
            }

            if (GetAutoNumLockOFF () != checkAutoNumLockOFF.Checked) {
                SetAutoNumLockOFF (checkAutoNumLockOFF.Checked);
                Properties.Settings.Default.MyAutoNumLockOFF = GetAutoNumLockOFF ();
            }

            if (GetSpeed () != barSpeed.Value) {
                SetSpeed (barSpeed.Value);
                Properties.Settings.Default.MySpeed = GetSpeed ();
            }

            if (GetPartEnabled () != checkPartEnabled.Checked) {
                SetPartEnabled (checkPartEnabled.Checked);
                Properties.Settings.Default.MyPartEnabled = GetPartEnabled ();
            }

            if (GetPartCount () != barPartCount.Value) {
                SetPartCount (barPartCount.Value);
                Properties.Settings.Default.MyPartCount = GetPartCount ();
            }

            if (GetDispAreaNum () != checkDispAreaNum.Checked) {
                SetDispAreaNum (checkDispAreaNum.Checked);
                Properties.Settings.Default.MyDispAreaNum = GetDispAreaNum ();
            }

            if (GetPartFormAlpha () != barPartFormAlpha.Value) {
                SetPartFormAlpha (barPartFormAlpha.Value);
                Properties.Settings.Default.MyPartFormAlpha = GetPartFormAlpha ();
            }

            buttonApply.Enabled = false;
        }

        /// <summary>
        /// Only base.Dispose does real work here. It disposes the controls held in the form's
        /// Controls collection.
        /// </summary>
        protected override void Dispose (bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        /// <summary>
        /// Builds three tab pages: mouse keys, screen partitioning, and startup/exit. It sets the
        /// trackbar ranges (speed 0..3, count 1..3, transparency 25..75 in steps of 5). Most
        /// controls get a Binding to Settings.Default with DataSourceUpdateMode.OnPropertyChanged,
        /// so a control change is written to its setting as it happens, independent of OK, Apply or
        /// Cancel. OK and Cancel also serve as the form's AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent() {
            this.panelAccelSpeed = new System.Windows.Forms.Panel();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.labelAccelNo = new System.Windows.Forms.Label();
            this.labelAccelHigh = new System.Windows.Forms.Label();
            this.labelAccelMiddle = new System.Windows.Forms.Label();
            this.labelAccelLow = new System.Windows.Forms.Label();
            this.panelPartFormAlpha = new System.Windows.Forms.Panel();
            this.labelAlphaLow = new System.Windows.Forms.Label();
            this.labelAlphaHigh = new System.Windows.Forms.Label();
            this.labelAlphaMiddle = new System.Windows.Forms.Label();
            this.labelPartFormAlpha = new System.Windows.Forms.Label();
            this.panelPartCount = new System.Windows.Forms.Panel();
            this.labelPartCount3 = new System.Windows.Forms.Label();
            this.labelPartCount2 = new System.Windows.Forms.Label();
            this.labelPartCount = new System.Windows.Forms.Label();
            this.labelPartCount1 = new System.Windows.Forms.Label();
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPageMouseKeys = new System.Windows.Forms.TabPage();
            this.tabPageScreenPartitioning = new System.Windows.Forms.TabPage();
            this.tabPageBootExit = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.checkCtrlSpeedUp = new System.Windows.Forms.CheckBox();
            this.checkShiftSpeedDown = new System.Windows.Forms.CheckBox();
            this.barSpeed = new System.Windows.Forms.TrackBar();
            this.checkPartEnabled = new System.Windows.Forms.CheckBox();
            this.checkDispAreaNum = new System.Windows.Forms.CheckBox();
            this.barPartCount = new System.Windows.Forms.TrackBar();
            this.barPartFormAlpha = new System.Windows.Forms.TrackBar();
            this.checkAutoNumLockOFF = new System.Windows.Forms.CheckBox();
            this.checkDispSplashForm = new System.Windows.Forms.CheckBox();
            this.checkAutoNumLockON = new System.Windows.Forms.CheckBox();
            this.checkAutoBoot = new System.Windows.Forms.CheckBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.panelAccelSpeed.SuspendLayout();
            this.panelPartFormAlpha.SuspendLayout();
            this.panelPartCount.SuspendLayout();
            this.tabCtrl.SuspendLayout();
            this.tabPageMouseKeys.SuspendLayout();
            this.tabPageScreenPartitioning.SuspendLayout();
            this.tabPageBootExit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barPartCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barPartFormAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelAccelSpeed
            // 
            this.panelAccelSpeed.Controls.Add(this.labelSpeed);
            this.panelAccelSpeed.Controls.Add(this.labelAccelNo);
            this.panelAccelSpeed.Controls.Add(this.labelAccelHigh);
            this.panelAccelSpeed.Controls.Add(this.labelAccelMiddle);
            this.panelAccelSpeed.Controls.Add(this.labelAccelLow);
            this.panelAccelSpeed.Controls.Add(this.barSpeed);
            this.panelAccelSpeed.Location = new System.Drawing.Point(6, 6);
            this.panelAccelSpeed.Name = "panelAccelSpeed";
            this.panelAccelSpeed.Size = new System.Drawing.Size(350, 67);
            this.panelAccelSpeed.TabIndex = 4;
            // 
            // labelSpeed
            // 
            this.labelSpeed.AutoSize = true;
            this.labelSpeed.Location = new System.Drawing.Point(4, 12);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(91, 17);
            this.labelSpeed.TabIndex = 5;
            this.labelSpeed.Text = "ポインタ移動速度";
            this.labelSpeed.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelSpeed.UseCompatibleTextRendering = true;
            // 
            // labelAccelNo
            // 
            this.labelAccelNo.AutoSize = true;
            this.labelAccelNo.Location = new System.Drawing.Point(98, 42);
            this.labelAccelNo.Name = "labelAccelNo";
            this.labelAccelNo.Size = new System.Drawing.Size(29, 12);
            this.labelAccelNo.TabIndex = 7;
            this.labelAccelNo.Text = "一定";
            // 
            // labelAccelHigh
            // 
            this.labelAccelHigh.AutoSize = true;
            this.labelAccelHigh.Location = new System.Drawing.Point(323, 42);
            this.labelAccelHigh.Name = "labelAccelHigh";
            this.labelAccelHigh.Size = new System.Drawing.Size(17, 12);
            this.labelAccelHigh.TabIndex = 10;
            this.labelAccelHigh.Text = "高";
            // 
            // labelAccelMiddle
            // 
            this.labelAccelMiddle.AutoSize = true;
            this.labelAccelMiddle.Location = new System.Drawing.Point(251, 42);
            this.labelAccelMiddle.Name = "labelAccelMiddle";
            this.labelAccelMiddle.Size = new System.Drawing.Size(17, 12);
            this.labelAccelMiddle.TabIndex = 9;
            this.labelAccelMiddle.Text = "中";
            // 
            // labelAccelLow
            // 
            this.labelAccelLow.AutoSize = true;
            this.labelAccelLow.Location = new System.Drawing.Point(165, 42);
            this.labelAccelLow.Name = "labelAccelLow";
            this.labelAccelLow.Size = new System.Drawing.Size(41, 12);
            this.labelAccelLow.TabIndex = 8;
            this.labelAccelLow.Text = "加速低";
            // 
            // panelPartFormAlpha
            // 
            this.panelPartFormAlpha.Controls.Add(this.labelAlphaLow);
            this.panelPartFormAlpha.Controls.Add(this.labelAlphaHigh);
            this.panelPartFormAlpha.Controls.Add(this.labelAlphaMiddle);
            this.panelPartFormAlpha.Controls.Add(this.labelPartFormAlpha);
            this.panelPartFormAlpha.Controls.Add(this.barPartFormAlpha);
            this.panelPartFormAlpha.Location = new System.Drawing.Point(9, 123);
            this.panelPartFormAlpha.Name = "panelPartFormAlpha";
            this.panelPartFormAlpha.Size = new System.Drawing.Size(350, 67);
            this.panelPartFormAlpha.TabIndex = 12;
            // 
            // labelAlphaLow
            // 
            this.labelAlphaLow.AutoSize = true;
            this.labelAlphaLow.Location = new System.Drawing.Point(136, 41);
            this.labelAlphaLow.Name = "labelAlphaLow";
            this.labelAlphaLow.Size = new System.Drawing.Size(17, 12);
            this.labelAlphaLow.TabIndex = 15;
            this.labelAlphaLow.Text = "25";
            // 
            // labelAlphaHigh
            // 
            this.labelAlphaHigh.AutoSize = true;
            this.labelAlphaHigh.Location = new System.Drawing.Point(321, 41);
            this.labelAlphaHigh.Name = "labelAlphaHigh";
            this.labelAlphaHigh.Size = new System.Drawing.Size(17, 12);
            this.labelAlphaHigh.TabIndex = 17;
            this.labelAlphaHigh.Text = "75";
            // 
            // labelAlphaMiddle
            // 
            this.labelAlphaMiddle.AutoSize = true;
            this.labelAlphaMiddle.Location = new System.Drawing.Point(229, 41);
            this.labelAlphaMiddle.Name = "labelAlphaMiddle";
            this.labelAlphaMiddle.Size = new System.Drawing.Size(17, 12);
            this.labelAlphaMiddle.TabIndex = 16;
            this.labelAlphaMiddle.Text = "50";
            // 
            // labelPartFormAlpha
            // 
            this.labelPartFormAlpha.AutoSize = true;
            this.labelPartFormAlpha.Location = new System.Drawing.Point(4, 13);
            this.labelPartFormAlpha.Name = "labelPartFormAlpha";
            this.labelPartFormAlpha.Size = new System.Drawing.Size(120, 17);
            this.labelPartFormAlpha.TabIndex = 13;
            this.labelPartFormAlpha.Text = "分割表示の透明度（%）";
            this.labelPartFormAlpha.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelPartFormAlpha.UseCompatibleTextRendering = true;
            // 
            // panelPartCount
            // 
            this.panelPartCount.Controls.Add(this.labelPartCount3);
            this.panelPartCount.Controls.Add(this.labelPartCount2);
            this.panelPartCount.Controls.Add(this.labelPartCount);
            this.panelPartCount.Controls.Add(this.labelPartCount1);
            this.panelPartCount.Controls.Add(this.barPartCount);
            this.panelPartCount.Location = new System.Drawing.Point(9, 50);
            this.panelPartCount.Name = "panelPartCount";
            this.panelPartCount.Size = new System.Drawing.Size(350, 67);
            this.panelPartCount.TabIndex = 6;
            // 
            // labelPartCount3
            // 
            this.labelPartCount3.AutoSize = true;
            this.labelPartCount3.Location = new System.Drawing.Point(324, 41);
            this.labelPartCount3.Name = "labelPartCount3";
            this.labelPartCount3.Size = new System.Drawing.Size(11, 12);
            this.labelPartCount3.TabIndex = 11;
            this.labelPartCount3.Text = "3";
            // 
            // labelPartCount2
            // 
            this.labelPartCount2.AutoSize = true;
            this.labelPartCount2.Location = new System.Drawing.Point(231, 41);
            this.labelPartCount2.Name = "labelPartCount2";
            this.labelPartCount2.Size = new System.Drawing.Size(11, 12);
            this.labelPartCount2.TabIndex = 10;
            this.labelPartCount2.Text = "2";
            // 
            // labelPartCount
            // 
            this.labelPartCount.AutoSize = true;
            this.labelPartCount.Location = new System.Drawing.Point(4, 12);
            this.labelPartCount.Name = "labelPartCount";
            this.labelPartCount.Size = new System.Drawing.Size(54, 17);
            this.labelPartCount.TabIndex = 7;
            this.labelPartCount.Text = "分割回数";
            this.labelPartCount.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelPartCount.UseCompatibleTextRendering = true;
            // 
            // labelPartCount1
            // 
            this.labelPartCount1.AutoSize = true;
            this.labelPartCount1.Location = new System.Drawing.Point(139, 41);
            this.labelPartCount1.Name = "labelPartCount1";
            this.labelPartCount1.Size = new System.Drawing.Size(11, 12);
            this.labelPartCount1.TabIndex = 9;
            this.labelPartCount1.Text = "1";
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabPageMouseKeys);
            this.tabCtrl.Controls.Add(this.tabPageScreenPartitioning);
            this.tabCtrl.Controls.Add(this.tabPageBootExit);
            this.tabCtrl.Location = new System.Drawing.Point(8, 8);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(373, 223);
            this.tabCtrl.TabIndex = 3;
            // 
            // tabPageMouseKeys
            // 
            this.tabPageMouseKeys.Controls.Add(this.checkCtrlSpeedUp);
            this.tabPageMouseKeys.Controls.Add(this.checkShiftSpeedDown);
            this.tabPageMouseKeys.Controls.Add(this.panelAccelSpeed);
            this.tabPageMouseKeys.Location = new System.Drawing.Point(4, 22);
            this.tabPageMouseKeys.Name = "tabPageMouseKeys";
            this.tabPageMouseKeys.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMouseKeys.Size = new System.Drawing.Size(365, 197);
            this.tabPageMouseKeys.TabIndex = 0;
            this.tabPageMouseKeys.Text = "マウスキー";
            this.tabPageMouseKeys.UseVisualStyleBackColor = true;
            // 
            // tabPageScreenPartitioning
            // 
            this.tabPageScreenPartitioning.Controls.Add(this.checkPartEnabled);
            this.tabPageScreenPartitioning.Controls.Add(this.checkDispAreaNum);
            this.tabPageScreenPartitioning.Controls.Add(this.panelPartCount);
            this.tabPageScreenPartitioning.Controls.Add(this.panelPartFormAlpha);
            this.tabPageScreenPartitioning.Location = new System.Drawing.Point(4, 22);
            this.tabPageScreenPartitioning.Name = "tabPageScreenPartitioning";
            this.tabPageScreenPartitioning.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageScreenPartitioning.Size = new System.Drawing.Size(365, 197);
            this.tabPageScreenPartitioning.TabIndex = 1;
            this.tabPageScreenPartitioning.Text = "画面分割";
            this.tabPageScreenPartitioning.UseVisualStyleBackColor = true;
            // 
            // tabPageBootExit
            // 
            this.tabPageBootExit.Controls.Add(this.checkAutoNumLockOFF);
            this.tabPageBootExit.Controls.Add(this.checkDispSplashForm);
            this.tabPageBootExit.Controls.Add(this.checkAutoNumLockON);
            this.tabPageBootExit.Controls.Add(this.checkAutoBoot);
            this.tabPageBootExit.Location = new System.Drawing.Point(4, 22);
            this.tabPageBootExit.Name = "tabPageBootExit";
            this.tabPageBootExit.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBootExit.Size = new System.Drawing.Size(365, 197);
            this.tabPageBootExit.TabIndex = 2;
            this.tabPageBootExit.Text = "起動 / 終了";
            this.tabPageBootExit.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(324, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(231, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 17);
            this.label3.TabIndex = 9;
            this.label3.Text = "分割回数";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(139, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "1";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(261, 241);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(120, 32);
            this.buttonApply.TabIndex = 2;
            this.buttonApply.Text = "適用";
            this.buttonApply.UseCompatibleTextRendering = true;
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(134, 241);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(120, 32);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseCompatibleTextRendering = true;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(8, 241);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(120, 32);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseCompatibleTextRendering = true;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // checkCtrlSpeedUp
            // 
            this.checkCtrlSpeedUp.AutoSize = true;
            this.checkCtrlSpeedUp.Checked = global::AME.Properties.Settings.Default.MyCtrlSpeedUp;
            this.checkCtrlSpeedUp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCtrlSpeedUp.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::AME.Properties.Settings.Default, "MyCtrlSpeedUp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkCtrlSpeedUp.Enabled = false;
            this.checkCtrlSpeedUp.Location = new System.Drawing.Point(6, 103);
            this.checkCtrlSpeedUp.Name = "checkCtrlSpeedUp";
            this.checkCtrlSpeedUp.Size = new System.Drawing.Size(118, 18);
            this.checkCtrlSpeedUp.TabIndex = 12;
            this.checkCtrlSpeedUp.Text = "Ctrlキーで加速する";
            this.checkCtrlSpeedUp.UseCompatibleTextRendering = true;
            this.checkCtrlSpeedUp.UseVisualStyleBackColor = true;
            this.checkCtrlSpeedUp.Visible = false;
            // 
            // checkShiftSpeedDown
            // 
            this.checkShiftSpeedDown.AutoSize = true;
            this.checkShiftSpeedDown.Checked = global::AME.Properties.Settings.Default.MyShiftSpeedDown;
            this.checkShiftSpeedDown.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShiftSpeedDown.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::AME.Properties.Settings.Default, "MyShiftSpeedDown", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkShiftSpeedDown.Enabled = false;
            this.checkShiftSpeedDown.Location = new System.Drawing.Point(6, 79);
            this.checkShiftSpeedDown.Name = "checkShiftSpeedDown";
            this.checkShiftSpeedDown.Size = new System.Drawing.Size(123, 18);
            this.checkShiftSpeedDown.TabIndex = 11;
            this.checkShiftSpeedDown.Text = "Shiftキーで減速する";
            this.checkShiftSpeedDown.UseCompatibleTextRendering = true;
            this.checkShiftSpeedDown.UseVisualStyleBackColor = true;
            this.checkShiftSpeedDown.Visible = false;
            // 
            // barSpeed
            // 
            this.barSpeed.BackColor = System.Drawing.SystemColors.Window;
            this.barSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::AME.Properties.Settings.Default, "MySpeed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.barSpeed.LargeChange = 1;
            this.barSpeed.Location = new System.Drawing.Point(100, 13);
            this.barSpeed.Maximum = 3;
            this.barSpeed.Name = "barSpeed";
            this.barSpeed.Size = new System.Drawing.Size(244, 45);
            this.barSpeed.TabIndex = 6;
            this.barSpeed.Tag = "";
            this.barSpeed.Value = global::AME.Properties.Settings.Default.MySpeed;
            this.barSpeed.Scroll += new System.EventHandler(this.barSpeed_Scroll);
            // 
            // checkPartEnabled
            // 
            this.checkPartEnabled.AutoSize = true;
            this.checkPartEnabled.Checked = global::AME.Properties.Settings.Default.MyPartEnabled;
            this.checkPartEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPartEnabled.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::AME.Properties.Settings.Default, "MyPartEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkPartEnabled.Location = new System.Drawing.Point(9, 6);
            this.checkPartEnabled.Name = "checkPartEnabled";
            this.checkPartEnabled.Size = new System.Drawing.Size(137, 18);
            this.checkPartEnabled.TabIndex = 4;
            this.checkPartEnabled.Text = "画面分割を有効にする";
            this.checkPartEnabled.UseCompatibleTextRendering = true;
            this.checkPartEnabled.UseVisualStyleBackColor = true;
            this.checkPartEnabled.CheckedChanged += new System.EventHandler(this.checkPartEnabled_CheckedChanged);
            // 
            // checkDispAreaNum
            // 
            this.checkDispAreaNum.AutoSize = true;
            this.checkDispAreaNum.Checked = global::AME.Properties.Settings.Default.MyDispAreaNum;
            this.checkDispAreaNum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDispAreaNum.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::AME.Properties.Settings.Default, "MyDispAreaNum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkDispAreaNum.Location = new System.Drawing.Point(9, 28);
            this.checkDispAreaNum.Name = "checkDispAreaNum";
            this.checkDispAreaNum.Size = new System.Drawing.Size(127, 18);
            this.checkDispAreaNum.TabIndex = 5;
            this.checkDispAreaNum.Text = "領域番号を表示する";
            this.checkDispAreaNum.UseCompatibleTextRendering = true;
            this.checkDispAreaNum.UseVisualStyleBackColor = true;
            this.checkDispAreaNum.CheckedChanged += new System.EventHandler(this.checkDispAreaNum_CheckedChanged);
            // 
            // barPartCount
            // 
            this.barPartCount.BackColor = System.Drawing.SystemColors.Window;
            this.barPartCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::AME.Properties.Settings.Default, "MyPartCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.barPartCount.LargeChange = 1;
            this.barPartCount.Location = new System.Drawing.Point(130, 12);
            this.barPartCount.Maximum = 3;
            this.barPartCount.Minimum = 1;
            this.barPartCount.Name = "barPartCount";
            this.barPartCount.Size = new System.Drawing.Size(212, 45);
            this.barPartCount.TabIndex = 8;
            this.barPartCount.Tag = "";
            this.barPartCount.Value = global::AME.Properties.Settings.Default.MyPartCount;
            this.barPartCount.Scroll += new System.EventHandler(this.barPartCount_Scroll);
            // 
            // barPartFormAlpha
            // 
            this.barPartFormAlpha.BackColor = System.Drawing.SystemColors.Window;
            this.barPartFormAlpha.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::AME.Properties.Settings.Default, "MyPartFormAlpha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.barPartFormAlpha.Location = new System.Drawing.Point(130, 13);
            this.barPartFormAlpha.Maximum = 75;
            this.barPartFormAlpha.Minimum = 25;
            this.barPartFormAlpha.Name = "barPartFormAlpha";
            this.barPartFormAlpha.Size = new System.Drawing.Size(212, 45);
            this.barPartFormAlpha.SmallChange = 5;
            this.barPartFormAlpha.TabIndex = 14;
            this.barPartFormAlpha.Tag = "";
            this.barPartFormAlpha.TickFrequency = 5;
            this.barPartFormAlpha.Value = global::AME.Properties.Settings.Default.MyPartFormAlpha;
            this.barPartFormAlpha.Scroll += new System.EventHandler(this.barPartFormAlpha_Scroll);
            // 
            // checkAutoNumLockOFF
            // 
            this.checkAutoNumLockOFF.AutoSize = true;
            this.checkAutoNumLockOFF.Checked = global::AME.Properties.Settings.Default.MyAutoNumLockOFF;
            this.checkAutoNumLockOFF.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::AME.Properties.Settings.Default, "MyAutoNumLockOFF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkAutoNumLockOFF.Location = new System.Drawing.Point(6, 72);
            this.checkAutoNumLockOFF.Name = "checkAutoNumLockOFF";
            this.checkAutoNumLockOFF.Size = new System.Drawing.Size(200, 18);
            this.checkAutoNumLockOFF.TabIndex = 7;
            this.checkAutoNumLockOFF.Text = "AME 終了時に NumLock を無効化";
            this.checkAutoNumLockOFF.UseCompatibleTextRendering = true;
            this.checkAutoNumLockOFF.UseVisualStyleBackColor = true;
            this.checkAutoNumLockOFF.CheckedChanged += new System.EventHandler(this.checkAutoNumLockOFF_CheckedChanged);
            // 
            // checkDispSplashForm
            // 
            this.checkDispSplashForm.AutoSize = true;
            this.checkDispSplashForm.Checked = global::AME.Properties.Settings.Default.MyDispSplashForm;
            this.checkDispSplashForm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDispSplashForm.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::AME.Properties.Settings.Default, "MyDispSplashForm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkDispSplashForm.Location = new System.Drawing.Point(6, 28);
            this.checkDispSplashForm.Name = "checkDispSplashForm";
            this.checkDispSplashForm.Size = new System.Drawing.Size(210, 18);
            this.checkDispSplashForm.TabIndex = 5;
            this.checkDispSplashForm.Text = "AME 起動時にスプラッシュ画面を表示";
            this.checkDispSplashForm.UseCompatibleTextRendering = true;
            this.checkDispSplashForm.UseVisualStyleBackColor = true;
            this.checkDispSplashForm.CheckedChanged += new System.EventHandler(this.checkDispSplashForm_CheckedChanged);
            // 
            // checkAutoNumLockON
            // 
            this.checkAutoNumLockON.AutoSize = true;
            this.checkAutoNumLockON.Checked = global::AME.Properties.Settings.Default.MyAutoNumLockON;
            this.checkAutoNumLockON.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::AME.Properties.Settings.Default, "MyAutoNumLockON", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkAutoNumLockON.Location = new System.Drawing.Point(6, 50);
            this.checkAutoNumLockON.Name = "checkAutoNumLockON";
            this.checkAutoNumLockON.Size = new System.Drawing.Size(200, 18);
            this.checkAutoNumLockON.TabIndex = 6;
            this.checkAutoNumLockON.Text = "AME 起動時に NumLock を有効化";
            this.checkAutoNumLockON.UseCompatibleTextRendering = true;
            this.checkAutoNumLockON.UseVisualStyleBackColor = true;
            this.checkAutoNumLockON.CheckedChanged += new System.EventHandler(this.checkAutoNumLockON_CheckedChanged);
            // 
            // checkAutoBoot
            // 
            this.checkAutoBoot.AutoSize = true;
            this.checkAutoBoot.Checked = global::AME.Properties.Settings.Default.MyAutoBoot;
            this.checkAutoBoot.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::AME.Properties.Settings.Default, "MyAutoBoot", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkAutoBoot.Location = new System.Drawing.Point(6, 6);
            this.checkAutoBoot.Name = "checkAutoBoot";
            this.checkAutoBoot.Size = new System.Drawing.Size(234, 18);
            this.checkAutoBoot.TabIndex = 4;
            this.checkAutoBoot.Text = "Windows が起動すると同時に AME を起動";
            this.checkAutoBoot.UseCompatibleTextRendering = true;
            this.checkAutoBoot.UseVisualStyleBackColor = true;
            this.checkAutoBoot.CheckedChanged += new System.EventHandler(this.checkAutoBoot_CheckedChanged);
            // 
            // trackBar1
            // 
            this.trackBar1.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::AME.Properties.Settings.Default, "MyPartCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new System.Drawing.Point(130, 12);
            this.trackBar1.Maximum = 3;
            this.trackBar1.Minimum = 1;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(212, 45);
            this.trackBar1.TabIndex = 8;
            this.trackBar1.Tag = "";
            this.trackBar1.Value = global::AME.Properties.Settings.Default.MyPartCount;
            // 
            // OptionDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(390, 286);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AME の設定";
            this.panelAccelSpeed.ResumeLayout(false);
            this.panelAccelSpeed.PerformLayout();
            this.panelPartFormAlpha.ResumeLayout(false);
            this.panelPartFormAlpha.PerformLayout();
            this.panelPartCount.ResumeLayout(false);
            this.panelPartCount.PerformLayout();
            this.tabCtrl.ResumeLayout(false);
            this.tabPageMouseKeys.ResumeLayout(false);
            this.tabPageMouseKeys.PerformLayout();
            this.tabPageScreenPartitioning.ResumeLayout(false);
            this.tabPageScreenPartitioning.PerformLayout();
            this.tabPageBootExit.ResumeLayout(false);
            this.tabPageBootExit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barPartCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barPartFormAlpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
