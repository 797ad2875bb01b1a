using System;

namespace waterBoard7
{
    /// <summary>
    /// The program's shared state: the main objects, the settings read from start.xml and the
    /// licence, and the running state of the match.
    /// </summary>
    internal static class cG
    {
        // Objects
        public static mdiMain f_MAIN;
        public static frmIntro f_Intro;
        // The remote-control server; frmSettingsRemote and mdiMain start and stop it.
        public static cSocketServer UserAPI = new cSocketServer(1907);

        // Dialog filters
        internal const string OPENMEDIA_DIALOG_FILTER = " Media files |*.3g2; *.3gp; *.3gp2; *.3gpp; *.aac; *.adts; *.asf; *.avi; *.hevc; *.m2ts; *.m4a; *.m4v; *.mkv; *.mov; *.mp3; *.mp4; *.mpeg; *.mpg; *.mts; *.sami; *.smi; *.vob; *.wav; *.webm; *.wma; *.wmv; *.chap; *.bmp; *.gif; *.jpeg; *.jpg; *.png";
        internal const string OPENIMAGE_DIALOG_FILTER = "Image files |*.bmp; *.gif; *.jpeg; *.jpg; *.png";

        // Strings
        public static string sLang = "EN";
        public static string sDisplayType = "St";
        public static string sHTMLType = "Game";
        public static string xml_Current = "common/vizrt/current/Game.xml";
        public static string Guid_Current = string.Empty;
        public static string sAppName = "waterBoard 7";
        public static string sAppWebName = string.Empty;
        public static string sAppWebNameLink = string.Empty;
        public static string sAppEmail = string.Empty;
        public static string sScoreSeperator = string.Empty;
        public static string sMediaDisplayMode = "Stretch";
        public static string sPenaltyConfig = "20;20;0;0;0;0;2";
        public static string sSpLocation = "Bottom";
        public static string sPIN = "123456";
        public static string sCK_Color = "Transparent";
        public static string sPC_ID = string.Empty;
        public static string sSb_Path = string.Empty;
        public static string sCp_Path = string.Empty;
        public static string sLicenseKey = string.Empty;
        public static string sUSB_ID = string.Empty;

        // Numbers
        public static int iPeriod = 1;
        public static int iPN;
        public static int iP1 = 8;
        public static int iP2 = 8;
        public static int iP3 = 8;
        public static int iP4 = 8;
        public static int iMaxResolution = 1920 * 20;
        public static int iMaxWidth = 184;
        public static int iIconSize = 64;
        public static int iMediaVolume;
        public static int iUseGPU;
        public static int iUseEMP;
        public static int iModel;
        public static int iEndPenaltyOnGoal = 1;
        public static int iStopTimerOnGoal = 1;
        public static int iPlayersInPenaltyMax = 2;
        public static int iTO = 60;
        public static int iSC = 30;
        public static int iMode;
        public static int iTop;
        public static int iLeft;
        public static int iWidth = 1000;
        public static int iHeight = 450;
        public static int iSpHeight = 32;
        public static int iBackVideoOpacity = 6;
        public static int iImageDuration = 5;
        public static int iTOH;
        public static int iTOG;
        public static int iRedHome;
        public static int iRedGuest;
        public static int iSound;
        public static int iPlaylist;
        public static int iStartPlaylist;
        public static int iStartPlaylistAd;
        public static int iStartPlaylistCK;
        public static int iVideoPlayed;
        public static int iVideoPlayedAd;
        public static int iVideoPlayedCK;

        // Flags
        public static bool bTO = true;
        public static bool bSC = true;
        public static bool bIsRunning;
        public static bool bIsRunningTO;
        public static bool bEnd;
        public static bool bRepeat;
        public static bool bAdd2Events;
        public static bool bBack2GamePlaylistEnd;
        public static bool bDownloadsOpen;

        public static DateTime dExpireDate;

        /// <summary>
        /// Decodes the run date kept in start.xml BOARD/Run. The scheme is not part of this
        /// source, so nothing is decoded: the result is always empty, and CheckRunDate then
        /// rejects the licence.
        /// </summary>
        public static string Decrypt(string sText)
        {
            return string.Empty;
        }

        /// <summary>
        /// Decodes a licence key into (device id, max resolution, expiry yyyy-MM-dd, model). The
        /// key scheme is not part of this source, so every key is refused: the values returned
        /// match no device and no model that the callers accept.
        /// </summary>
        public static (string, string, string, int) DecodeLicenseKey(string sKey)
        {
            return (string.Empty, "0", string.Empty, 0);
        }
    }
}
