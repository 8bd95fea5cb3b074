/*
 * Shows a borderless notice at the top right of the working area that drops down, optionally
 * waits, then rises off screen (or as far as a window manager lets it) and closes. PopItUp.Pop
 * builds it, sets the picture by type, the text and Seconds, then shows it modally, so the caller
 * waits until it closes. Three timers work
 * together: timer1 moves it down, timer3 starts timer2, and timer2 moves it up and closes the
 * form. Seconds must be set before the form is shown, since timer1 reads it on every tick.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WinClient.Properties;

namespace WinClient.BaseForm
{
    public partial class frmPopup : WinClient.BaseForm.AppFormBase
    {
        /// <summary>
        /// Working-area width and height, captured in OnLoad; X anchors the right edge on every
        /// move.
        /// </summary>
        int X;
        int Y;
        /// <summary>
        /// Set once the drop has finished; the click handler sends the form up only after that.
        /// </summary>
        private bool bIsDown = false;
        private Byte cntr = 0;
        /// <summary>
        /// Y before timer2's last move up; a window manager that keeps part of the form on screen
        /// leaves Y there, and the rise then ends.
        /// </summary>
        private int LastY = int.MinValue;
        public int Seconds;
        public frmPopup()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            X = Screen.GetWorkingArea(this).Width;
            Y = Screen.GetWorkingArea(this).Height;
            // The right edge sits 1 px inside the working area's right side; e.g. a width of 1920
            // and a form width of 284 give X = 1920 - 285 = 1635.
            Location = new Point(X - (this.Width + 1), 8);
            timer1.Start();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            int LocY = Location.Y;
            // Moves 8 px per 10 ms tick until the top reaches the form's height; starting from 8,
            // a form 262 px high stops at 264 after 32 steps.
            if (LocY < this.Height & Seconds == 0)
            {
                this.Location = new Point(X - (this.Width + 1), LocY += 8);
            }
            else
            {
                if (Seconds > 0)
                {
                    // With Seconds > 0 the handler lets the form paint, then loops here until that
                    // time has passed, holding the form still before the rise starts.
                    DateTime ShowingTime = DateTime.Now.AddSeconds(Seconds);
                    Application.DoEvents();
                    do
                    {
                    } while (DateTime.Now < ShowingTime);
                    bIsDown = true;
                    timer1.Stop();
                    this.timer3.Start();
                }
                else
                {
                    bIsDown = true;
                    timer1.Stop();
                    this.timer3.Start();
                }
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Stops timer3 so that its tick, which restarts timer2, does not keep firing while the
            // form rises.
            timer3.Stop();
            int LocY = Location.Y;
            // Moves up 8 px per tick until the whole form is above the screen top (Y at or below
            // minus its height), or until a move no longer changes Y, then closes, which ends the
            // ShowDialog call in Pop.
            if (LocY > -this.Height & LocY != LastY)
            {
                LastY = LocY;
                this.Location = new Point(X - (this.Width + 1), LocY -= 8);
            }
            else
            {
                timer2.Stop();
                this.Close();
            }
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            cntr += 1;
            // GoUp only starts timer2, which the next line does on every tick anyway.
            if (cntr == 10)
            {
                GoUp();
            }
            timer2.Start();
        }

        private void GoUp()
        {
            timer2.Start();
        }

        private void frmPopup_Click(object sender, EventArgs e)
        {
            if (bIsDown == true) GoUp();
        }

        private void label1_Click(object sender, EventArgs e)
        {
            timer1.Stop();
        }

        private void label1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            timer1.Stop();
        }

        private void frmPopup_Load(object sender, EventArgs e)
        {

        }
    }
    public static class PopItUp
    {
        /// <summary>
        /// Any pt value not matched below keeps the designer's default picture; seconds of 0 makes
        /// the form rise right after the drop.
        /// </summary>
        public static void Pop(Form frm, PopItUpType pt, string sLabelText, int seconds)
        {
            WinClient.BaseForm.frmPopup _wfPopup = new WinClient.BaseForm.frmPopup();

            switch (pt)
            {
                case PopItUpType.Reminder:
                    _wfPopup.pictureBox1.Image = Resources.Remembers;
                    break;
                case PopItUpType.Error:
                    _wfPopup.pictureBox1.Image = Resources.Errors;
                    break;
                case PopItUpType.Info:
                    _wfPopup.pictureBox1.Image = Resources.info;
                    break;
            }
            _wfPopup.label1.Text = sLabelText;
            _wfPopup.Activate();
            _wfPopup.Select();
            _wfPopup.Seconds = seconds;
            _wfPopup.ShowDialog();
        }

    }
}
