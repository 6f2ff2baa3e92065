// Stand-in for the player's type library (interop assembly Interop.PLAYERLib_x64), which can't be
// had here: only the event interface that AxocxPlayerEventMulticaster implements.
namespace PLAYERLib_x64
{
    public interface _IocxPlayerEvents
    {
        void OnMenuClick(System.Int32 index);
        void OnDownloadFinish(System.String dst);
        void OnSeekFinish();
        void OnLoadingFinish();
        void OnDataFinish();
        void OnCreateFinish();
        void OnPlayStateChange(System.Int32 nPlayState);
        void OnLeaveFullScreen();
    }
}
