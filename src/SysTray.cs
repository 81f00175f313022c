using System;
using System.Windows.Forms;

namespace eZ_Frame
{
    // The shell's NIIF_ values, which ToolTipIcon shares.
    internal enum NotifyIconBalloonIconFlags
    {
        NIIF_INFO = 1,
        NIIF_ERROR = 3
    }

    /// <summary>
    /// The tray icon and its balloons, on a NotifyIcon. Calls from other threads, such as the
    /// uploads, are passed to the owner form's thread.
    /// </summary>
    internal class SysTray
    {
        private readonly Form owner;
        internal readonly NotifyIcon notifyIcon = new NotifyIcon();
        private bool balloonShown;
        private bool replacingBalloon;

        internal event EventHandler BalloonClicked;
        // Raised when the icon is hidden while its balloon is still up.
        internal event EventHandler BalloonHide;
        // NotifyIcon reports a balloon that timed out or was closed by the user as BalloonTipClosed.
        internal event EventHandler BalloonTimeOut;

        internal SysTray(Form owner)
        {
            this.owner = owner;
            notifyIcon.Icon = owner.Icon;
            notifyIcon.BalloonTipClicked += (sender, e) => OnBalloonEnded(BalloonClicked);
            // A balloon that a new one replaces is closed too; that must not hide the icon.
            notifyIcon.BalloonTipClosed += (sender, e) => { if (!replacingBalloon) OnBalloonEnded(BalloonTimeOut); };
        }

        internal string ToolTipText
        {
            get { return notifyIcon.Text; }
            set { notifyIcon.Text = value; }
        }

        internal bool ShowInSysTray
        {
            get { return notifyIcon.Visible; }
            set
            {
                if (owner.InvokeRequired)
                {
                    owner.Invoke(new Action(() => ShowInSysTray = value));
                    return;
                }
                notifyIcon.Visible = value;
                if (!value && balloonShown) OnBalloonEnded(BalloonHide);
            }
        }

        internal void ShowBalloonTip(string text, NotifyIconBalloonIconFlags icon, string title, int timeout)
        {
            if (owner.InvokeRequired)
            {
                owner.Invoke(new Action(() => ShowBalloonTip(text, icon, title, timeout)));
                return;
            }
            notifyIcon.BalloonTipText = text;
            notifyIcon.BalloonTipTitle = title;
            notifyIcon.BalloonTipIcon = (ToolTipIcon)icon;
            balloonShown = true;
            replacingBalloon = true;
            try
            {
                notifyIcon.ShowBalloonTip(timeout);
            }
            finally
            {
                replacingBalloon = false;
            }
        }

        private void OnBalloonEnded(EventHandler handler)
        {
            balloonShown = false;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
