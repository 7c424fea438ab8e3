/*
 * Parses reply strings framed as "@", a two-letter head, the data and one trailing character, and
 * builds outgoing command strings in the same framing. The constructor calls RecvSet, which cuts
 * out the head and data and classifies the head into Kinds. _set_pk then splits the data according
 * to that kind and pushes results into shared state on Define: monitor data, register values, the
 * I2C address, relay status and the monitoring interval. It also calls display delegates on
 * whichever forms are registered. GetSendPacketString and GetSendPacketHeader map a Kinds value
 * back to its head by position in m_dicPacket, so the dictionary order and the enum numbering must
 * stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBNOREN
{
    class Packet
    {
        /// <summary>
        /// Cleared by _set_pkkind for an unknown head and by _set_pk when parsing throws; exposed
        /// as IsPacket.
        /// </summary>
        private bool m_bPKData = false;
        private string m_sRecv;
        private Kinds m_packetKind = Kinds.None;
        private string m_sHead;
        private string m_sData;
        private string m_sChStr;
        private string m_sPercent;
        private int m_iRCnt = 0;
        private string m_sRegData = null;
        private int m_iMfmNo;
        private string m_sSucc = null;
        private string m_sFWVer;
        private string m_sMakeDate;
        private string m_sFWTargetIC;

        private string m_jigLibVer;

        public string JigLibVer
        {
            get { return m_jigLibVer; }
            set { m_jigLibVer = value; }
        }

        /// <summary>
        /// Parsed from the hex data of HD/HP replies and passed to the speed form's display
        /// delegate.
        /// </summary>
        private ushort m_jigI2cSpeed = 0;

        /// <summary>
        /// True only when the head is known and _set_pk hit no uncaught exception; parsed fields
        /// are unreliable when it is false.
        /// </summary>
        public bool IsPacket
        {
            get { return m_bPKData; }
        }

        public Kinds Kind
        {
            get { return m_packetKind; }
        }

        public string Head
        {
            get { return m_sHead; }
        }

        public string Data
        {
            get { return m_sData; }
        }

        public string Channel
        {
            get { return m_sChStr; }
        }

        public string Percent
        {
            get { return m_sPercent; }
        }

        public int RCount
        {
            get { return m_iRCnt; }
        }

        /// <summary>
        /// Null unless a register read reported a positive count.
        /// </summary>
        public string RegData
        {
            get { return m_sRegData; }
        }

        /// <summary>
        /// Filled with one eight-character slice per channel by an RM reply; entries stay null for
        /// other kinds.
        /// </summary>
        private string[] m_asMfmData = new string[Define.MAX_CH_CNT];

        /// <summary>
        /// "S" or "F" for register reads, "S" for single reads, the first data character for
        /// register writes, and null for kinds that do not set it.
        /// </summary>
        public string Succ
        {
            get { return m_sSucc; }
        }

        public string Touch { get; set; }

        public int MfmNo
        {
            get { return m_iMfmNo; }
        }

        public string[] MfmData
        {
            get { return m_asMfmData; }
        }

        public string FWVersion
        {
            get { return m_sFWVer; }
        }

        public string FWMakeDate
        {
            get { return m_sMakeDate; }
        }

        public string FWTargetIC
        {
            get { return m_sFWTargetIC; }
        }

        /// <summary>
        /// ExpStat and DtrStat come from the first two and the next two data characters of an RU
        /// reply.
        /// </summary>
        public string ExpStat { get; set; }

        public string DtrStat { get; set; }

        /// <summary>
        /// Three two-character values taken from an RW reply after its status character.
        /// </summary>
        public string[] VerifyResult { get; } = new string[3];


        /// <summary>
        /// All parsing and every side effect on Define happens during construction.
        /// </summary>
        public Packet(string recvdata)
        {
            RecvSet(recvdata);
        }

        public virtual void RecvSet(string recvdata)
        {
            m_sRecv = recvdata;
            m_sHead = m_sRecv.Substring(1, 2);

            _set_pkkind();

            m_sData = m_sRecv.Substring(3, m_sRecv.Length - 2 - 2);

            _set_pk();
        }

        /// <summary>
        /// Any head not listed marks the instance as not a packet and leaves the kind at its
        /// previous value, which is None for a new instance. "TD" and "TI" appear only in
        /// m_dicPacket for sending, so as replies they count as unknown.
        /// </summary>
        private void _set_pkkind()
        {
            m_bPKData = true;

            switch (m_sHead)
            {
                case "RT": m_packetKind = Kinds.RegMonTouch; break;
                case "RU": m_packetKind = Kinds.RegMonAlarm; break;
                case "RP": m_packetKind = Kinds.RegMonPercent; break;
                case "RQ": m_packetKind = Kinds.RegMonPercentLg; break;
                case "RO": m_packetKind = Kinds.RegMonPercentOneCh; break;
                case "RM": m_packetKind = Kinds.RegMonMfm; break;
                case "RR": m_packetKind = Kinds.RegRead; break;
                case "RW": m_packetKind = Kinds.RegWrite; break;
                case "RC": m_packetKind = Kinds.RegReadChipId; break;
                case "RH": m_packetKind = Kinds.RegWriteChipId; break;
                case "RA": m_packetKind = Kinds.RegReadBaseInfo; break;
                case "RI": m_packetKind = Kinds.RegSwReset; break;
                case "RX": m_packetKind = Kinds.RegSingleRead; break;
                case "RY": m_packetKind = Kinds.RegSingleWrite; break;

                case "MR": m_packetKind = Kinds.MonReadMonInterval; break;
                case "MW": m_packetKind = Kinds.MonSetMonInterval; break;

                case "HR": m_packetKind = Kinds.HwGetRelayStat; break;
                case "HW": m_packetKind = Kinds.HwSetRelayStat; break;
                case "HF": m_packetKind = Kinds.HwReadJigFwVer; break;
                case "HL": m_packetKind = Kinds.HwReadJigLibVer; break;
                case "HD": m_packetKind = Kinds.HwReadJigI2cSpeed; break;
                case "HP": m_packetKind = Kinds.HwSetJigI2cSpeed; break;

                case "TA": m_packetKind = Kinds.TestBistIndividual; break;
                case "TB": m_packetKind = Kinds.TestBistAll; break;
                case "TC": m_packetKind = Kinds.TestReadBistOptions; break;
                case "TE": m_packetKind = Kinds.TestStartCurrentTest; break;
                case "TF": m_packetKind = Kinds.TestStopCurrentTest; break;
                case "TG": m_packetKind = Kinds.TestMonCurrentTest; break;
                case "TH": m_packetKind = Kinds.TestSetLock; break;

                default: m_bPKData = false; break;
            }
        }

        /// <summary>
        /// Any exception not caught by an inner handler is logged with the raw data and clears
        /// IsPacket. Examples are Substring on data too short for its kind, or a null
        /// Define.MonData. Kinds with no case here, such as RegSwReset, HwSetRelayStat, TestBistAll
        /// and TestSetLock, record only the head and data.
        /// </summary>
        private void _set_pk()
        {
            try
            {
                switch (m_packetKind)
                {
                    case Kinds.RegMonTouch:
                        {
                            Define.MonData.SetTouch(m_sData);
                            // DoLog runs after MonData has taken the new touch values, so it reads
                            // the updated channel state; it runs only for touch replies.
                            if (Define.GV.gMonLogEnabled) DoLog();
                        }
                        break;

                    case Kinds.RegMonAlarm:
                        // "0102" gives ExpStat "01" and DtrStat "02".
                        ExpStat = m_sData.Substring(0, 2);
                        DtrStat = m_sData.Substring(2, 2);
                        Define.MonData.SetAlarm(ExpStat, DtrStat);
                        break;

                    case Kinds.RegMonPercent:
                    case Kinds.RegMonPercentLg:
                        {
                            // The channel field is four characters and the percent field six, so
                            // the data needs at least ten characters. MonData receives the whole
                            // packet and reads these through Channel and Percent.
                            m_sChStr = m_sData.Substring(0, 4);
                            m_sPercent = m_sData.Substring(4, 6);
                            Define.MonData.SetPercent(this);
                        }
                        break;

                    case Kinds.RegMonPercentOneCh:
                        {
                            m_sChStr = m_sData.Substring(0, 4);
                            m_sPercent = m_sData.Substring(4, 6);
                            Define.MonData.SetPercentOneChannel(this);
                        }
                        break;

                    case Kinds.RegMonMfm:
                        try
                        {
                            // The first hex byte is one-based in the reply and stored zero-based,
                            // so "01" gives MfmNo 0.
                            m_iMfmNo = Convert.ToInt16(m_sData.Substring(0, 2), 16) - 1;

                            // Each channel takes eight characters after the two-character number,
                            // so nine channels need 74 data characters; channel index 1 reads
                            // characters 10 to 17. A short reply stops at the failing channel and
                            // keeps the channels already stored. The error is logged here and
                            // IsPacket stays set.
                            for (int i = 0; i < Define.MAX_CH_CNT; i++)
                            {
                                m_asMfmData[i] = m_sData.Substring(2 + i * 8, 8);
                                Define.MonData.SetMfmData(i, m_iMfmNo, m_asMfmData[i]);
                            }
                        }
                        catch (Exception exc)
                        {
                            ADLib.SystemLog.ERROUT(exc.Message);
                            ADLib.SystemLog.ERROUT(exc.StackTrace);
                        }
                        break;

                    case Kinds.RegReadBaseInfo:
                    case Kinds.RegRead:
                        try
                        {
                            // The count is the first hex byte.
                            m_iRCnt = Convert.ToInt16(m_sData.Substring(0, 2), 16);

                            // "FF" parses to 255, so it is tested as text. Both "FF" and zero
                            // become count -1 with flag "F", and RegData stays null.
                            if (m_sData.Substring(0, 2) == "FF" || m_iRCnt == 0)
                            {
                                m_iRCnt = -1;
                                m_sSucc = "F";
                            }

                            // "03AABBCC" gives count 3, flag "S" and RegData "AABBCC".
                            if (m_iRCnt > 0)
                            {
                                m_sSucc = "S";
                                m_sRegData = m_sData.Substring(2);
                            }

                            // RegControl receives the values even on failure, where it gets -1 and
                            // null.
                            Define.RegControl.SetVals(m_iRCnt, m_sRegData);
                        }
                        catch (Exception exc)
                        {
                            ADLib.SystemLog.ERROUT(exc.Message);
                            ADLib.SystemLog.ERROUT(exc.StackTrace);
                        }
                        break;

                    case Kinds.RegSingleRead:
                        m_sSucc = "S";
                        // Two characters of address and then two of value are kept on RegControl
                        // and passed to ForceSetVal.
                        Define.RegControl.SingleByteAddr = m_sData.Substring(0, 2);
                        Define.RegControl.SingleByteVal = m_sData.Substring(2, 2);
                        Define.RegControl.ForceSetVal(Define.RegControl.SingleByteAddr,
                            Define.RegControl.SingleByteVal);
                        break;

                    case Kinds.RegWrite:
                        // A success character and three two-character verify values, so seven data
                        // characters are needed.
                        m_sSucc = m_sData.Substring(0, 1);
                        VerifyResult[0] = m_sData.Substring(1, 2);
                        VerifyResult[1] = m_sData.Substring(3, 2);
                        VerifyResult[2] = m_sData.Substring(5, 2);
                        break;

                    case Kinds.RegReadChipId:
                    case Kinds.RegWriteChipId:
                        // The whole data string becomes the shared I2C address for both reading
                        // and writing the chip ID. The address form, if registered, gets it
                        // through its display delegate.
                        Define.I2cAddr = m_sData;
                        if (Define.FrmSetI2cAddr != null)
                        {
                            Define.FrmSetI2cAddr.Invoke(Define.GV.delDisplayChipId, m_sData);
                        }
                        break;

                    case Kinds.HwGetRelayStat:
                        // The relay status string is handed over without parsing.
                        Define.GV.Relay.Set(m_sData);
                        break;

                    case Kinds.HwReadJigFwVer:
                        // Fixed layout: five characters of version, eight of make date, and the
                        // rest as target IC.
                        m_sFWVer = m_sData.Substring(0, 5);
                        m_sMakeDate = m_sData.Substring(5, 8);
                        m_sFWTargetIC = m_sData.Substring(13);
                        break;

                    case Kinds.HwReadJigLibVer:
                        m_jigLibVer = m_sData;
                        break;

                    case Kinds.HwReadJigI2cSpeed:
                    case Kinds.HwSetJigI2cSpeed:
                        try
                        {
                            // The data is hex; "0190" gives 400. A non-hex or out-of-range value
                            // is logged by the catch below and leaves IsPacket set.
                            m_jigI2cSpeed = Convert.ToUInt16(m_sData, 16);

                            if (Define.FrmSetI2cSpeed != null)
                            {
                                Define.FrmSetI2cSpeed.Invoke(Define.GV.delDisplaySpeed, m_jigI2cSpeed);
                            }
                        }
                        catch (Exception exc)
                        {
                            ADLib.SystemLog.ERROUT(exc.Message);
                            ADLib.SystemLog.ERROUT(exc.StackTrace);
                        }
                        break;



                    case Kinds.MonReadMonInterval:
                    case Kinds.MonSetMonInterval:
                        try
                        {
                            // The value is stored in the shared field before the form is updated,
                            // so the delegate and any other reader see the same interval.
                            Define.MonInterval = Convert.ToUInt16(m_sData, 16);

                            if (Define.FrmSetMonInterval != null)
                            {
                                Define.FrmSetMonInterval.Invoke(Define.GV.delDisplayMonInterval, Define.MonInterval);
                            }
                        }
                        catch (Exception exc)
                        {
                            ADLib.SystemLog.ERROUT(exc.Message);
                            ADLib.SystemLog.ERROUT(exc.StackTrace);
                        }
                        break;

                    case Kinds.TestBistIndividual:
                        // The same data goes to both BIST forms, each only if registered.
                        if (Define.FrmBist != null)
                        {
                            Define.FrmBist.Invoke(Define.GV.delDisplayBistResult, m_sData);
                        }

                        if (Define.FrmBist60730 != null)
                        {
                            Define.FrmBist60730.Invoke(Define.GV.delDisplayBistResult60730, m_sData);
                        }

                        break;

                    case Kinds.TestReadBistOptions:
                        if (Define.FrmBist != null)
                        {
                            Define.FrmBist.Invoke(Define.GV.delDisplayBistOptions, m_sData);
                        }

                        if (Define.FrmBist60730 != null)
                        {
                            Define.FrmBist60730.Invoke(Define.GV.delDisplayBistOptions60730, m_sData);
                        }
                        break;

                    case Kinds.TestStartCurrentTest:
                        if (Define.FrmCurrentTest != null)
                        {
                            // The "S" prefix here and "P" for the stop reply tell the current-test
                            // form which command answered, since both use the same delegate.
                            Define.FrmCurrentTest.Invoke(Define.GV.delDisplayCommandResult, "S" + m_sData);
                        }
                        break;

                    case Kinds.TestStopCurrentTest:
                        if (Define.FrmCurrentTest != null)
                        {
                            Define.FrmCurrentTest.Invoke(Define.GV.delDisplayCommandResult, "P" + m_sData);
                        }
                        break;

                    case Kinds.TestMonCurrentTest:
                        if (Define.FrmCurrentTest != null)
                        {
                            Define.FrmCurrentTest.Invoke(Define.GV.delDisplayMonCurrent, m_sData);
                        }
                        break;
                }
            }
            catch (Exception exc)
            {
                ADLib.SystemLog.ERROUT(string.Format("[Packet][_set_pk() : {0}]", m_sData));
                ADLib.SystemLog.ERROUT(exc.ToString());
                m_bPKData = false;
            }
        }

        /// <summary>
        /// Keys are listed in Kinds numeric order, from RA at 0 to TI at 30. The sending methods
        /// pick a head by position with ElementAt, so inserting or reordering an entry shifts every
        /// head after it.
        /// </summary>
        private static Dictionary<string, Kinds> m_dicPacket = new Dictionary<string, Kinds>
        {
            { "RA", Kinds.RegReadBaseInfo },
            { "RC", Kinds.RegReadChipId },
            { "RH", Kinds.RegWriteChipId },
            { "RI", Kinds.RegSwReset },
            { "RM", Kinds.RegMonMfm },
            { "RO", Kinds.RegMonPercentOneCh },
            { "RP", Kinds.RegMonPercent },
            { "RQ", Kinds.RegMonPercentLg },
            { "RR", Kinds.RegRead },
            { "RT", Kinds.RegMonTouch },
            { "RU", Kinds.RegMonAlarm },
            { "RW", Kinds.RegWrite },
            { "RX", Kinds.RegSingleRead },
            { "RY", Kinds.RegSingleWrite },
            { "MR", Kinds.MonReadMonInterval },
            { "MW", Kinds.MonSetMonInterval },
            { "HR", Kinds.HwGetRelayStat },
            { "HW", Kinds.HwSetRelayStat },
            { "HF", Kinds.HwReadJigFwVer },
            { "HL", Kinds.HwReadJigLibVer },
            { "HD", Kinds.HwReadJigI2cSpeed },
            { "HP", Kinds.HwSetJigI2cSpeed },
            { "TA", Kinds.TestBistIndividual },
            { "TB", Kinds.TestBistAll },
            { "TC", Kinds.TestReadBistOptions },
            { "TD", Kinds.TestSetBistOptions },
            { "TE", Kinds.TestStartCurrentTest },
            { "TF", Kinds.TestStopCurrentTest },
            { "TG", Kinds.TestMonCurrentTest },
            { "TH", Kinds.TestSetLock },
            { "TI", Kinds.TestClearAlarm }
        };

        /// <summary>
        /// args[0] is the Kinds value. The arguments after it depend on the kind: one string for
        /// commands with a payload, one to three bools for enable flags, and none for the rest. A
        /// wrong argument type throws InvalidCastException, and Kinds.None (-1) makes ElementAt
        /// throw.
        /// </summary>
        public static string GetSendPacketString(params object[] args)
        {
            string sArgs = "";
            Kinds packet = (Kinds)args[0];
            string sHead = m_dicPacket.ElementAt((int)args[0]).Key;

            switch (packet)
            {
                case Kinds.RegReadBaseInfo:
                case Kinds.RegWriteChipId:
                case Kinds.RegRead:
                case Kinds.RegWrite:
                case Kinds.RegSingleRead:
                case Kinds.RegSingleWrite:
                case Kinds.MonSetMonInterval:
                case Kinds.HwSetRelayStat:
                case Kinds.HwSetJigI2cSpeed:
                case Kinds.TestBistIndividual:
                case Kinds.TestSetBistOptions:
                case Kinds.TestStartCurrentTest:
                    // The string payload is appended exactly as given.
                    sArgs = (string)args[1];
                    break;

                case Kinds.RegMonMfm:
                case Kinds.RegMonPercentOneCh:
                case Kinds.RegMonPercent:
                case Kinds.RegMonTouch:
                    // True sends "E" and false sends "D", so RegMonTouch with true gives "@RTE#".
                    sArgs = ((bool)args[1] ? "E" : "D");
                    break;

                case Kinds.RegMonPercentLg:
                    sArgs = ((bool)args[1] ? "E" : "D");
                    // The second flag adds "00" when true and "01" when false, so (true, false)
                    // gives "@RQE01#".
                    sArgs += ((bool)args[2] ? "00" : "01");
                    break;

                case Kinds.RegMonAlarm:
                    sArgs = ((bool)args[1] ? "E" : "D");
                    // RegMonAlarm with (true, false) gives "@RUED#".
                    sArgs += ((bool)args[2] ? "E" : "D");
                    break;

                case Kinds.TestSetLock:
                    sArgs = ((bool)args[1] ? "E" : "D");
                    sArgs += ((bool)args[2] ? "E" : "D");
                    sArgs += ((bool)args[3] ? "E" : "D");
                    break;
                // TestClearAlarm, and kinds without a case such as RegReadChipId, send only the
                // framed head, for example "@TI#".
                case Kinds.TestClearAlarm:
                    break;

                default:
                    break;
            }

            return "@" + sHead + sArgs + "#";
        }

        /// <summary>
        /// Builds only the start of a command with the same ElementAt lookup; a payload and
        /// GetSendPacketTail must be appended to complete it.
        /// </summary>
        public static string GetSendPacketHeader(params object[] args)
        {
            string sHead = m_dicPacket.ElementAt((int)args[0]).Key;

            return "@" + sHead;
        }

        public static string GetSendPacketTail()
        {
            return "#";
        }

        /// <summary>
        /// Builds per-channel strings from MonData, each value preceded by a space, and prints them
        /// to the touch or percent log according to MonDataDisplay. ALL logs touch as 1 or 0 and
        /// percent for every channel; Touch logs only touch. LG logs percent for every channel
        /// except DM_CH_IDX, and None logs nothing.
        /// </summary>
        private void DoLog()
        {
            string log_percent = "";
            string log_touch = "";

            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                ChannelData cdata = Define.MonData.GetData(i);

                if (Define.MonDataDisplay == Define.EMonDataDisplay.ALL)
                {
                    if (Define.GV.gMonLogEnabled == true)
                    {
                        log_touch += cdata.Touch == true ? " 1" : " 0";
                        log_percent += " " + cdata.Percent;
                    }
                }
                else
                {
                    if (Define.MonDataDisplay == Define.EMonDataDisplay.Touch)
                    {
                        // Channels touched, untouched and touched add " 1 0 1".
                        log_touch += cdata.Touch == true ? " 1" : " 0";
                    }
                    else
                    {
                        if (Define.MonDataDisplay == Define.EMonDataDisplay.LG)
                        {
                            // Skipping index 8 leaves eight percent values per LG log line.
                            if (i != Define.DM_CH_IDX)
                            {
                                log_percent += " " + cdata.Percent;
                            }
                        }
                    }
                }
            }

            if (Define.MonDataDisplay == Define.EMonDataDisplay.ALL)
            {
                Define.TouchLog.Print(log_touch);
                Define.PercentLog.Print(log_percent);
            }
            else
            {
                if (Define.MonDataDisplay == Define.EMonDataDisplay.Touch)
                {
                    Define.TouchLog.Print(log_touch);
                }
                else if (Define.MonDataDisplay == Define.EMonDataDisplay.LG)
                {
                    Define.PercentLog.Print(log_percent);
                }
            }
        }
        /// <summary>
        /// The numbering must match the key order of m_dicPacket; None marks an unclassified reply.
        /// </summary>
        public enum Kinds
        {
            None = -1,
            RegReadBaseInfo = 0,
            RegReadChipId = 1,
            RegWriteChipId = 2,
            RegSwReset = 3,
            RegMonMfm = 4,
            RegMonPercentOneCh = 5,
            RegMonPercent = 6,
            RegMonPercentLg = 7,
            RegRead = 8,
            RegMonTouch = 9,
            RegMonAlarm = 10,
            RegWrite = 11,
            RegSingleRead = 12,
            RegSingleWrite = 13,
            MonReadMonInterval = 14,
            MonSetMonInterval = 15,
            HwGetRelayStat = 16,
            HwSetRelayStat = 17,
            HwReadJigFwVer = 18,
            HwReadJigLibVer = 19,
            HwReadJigI2cSpeed = 20,
            HwSetJigI2cSpeed = 21,
            TestBistIndividual = 22,
            TestBistAll = 23,
            TestReadBistOptions = 24,
            TestSetBistOptions = 25,
            TestStartCurrentTest = 26,
            TestStopCurrentTest = 27,
            TestMonCurrentTest = 28,
            TestSetLock = 29,
            TestClearAlarm = 30
        }
    } 
}
