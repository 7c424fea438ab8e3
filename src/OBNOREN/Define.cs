/*
 * Holds static state shared across the program: channel-count constants, the logged-in role,
 * monitoring settings, references to open forms and shared objects. Packet writes MonInterval,
 * I2cAddr and register values here, and reads MonData, MonDataDisplay and the form references to
 * route replies.
 */
using System;

namespace OBNOREN
{
    class Define
    {
        /// <summary>
        /// Channel count; sizes Threshold and the MFM data array, and bounds the per-channel loops
        /// in Packet.
        /// </summary>
        public const int MAX_CH_CNT = 9;
        /// <summary>
        /// Index of the channel left out of the percent log in LG display mode.
        /// </summary>
        public const int DM_CH_IDX = 8;
        public const int MAX_MFM_CNT = 13;
        public const string CHIPID_ADDR = "06";

        /// <summary>
        /// Set from the hex data of MR/MW replies; "03E8" gives 1000.
        /// </summary>
        public static ushort MonInterval;

        public enum ELoginIds
        {
            None = -1,
            Engineer = 0,
            Admin = 1,
            JALROREL = 2,
            DP = 3,
        }

        public enum EMonDataDisplay
        {
            None = -1,
            Touch = 0,
            ALL = 1,
            LG = 2
        }

        public static string Version { get;} = "V1.41";

        public static ELoginIds LoginId { get; set; }

        /// <summary>
        /// Selects what Packet's DoLog writes; None writes to neither log.
        /// </summary>
        public static EMonDataDisplay MonDataDisplay { get; set; } = EMonDataDisplay.None;

        public static string ComPort { get; set; } = "";

        public static Class.GlobalVariables GV { get; set; } = new Class.GlobalVariables();

        public static Register RegControl { get; set; } = new Register();

        public static System.Collections.Generic.Queue<Packet> RpkQue { get; set; } = new System.Collections.Generic.Queue<Packet>();  
        
        public static FormLogin FrmLogin { get; set; }

        public static FormMain FrmMain { get; set; }

        public static FormSetMonInterval FrmSetMonInterval { get; set; }

        public static FormSetI2cSpeed FrmSetI2cSpeed { get; set; }

        public static ADLib.MonitoringLog TouchLog { get; set; } = new ADLib.MonitoringLog();

        public static ADLib.MonitoringLog PercentLog { get; set; } = new ADLib.MonitoringLog();

        /// <summary>
        /// Has no default instance and must be assigned before monitoring replies arrive; otherwise
        /// Packet's parsing of them throws and the packet is marked as not a packet.
        /// </summary>
        public static MonitorData MonData { get; set; }

        public static double[] Threshold { get; set; } = new double[Define.MAX_CH_CNT];

        public static string I2cAddr { get; set; }

        public static bool MonMfm { get; set; } = false;

        public static int SenseLoop { get; set; } = 0;

        public static int AvgCnt { get; set; } = 1;

        public static double DtrTpLimitPer { get; set; } = 0;

        public static bool PercentFilter { get; set; }

        public static FormSetI2cAddr FrmSetI2cAddr { get; set; }

        public static FormBist FrmBist { get; set; }

        public static FormBist_60730 FrmBist60730 { get; set; }

        public static ADLib.DynamicGraphEx.FormGraphEx FrmViewAlarm { get; set; }

        public static FormCurrentTest FrmCurrentTest { get; set; }
    }
}
