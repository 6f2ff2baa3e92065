/*
 * Builds a project file record, derives a second record from it with a later start position, and
 * prints both spans and a default pause note. It then attaches console handlers to a player
 * control's events and calls that player's event interface through a multicaster built around it.
 */
using System;
using AxPLAYERLib_x64;
using PowerCam;

class Program
{
    static void Main()
    {
        ProjectFileInfo info = new ProjectFileInfo();
        info.nSrcPos = 0;
        info.nSrcPosEnd = 4999;
        info.strFsPath = "screen.mp4";
        // Printing part.nSrcPosEnd shows what this constructor carried over from info, since only
        // nSrcPos is changed afterwards.
        ProjectFileInfo part = new ProjectFileInfo(info);
        part.nSrcPos = 2500;
        Console.WriteLine("span " + info.strFsPath + " " + info.nSrcPos + "-" + info.nSrcPosEnd + ", copy split at " + part.nSrcPos + "-" + part.nSrcPosEnd);
        NotePauseVideoInfo note = new NotePauseVideoInfo();
        Console.WriteLine("note " + note.m_nBeginTime + "-" + note.m_nEndTime + " ms, pause " + note.m_bPauseVideo);

        AxocxPlayer player = new AxocxPlayer();
        player.OnMenuClick += (sender, e) => Console.WriteLine("menu click " + e.index);
        player.OnDownloadFinish += (sender, e) => Console.WriteLine("download finished: " + e.dst);
        player.OnPlayStateChange += (sender, e) => Console.WriteLine("play state " + e.nPlayState);
        player.OnLeaveFullScreen += (sender, e) => Console.WriteLine("left full screen");
        // The sink is built around the player whose handlers were attached above; no handler is
        // attached for seek finish.
        PLAYERLib_x64._IocxPlayerEvents sink = new AxocxPlayerEventMulticaster(player);
        sink.OnMenuClick(2);
        sink.OnDownloadFinish("movie.mp4");
        sink.OnPlayStateChange(1);
        sink.OnLeaveFullScreen();
        sink.OnSeekFinish();
        Console.WriteLine("relayed 5 player notifications (seek finish had no handler)");
    }
}
