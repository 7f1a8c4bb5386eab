using System;
using System.Windows.Forms;

namespace AME {
    /// <summary>
    /// Main form for the whole run. It shows as a splash for a moment when the setting asks for
    /// it and otherwise stays hidden; the tray icon's menu opens the one settings dialog or closes
    /// this form, which ends Application.Run and so leads into Program's exit path.
    /// </summary>
    public class SplashForm : Form {
        private OptionDialog optionDialog;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Timer timerSplash;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip menuNotifyIcon;
        private System.Windows.Forms.ToolStripMenuItem menuOption;
        private System.Windows.Forms.ToolStripMenuItem menuExit;

        public SplashForm () {
            InitializeComponent ();

            labelProductName.Text = Application.ProductName;

            // The dialog loads the settings, and turns NumLock on if asked, as it is created.
            optionDialog = new OptionDialog ();

            // Without the splash the form is still shown, unseen, and hidden at once: Mono's
            // message loop runs no timers while the main form has never been shown.
            if (!OptionDialog.GetDispSplashForm ()) {
                Opacity = 0;
            }
        }

        private void SplashForm_Shown (object sender, EventArgs e) {
            if (OptionDialog.GetDispSplashForm ()) {
                timerSplash.Start ();
            } else {
                Hide ();
            }
        }

        private void timerSplash_Tick (object sender, EventArgs e) {
            timerSplash.Stop ();
            Hide ();
        }

        /// <summary>
        /// The dialog hides instead of closing, so the same instance is shown each time; while it
        /// is open it is only brought to the front.
        /// </summary>
        private void menuOption_Click (object sender, EventArgs e) {
            if (optionDialog.Visible) {
                optionDialog.Activate ();
            } else if (optionDialog.ShowDialog () == DialogResult.Abort) {
                Close ();
            }
        }

        /// <summary>
        /// While the dialog is open, its modal loop is ended first and menuOption_Click closes this
        /// form, since a close from inside that loop would not end Application.Run.
        /// </summary>
        private void menuExit_Click (object sender, EventArgs e) {
            if (optionDialog.Visible) {
                optionDialog.DialogResult = DialogResult.Abort;
            } else {
                Close ();
            }
        }

        protected override void Dispose (bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose ();
                // Mono's NotifyIcon and ContextMenuStrip do not join the container they are given.
                notifyIcon.Dispose ();
                menuNotifyIcon.Dispose ();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.labelProductName = new System.Windows.Forms.Label();
            this.timerSplash = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.menuNotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuOption = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNotifyIcon.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelProductName
            // 
            this.labelProductName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProductName.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 36F, System.Drawing.FontStyle.Bold);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.TabIndex = 0;
            this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerSplash
            // 
            this.timerSplash.Interval = 2000;
            this.timerSplash.Tick += new System.EventHandler(this.timerSplash_Tick);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.menuNotifyIcon;
            this.notifyIcon.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon.Text = "AME";
            this.notifyIcon.Visible = true;
            // 
            // menuNotifyIcon
            // 
            this.menuNotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOption,
            this.menuExit});
            this.menuNotifyIcon.Name = "menuNotifyIcon";
            // 
            // menuOption
            // 
            this.menuOption.Name = "menuOption";
            this.menuOption.Text = "設定";
            this.menuOption.Click += new System.EventHandler(this.menuOption_Click);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Text = "終了";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // SplashForm
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Controls.Add(this.labelProductName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AME";
            this.Shown += new System.EventHandler(this.SplashForm_Shown);
            this.menuNotifyIcon.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
