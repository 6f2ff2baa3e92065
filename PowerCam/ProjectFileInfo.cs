using System;
using System.Linq;

namespace PowerCam
{
    /// <summary>
    /// Marks a span of playback during which a note may pause the video; the default instance
    /// covers only time zero and does not pause.
    /// </summary>
    public class NotePauseVideoInfo
    {
        public int					m_nBeginTime; //ms
        /// <summary>
        /// Same ms unit as m_nBeginTime; a span whose begin equals end still covers one instant.
        /// </summary>
        public int					m_nEndTime; //inclusive
        public bool					m_bPauseVideo;

        public NotePauseVideoInfo()
        {
            m_nBeginTime				= 0;
            m_nEndTime					= 0;
            m_bPauseVideo				= false;
        }
    }

    //a project file can contain merged video/audio media files from different recordings (different dates)
    //so each media file has its own timeline with the same base unit so they can be properly combined in one project
    //all positions are with respect to the prj's media timeline (the prj can break a merged media file into parts)
    //but the source media file timeline could even have a different resolution (preferably not)
    public class ProjectFileInfo
    {
        public int					nSrcPos;			//first unit of this specific content (in the prj)
        public int					nSrcPosEnd;			//last unit in this specific content (in the prj)
        /// <summary>
        /// Range inside the screen media file, which may run on a different resolution than the prj
        /// timeline, so it is not interchangeable with nSrcPos.
        /// </summary>
        public int					nMediaSrcPos; //public scr's first unit
        public int					nMediaSrcPosEnd; //public scr's last unit
        public int					nVideoSrcPos; //video scr's first unit
        public int					nVideoSrcPosEnd; //video scr's last unit
        public int                  nFsWidth;
        public int					nFsHeight;
        public int					nVideoWidth;
        public int					nVideoHeight;
        public float				fFrameRate;
        public int					nKeyframeInterval;
        public String				strFsPath;
        public String				strVideoPath;
        public String				strCursorPath;
        public String				strEmbedCursorMode;
        public String				strEmbedVideoMode;
        /// <summary>
        /// Paths and modes start as empty strings rather than null; numeric fields keep their zero
        /// defaults.
        /// </summary>
        public ProjectFileInfo() : base()
        {
            strFsPath				= "";
            strVideoPath			= "";
            strCursorPath			= "";
            strEmbedCursorMode		= "";
            strEmbedVideoMode		= "";
        }
        /// <summary>
        /// Field-by-field copy; strings are immutable, so sharing the references cannot leak later
        /// edits between the copies.
        /// </summary>
        public ProjectFileInfo(ProjectFileInfo src)
        {
            nSrcPos					= src.nSrcPos;
            nSrcPosEnd				= src.nSrcPosEnd;
            nMediaSrcPos			= src.nMediaSrcPos;
            nMediaSrcPosEnd			= src.nMediaSrcPosEnd;
            nVideoSrcPos			= src.nVideoSrcPos;
            nVideoSrcPosEnd			= src.nVideoSrcPosEnd;
            strFsPath				= src.strFsPath;
            nFsWidth				= src.nFsWidth;
            nFsHeight				= src.nFsHeight;
            strVideoPath			= src.strVideoPath;
            nVideoWidth				= src.nVideoWidth;
            nVideoHeight			= src.nVideoHeight;
            strCursorPath			= src.strCursorPath;
            fFrameRate				= src.fFrameRate;
            nKeyframeInterval		= src.nKeyframeInterval;
            strEmbedCursorMode		= src.strEmbedCursorMode;
            strEmbedVideoMode		= src.strEmbedVideoMode;
        }
    }
}
