/*
 * Runs the tray-resident settings window: it builds a global mouse and key hook from the shared
 * Program.cfg and forwards each hook event to a separate FormCursorInfo window. Hook callbacks
 * decide per display mode whether to show or hide the info, then move the work onto the UI thread
 * with BeginInvoke. The radio buttons, checkbox and track bar write straight into Program.cfg, and
 * LinkEvents(true) saves it and rebuilds the hook. Closing the window only hides it to the tray,
 * except on an explicit exit or a Windows shutdown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using melmetroLib;

namespace CursorGuide
{
    public partial class FormCursorGuide : Form
    {
        private NotifyIcon trayIcon = new NotifyIcon();
        /// <summary>
        /// Copy of the last event that was passed on; in option-key mode its OptionKey flag decides
        /// whether a key-less event is dropped.
        /// </summary>
        private MouseHookEventArgs _lastHookEvent = new MouseHookEventArgs();

        /// <summary>
        /// Flipped by the hotkey; while false, hook events only clear a visible info window.
        /// </summary>
        private Boolean bEnabledShow = true;

        //Constructor
        public FormCursorGuide()
        {
            InitializeComponent();

            //key combobox
            List<string> modKeys = new List<string>();
            // Seven modifier combinations whose texts are built from Keys names, e.g.
            // "Control+Alt"; saving stores the selected entry's text, so the order and spelling
            // here must match what ParseSelectKeyIndex expects.
            modKeys.Add(Keys.Control.ToString());
            modKeys.Add(Keys.Alt.ToString());
            modKeys.Add(Keys.Shift.ToString());
            modKeys.Add(Keys.Control.ToString() + "+" + Keys.Alt.ToString());
            modKeys.Add(Keys.Control.ToString() + "+" + Keys.Alt.ToString() + "+" + Keys.Shift.ToString());
            modKeys.Add(Keys.Alt.ToString() + "+" + Keys.Shift.ToString());
            modKeys.Add(Keys.Control.ToString() + "+" + Keys.Shift.ToString());

            cbOptKeys.Items.AddRange(modKeys.ToArray());

            //Make trayicon-----TaskTray Icon Setting---------------------
            trayIcon.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // The tray icon is the only way back to this window once it hides, and its menu's
            // Settings item reuses the double-click handler.
            trayIcon.Visible = true;
            trayIcon.Text = this.Text;
            trayIcon.ContextMenuStrip = this.contextMenuStrip1;
            trayIcon.DoubleClick += new EventHandler(trayIcon_DoubleClick);
            //-----------------------------

            formInfo = new FormCursorInfo();
            // The info window is shown up front and stays open; SetDisplay only updates it.
            formInfo.Show();

            this.WindowState = FormWindowState.Minimized;
            this.ShowInTaskbar = false;
            this.Hide();
        }

        //form load event handler
        private void FormCursorGuide_Load(object sender, EventArgs e)
        {
            // Controls are filled before the hook is built, and LinkEvents(false) does not write
            // the just-loaded config back.
            SetFormData();
            LinkEvents(false);

            if (Program.cfg.bOptionKey)
                SetTooltipMsg(string.Format("When you push \"{0}\" Key(s), it shows up cursor information.", cbOptKeys.SelectedItem.ToString()));
            else
                SetTooltipMsg(string.Format("if you push \"{0}\" Keys, cursor information can be disabled", keyHookTextbox1.Text));
        }

        //Set Backup Data & Initialize
        private void SetFormData()
        {
            chkUpdateCheck.Checked = Program.cfg.bUpdateCheck;

            this.cbOptKeys.SelectedIndex = this.cbOptKeys.ParseSelectKeyIndex(Program.cfg.OptKeys);
            // Each radio's handler rewrites all three modes, so the saved modes are read first.
            bool bEveryMouseEvents = Program.cfg.bEveryMouseEvents, bMouseClickEvents = Program.cfg.bMouseClickEvents;
            this.rdoOptKey.Checked = Program.cfg.bOptionKey;
            rdoMouseEvent.Checked = bEveryMouseEvents;
            // Example for saved click mode: unchecking rdoOptKey fires its handler, which sets
            // bEveryMouseEvents to true, so reading cfg again at this point would wrongly select
            // the every-event mode.
            rdoClickEvent.Checked = bMouseClickEvents;

            // With no hotkeys configured the box keeps its silver "key press here" placeholder.
            if (Program.cfg.HotKeys.Length > 0)
            {
                keyHookTextbox1.Text = Program.cfg.ShortcutKeys;
                keyHookTextbox1.ForeColor = System.Drawing.Color.Black;
            }

            // Setting Value does not raise Scroll, so the handler is called directly to refresh
            // the label; a stored value outside the designer range of 10 to 100 makes the Value
            // setter throw.
            tbkTransparency.Value = Program.cfg.nTransparency;
            tbkTransparency_Scroll(this, EventArgs.Empty);

            this.cbOptKeys.Enabled = this.rdoOptKey.Checked;

            lbToggleState.Text = bEnabledShow ? "Enabled" : "Disabled";
        }

        //Save settings & link mouse hook events
        private void LinkEvents(bool bSave)
        {
            // Only the combo text and shortcut text are copied into cfg before Write; the other
            // controls already wrote their values as they changed.
            if (bSave)
            {
                Program.cfg.OptionKeys = this.cbOptKeys.Items[this.cbOptKeys.SelectedIndex].ToString();
                Program.cfg.ShortcutKeys = keyHookTextbox1.Text;
                Program.cfg.Write();
            }

            // mouseHook is null on the first call because InitializeComponent never creates it; an
            // existing hook is unhooked so it stops raising events before it is replaced.
            if (mouseHook != null)
                mouseHook.Unhook();

            mouseHook = new globalMouseHook(Program.cfg.HotKeys, Program.cfg.OptKeys);
            mouseHook.HookMouseEvent += mouseHook_HookMouseEvent;
            mouseHook.HotkeyPressed += mouseHook_HotkeyPressed;
            mouseHook.OptionkeyPressed += mouseHook_OptionkeyPressed;
        }

        void mouseHook_OptionkeyPressed(Keys[] hotkeys)
        {
            ;
        }

        void mouseHook_HotkeyPressed(Keys[] hotkeys)
        {
            this.bEnabledShow = !bEnabledShow;
            // The exact phrases "Cursor Guide enabled." and "Cursor Guide disabled." are matched
            // in SetTooltipMsg to update lbToggleState.
            InvokeSetTooltipMsg(string.Format("{0}", (bEnabledShow ? "Cursor Guide enabled." : "Cursor Guide disabled.")));
        }

        private delegate void SetDisplayHandler(MouseHookEventArgs e, Boolean bShow);
        /// <summary>
        /// Hands the queued call its own instance, so later changes this handler makes to e do not
        /// reach the pending SetDisplay.
        /// </summary>
        private MouseHookEventArgs GetHookEventArgs(MouseHookEventArgs e)
        {
            return new MouseHookEventArgs(e);
        }

        //Show cursor information
        void mouseHook_HookMouseEvent(MouseHookEventArgs e)
        {
            if (!this.bEnabledShow)
            {
                // A single hide is sent with all buttons and the option key cleared; once the
                // window is hidden, further events return here without any UI work.
                if(formInfo.Visible)
                {
                    e.OptionKey = false;
                    e.Left = false;
                    e.Middle = false;
                    e.Right = false;

                    _lastHookEvent = new MouseHookEventArgs(e);
                    InvokeSetDisplay(e, false);
                }

                return;
            }

            //mouse event also get button-state event! limit bandwidth!
            if (Program.cfg.bOptionKey == true)
            {
                //when mouse event... get key state again
                if (e.OptionKey == false && _lastHookEvent.OptionKey == false)       //prohibit duplicated event. when option key didn't pressed and event is mouse move, event'll ignored.
                    return;
             
                // While the key is held every event passes; the first event after release still
                // passes because the stored copy had OptionKey set, and it then clears that flag
                // so later events are dropped.
                _lastHookEvent = new MouseHookEventArgs(e);

                InvokeSetDisplay(e, true);
            }
            else if (Program.cfg.bEveryMouseEvents == true)
            {
                _lastHookEvent = new MouseHookEventArgs(e);
                InvokeSetDisplay(e, true);
            }
            else
            {
                // In click mode a pressed button shows the info and any other event sends a hide.
                if (e.Left == true || e.Middle == true || e.Right == true)
                {
                    _lastHookEvent = new MouseHookEventArgs(e);
                    InvokeSetDisplay(e,true);
                }
                else
                {
                    _lastHookEvent = new MouseHookEventArgs(e);
                    InvokeSetDisplay(e,false);
                }
            }
        }

        //invoke : set display
        private void InvokeSetDisplay(MouseHookEventArgs e, Boolean bShow)
        {
            // Hook callbacks may arrive off the UI thread; BeginInvoke queues the update without
            // blocking the hook.
            if (this.InvokeRequired)
            {
                SetDisplayHandler d = new SetDisplayHandler(SetDisplay);

                this.BeginInvoke(d, GetHookEventArgs(e), bShow);
            }
            else
                SetDisplay(e,bShow);
        }

        //set display
        private void SetDisplay(MouseHookEventArgs e, Boolean bShow)
        {
            // The foreground window is captured first and restored afterwards, so updating the
            // info window does not take focus from the user's application.
            IntPtr forground = PInvoke.GetForegroundWindow();

            // The info window is raised only while this settings window is hidden or out of the
            // taskbar.
            if (!this.Visible || !this.ShowInTaskbar)
                formInfo.BringToFront();

            // Floating division maps the 10 to 100 slider to an opacity of 0.1 to 1.0, e.g. 75
            // becomes 0.75; integer division would give 0.
            formInfo.AlphaValue = (float)(Program.cfg.nTransparency / 100.0);
            formInfo.SetInfo(e, bShow);

            if(formInfo.Visible)
            {
                PInvoke.SetForegroundWindow(forground);
            }
        }

        private delegate void SetTooltipHandler(string sMsg);
        //invoke : set balloon message
        private void InvokeSetTooltipMsg(string msg)
        {
            if (this.InvokeRequired)
            {
                SetTooltipHandler d = new SetTooltipHandler(SetTooltipMsg);

                this.BeginInvoke(d, msg);
            }
            else
                SetTooltipMsg(msg);
        }


        //set balloon message
        private void SetTooltipMsg(string msg)
        {
            if (msg.Contains("Cursor Guide enabled."))
                lbToggleState.Text = "Enabled";
            else if (msg.Contains("Cursor Guide disabled."))
                lbToggleState.Text = "Disabled";

            trayIcon.BalloonTipText = string.Format("[Cursor Guide]{0}", msg);
            // Each call replaces the balloon text; the argument is the timeout in milliseconds.
            trayIcon.ShowBalloonTip(1);
        }

        //form closing event handler
        private void FormCursorGuide_FormClosing(object sender, FormClosingEventArgs e)
        {
            // "Exit" has saved already and must not be cancelled.
            if (e.CloseReason == CloseReason.ApplicationExitCall)
                return;

            // Settings are saved and the hook relinked before the close reason is checked again,
            // so a shutdown also saves.
            LinkEvents(true);

            // A shutdown ends the program once the settings are saved.
            if (e.CloseReason == CloseReason.WindowsShutDown)
                return;

            // Any other close only hides to the tray. Settings are saved and the hook relinked first.
            e.Cancel = true;
            this.WindowState = FormWindowState.Minimized;
            this.ShowInTaskbar = false;
            this.Hide();
        }

        //menu - exit
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This saves before Application.Exit, and FormClosing then returns early for
            // ApplicationExitCall; hiding the tray icon first keeps it from lingering after exit.
            LinkEvents(true);

            this.ShowInTaskbar = true;
            trayIcon.Visible = false;
            Application.Exit();
        }

        //display form event - double click
        private void trayIcon_DoubleClick(object sender, EventArgs e)
        {
            base.Show();
            this.ShowInTaskbar = true;
            this.WindowState = FormWindowState.Normal;

            // Turning TopMost on and off again lifts the window above other applications without
            // leaving it pinned there.
            this.TopMost = true;
            this.BringToFront();
            this.TopMost = false;
        }

        //display about dialog
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout about = new FormAbout();
            // Opened modeless and owned by this form, so the settings window stays usable.
            about.Show(this);
        }

        /// <summary>
        /// Each radio handler writes all three mode flags from its own state, and it also fires for
        /// the radio being unchecked, so the flags end right only when the newly checked radio's
        /// handler runs last.
        /// </summary>
        private void rdoOptKey_CheckedChanged(object sender, EventArgs e)
        {
            this.cbOptKeys.Enabled = this.rdoOptKey.Checked;
            Program.cfg.bOptionKey = this.rdoOptKey.Checked;
            Program.cfg.bEveryMouseEvents = !this.rdoOptKey.Checked;
            Program.cfg.bMouseClickEvents = !this.rdoOptKey.Checked;
        }

        private void rdoClickEvent_CheckedChanged(object sender, EventArgs e)
        {
            Program.cfg.bMouseClickEvents = this.rdoClickEvent.Checked;
            Program.cfg.bOptionKey = !this.rdoClickEvent.Checked;
            Program.cfg.bEveryMouseEvents = !this.rdoClickEvent.Checked;
        }

        private void rdoMouseEvent_CheckedChanged(object sender, EventArgs e)
        {
            Program.cfg.bEveryMouseEvents = this.rdoMouseEvent.Checked;
            Program.cfg.bOptionKey = !this.rdoMouseEvent.Checked;
            Program.cfg.bMouseClickEvents = !this.rdoMouseEvent.Checked;
        }

        private void defaultSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("restore default settings. are you sure?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // A new Config supplies defaults; the form is reloaded from it and then saved and
                // relinked, so the defaults are written out at once.
                Program.cfg = new Config();

                SetFormData();
                LinkEvents(true);
            }
        }

        private void chkUpdateCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Like the track bar below, this only changes cfg in memory; it is written at the next
            // LinkEvents(true).
            Program.cfg.bUpdateCheck = chkUpdateCheck.Checked;
        }

        private void tbkTransparency_Scroll(object sender, EventArgs e)
        {
            this.lbTransparency.Text = string.Format("Transparency ({0}%)", this.tbkTransparency.Value);
            Program.cfg.nTransparency = tbkTransparency.Value;
        }
    }
}
