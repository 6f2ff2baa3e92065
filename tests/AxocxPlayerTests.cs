/*
 * Checks that the event multicaster turns each of the eight _IocxPlayerEvents calls into the
 * matching AxocxPlayer event, in call order, with the control as sender and arguments intact. The
 * test calls the sink's methods directly in place of the player.
 */
using System;
using System.Collections.Generic;
using AxPLAYERLib_x64;
using Xunit;

public class AxocxPlayerTests
{
    /// <summary>
    /// Calls each sink method once in interface order, with edge inputs: a null download path and a
    /// negative play state.
    /// </summary>
    static void PlayThePlayer(AxocxPlayer control)
    {
        PLAYERLib_x64._IocxPlayerEvents sink = new AxocxPlayerEventMulticaster(control);
        sink.OnMenuClick(3);
        sink.OnDownloadFinish(null);
        sink.OnSeekFinish();
        sink.OnLoadingFinish();
        sink.OnDataFinish();
        sink.OnCreateFinish();
        sink.OnPlayStateChange(-1);
        sink.OnLeaveFullScreen();
    }

    [Fact]
    public void SinkRelaysEachNotificationWithTheControlAsSender()
    {
        AxocxPlayer control = new AxocxPlayer();
        var heard = new List<string>();
        // Handler for the plain events: records the name plus True only if the sender is the
        // control and the arguments are non-null.
        EventHandler plain(string name) => (sender, e) => heard.Add(name + (sender == control && e != null));
        control.OnMenuClick += (sender, e) => heard.Add("MenuClick" + (sender == control) + e.index);
        control.OnDownloadFinish += (sender, e) => heard.Add("DownloadFinish" + (sender == control) + (e.dst == null));
        control.OnSeekFinish += plain("SeekFinish");
        control.OnLoadingFinish += plain("LoadingFinish");
        control.OnDataFinish += plain("DataFinish");
        control.OnCreateFinish += plain("CreateFinish");
        control.OnPlayStateChange += (sender, e) => heard.Add("PlayStateChange" + (sender == control) + e.nPlayState);
        control.OnLeaveFullScreen += plain("LeaveFullScreen");
        PlayThePlayer(control);
        // The entry order shows each event fires during its sink call; "MenuClickTrue3" is the
        // name, the sender check and index 3.
        Assert.Equal(new[] { "MenuClickTrue3", "DownloadFinishTrueTrue", "SeekFinishTrue", "LoadingFinishTrue",
            "DataFinishTrue", "CreateFinishTrue", "PlayStateChangeTrue-1", "LeaveFullScreenTrue" }, heard);
        // A second control with no handlers: each event is raised with nothing subscribed, and
        // this passes only if nothing throws.
        PlayThePlayer(new AxocxPlayer());
    }
}
