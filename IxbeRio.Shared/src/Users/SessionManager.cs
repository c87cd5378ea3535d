using System;
using System.Threading;

namespace IxbeRio.Shared.Users
{
    /// <summary>
    /// Lazy, unlocked singleton that holds the signed-in user and the inactivity timeout.
    /// </summary>
    public class SessionManager
    {
        private static SessionManager _manager = null;

        private readonly Timer _timer;
        private User _user;
        private bool _timing;

        /// <summary>
        /// Raised on the timer's thread after the timed-out session has ended.
        /// </summary>
        public event EventHandler SessionTimedOut;

        public User CurrentUser
        {
            get { return this._user; }
        }

        /// <summary>
        /// A change applies from the next StartTimeout or ResetTimeout.
        /// </summary>
        public TimeSpan Timeout { get; set; }

        private SessionManager()
        {
            this.Timeout = TimeSpan.FromMinutes(30);
            this._timer = new Timer(state => this.TimedOut());
        }

        public static SessionManager GetManager()
        {
            if (_manager == null)
            {
                _manager = new SessionManager();
            }

            return _manager;
        }

        public void LoginUser(User user)
        {
            this._user = user;
            this.StartTimeout();
        }

        public bool IsUserAuthenticated()
        {
            return this._user != null;
        }

        public void Logout()
        {
            this.PauseTimeout();
            this._user = null;
        }

        public void PauseTimeout()
        {
            this._timing = false;
            this._timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
        }

        /// <summary>
        /// Counts the full timeout again. Does nothing while nobody is signed in.
        /// </summary>
        public void StartTimeout()
        {
            if (!this.IsUserAuthenticated())
                return;

            this._timing = true;
            this._timer.Change(this.Timeout, System.Threading.Timeout.InfiniteTimeSpan);
        }

        /// <summary>
        /// Restarts the count for activity; a paused timeout stays paused.
        /// </summary>
        public void ResetTimeout()
        {
            if (this._timing)
                this.StartTimeout();
        }

        private void TimedOut()
        {
            this.Logout();
            this.SessionTimedOut?.Invoke(this, EventArgs.Empty);
        }
    }
}
