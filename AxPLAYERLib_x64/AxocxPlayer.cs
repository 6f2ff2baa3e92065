/*
 * Hosts an ActiveX player in a Windows Forms control and re-exposes its COM notifications as .NET
 * events. When AxHost creates the control it calls CreateSink, which builds an event multicaster
 * bound to this control and connects it to the control's _IocxPlayerEvents connection point;
 * DetachSink later disconnects that connection. The internal Raise methods pass sender and
 * arguments to the matching public event unchanged.
 */
using System.Windows.Forms;

namespace AxPLAYERLib_x64
{
    /// <summary>
    /// Hosts the player control. The class id is a placeholder: it must be the installed player's.
    /// </summary>
    [AxHost.Clsid("{fd0d604b-d359-40d1-bfe7-729528d78271}")]
    public class AxocxPlayer : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Sink object that receives the player's calls; a new one is built on each CreateSink.
        /// </summary>
        private AxocxPlayerEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle, null until CreateSink connects successfully; DetachSink uses it to
        /// disconnect.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The base constructor receives the same class id as the attribute, written without
        /// braces.
        /// </summary>
        public AxocxPlayer() : base("fd0d604b-d359-40d1-bfe7-729528d78271")
        {
        }

        /// <summary>
        /// Three events carry player-specific arguments (index, dst and nPlayState, as the tests
        /// read them); the other five are plain EventHandler events with EventArgs.
        /// </summary>
        public event _IocxPlayerEvents_OnMenuClickEventHandler OnMenuClick;
        public event _IocxPlayerEvents_OnDownloadFinishEventHandler OnDownloadFinish;
        public event System.EventHandler OnSeekFinish;
        public event System.EventHandler OnLoadingFinish;
        public event System.EventHandler OnDataFinish;
        public event System.EventHandler OnCreateFinish;
        public event _IocxPlayerEvents_OnPlayStateChangeEventHandler OnPlayStateChange;
        public event System.EventHandler OnLeaveFullScreen;

        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxocxPlayerEventMulticaster(this);
                // Connects the sink to the live control object from GetOcx for the
                // _IocxPlayerEvents interface; any exception here is discarded, so creating the
                // control goes on without the connection.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(PLAYERLib_x64._IocxPlayerEvents));
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never connected, cookie is null and the resulting exception is
                // caught like any other disconnect failure.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        internal void RaiseOnOnMenuClick(object sender, _IocxPlayerEvents_OnMenuClickEvent e)
        {
            // The same check is used in all eight Raise methods: handlers run only when at least
            // one is attached, otherwise the notification is dropped.
            if ((this.OnMenuClick != null))
            {
                this.OnMenuClick(sender, e);
            }
        }

        internal void RaiseOnOnDownloadFinish(object sender, _IocxPlayerEvents_OnDownloadFinishEvent e)
        {
            if ((this.OnDownloadFinish != null))
            {
                this.OnDownloadFinish(sender, e);
            }
        }

        internal void RaiseOnOnSeekFinish(object sender, System.EventArgs e)
        {
            if ((this.OnSeekFinish != null))
            {
                this.OnSeekFinish(sender, e);
            }
        }

        internal void RaiseOnOnLoadingFinish(object sender, System.EventArgs e)
        {
            if ((this.OnLoadingFinish != null))
            {
                this.OnLoadingFinish(sender, e);
            }
        }

        internal void RaiseOnOnDataFinish(object sender, System.EventArgs e)
        {
            if ((this.OnDataFinish != null))
            {
                this.OnDataFinish(sender, e);
            }
        }

        internal void RaiseOnOnCreateFinish(object sender, System.EventArgs e)
        {
            if ((this.OnCreateFinish != null))
            {
                this.OnCreateFinish(sender, e);
            }
        }

        /// <summary>
        /// nPlayState is not range-checked; the tests pass -1 and it reaches handlers as is.
        /// </summary>
        internal void RaiseOnOnPlayStateChange(object sender, _IocxPlayerEvents_OnPlayStateChangeEvent e)
        {
            if ((this.OnPlayStateChange != null))
            {
                this.OnPlayStateChange(sender, e);
            }
        }

        internal void RaiseOnOnLeaveFullScreen(object sender, System.EventArgs e)
        {
            if ((this.OnLeaveFullScreen != null))
            {
                this.OnLeaveFullScreen(sender, e);
            }
        }
    }
}
