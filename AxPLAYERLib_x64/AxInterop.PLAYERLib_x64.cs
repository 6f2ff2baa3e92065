/*
 * Receives callbacks from the player control through the _IocxPlayerEvents interface and turns
 * each one into a call on the owning AxocxPlayer. Each multicaster method packs its arguments into
 * one of the small event classes, or into a plain EventArgs when the callback has no arguments. It
 * then calls the matching RaiseOn method with the parent as sender. The three delegates give
 * handler signatures for the callbacks that carry data.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxPLAYERLib_x64
{
    /// <summary>
    /// Holds the menu index exactly as OnMenuClick received it; no range check is made.
    /// </summary>
    public class _IocxPlayerEvents_OnMenuClickEvent
    {
        public int index;
        public _IocxPlayerEvents_OnMenuClickEvent(System.Int32 index)
        {
            this.index = index;
        }
    }

    public class _IocxPlayerEvents_OnDownloadFinishEvent
    {
        public string dst;
        public _IocxPlayerEvents_OnDownloadFinishEvent(System.String dst)
        {
            this.dst = dst;
        }
    }

    /// <summary>
    /// The play state stays a raw integer, and no mapping to named states is done here.
    /// </summary>
    public class _IocxPlayerEvents_OnPlayStateChangeEvent
    {
        public int nPlayState;
        public _IocxPlayerEvents_OnPlayStateChangeEvent(System.Int32 nPlayState)
        {
            this.nPlayState = nPlayState;
        }
    }
    /// <summary>
    /// ClassInterfaceType.None stops COM from exposing a class interface, so callers reach this
    /// sink only through the _IocxPlayerEvents interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxocxPlayerEventMulticaster : PLAYERLib_x64._IocxPlayerEvents
    {
        /// <summary>
        /// Set once in the constructor, and every callback forwards through it, so it must be
        /// non-null before any event arrives.
        /// </summary>
        private AxocxPlayer parent;
        public AxocxPlayerEventMulticaster(AxocxPlayer parent)
        {
            this.parent = parent;
        }
        public virtual void OnMenuClick(System.Int32 index)
        {
            _IocxPlayerEvents_OnMenuClickEvent e = new _IocxPlayerEvents_OnMenuClickEvent(index);
            parent.RaiseOnOnMenuClick(parent, e);
        }

        public virtual void OnDownloadFinish(System.String dst)
        {
            _IocxPlayerEvents_OnDownloadFinishEvent e = new _IocxPlayerEvents_OnDownloadFinishEvent(dst);
            parent.RaiseOnOnDownloadFinish(parent, e);
        }

        /// <summary>
        /// Callbacks without arguments create a fresh EventArgs on each call instead of sharing one
        /// instance.
        /// </summary>
        public virtual void OnSeekFinish()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnSeekFinish(parent, e);
        }

        public virtual void OnLoadingFinish()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnLoadingFinish(parent, e);
        }

        public virtual void OnDataFinish()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDataFinish(parent, e);
        }

        public virtual void OnCreateFinish()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnCreateFinish(parent, e);
        }

        public virtual void OnPlayStateChange(System.Int32 nPlayState)
        {
            _IocxPlayerEvents_OnPlayStateChangeEvent e = new _IocxPlayerEvents_OnPlayStateChangeEvent(nPlayState);
            parent.RaiseOnOnPlayStateChange(parent, e);
        }

        public virtual void OnLeaveFullScreen()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnLeaveFullScreen(parent, e);
        }
    }
    public delegate void _IocxPlayerEvents_OnDownloadFinishEventHandler(object sender, _IocxPlayerEvents_OnDownloadFinishEvent e);
    public delegate void _IocxPlayerEvents_OnMenuClickEventHandler(object sender, _IocxPlayerEvents_OnMenuClickEvent e);
    public delegate void _IocxPlayerEvents_OnPlayStateChangeEventHandler(object sender, _IocxPlayerEvents_OnPlayStateChangeEvent e);
}
