/*
 * Checks the program's packet, register and monitoring classes directly, without any window, by
 * feeding them packet text and reading back what they keep. Several checks rest on static settings
 * in Define, so each test first sets the ones it needs, and the filter test puts its flag back
 * afterwards.
 */
using System.Threading;
using OBNOREN;
using Xunit;

namespace UI_ANMG08D.Tests
{
    /// <summary>The rules the jobs rest on, through the program's own classes.</summary>
    public class RuleTests
    {
        [Fact]
        public void Register_FailedReadChangesNothingAndWriteStringListsTheShownRegisters()
        {
            // The new register set is also stored in Define.RegControl, so code that reads that
            // static works on this instance.
            Register reg = Define.RegControl = new Register();
            reg.ForceSetVal("01", "A5");

            Packet failed = new Packet("$RRFF#");

            Assert.Equal("F", failed.Succ);
            Assert.Equal("A5", reg.GetRegisterValue("01"));
            Assert.StartsWith("1501A50600", reg.GetWriteStr(false));
            // The full write string must hold four characters per register.
            Assert.Equal(reg.TotalRegCnt, reg.GetWriteStr(true).Length / 4);
            Assert.Equal("00", reg.GetRegisterValue("00"));
        }

        [Fact]
        public void ReceiveThread_JoinsSplitPacketsAndSplitsJoinedOnes()
        {
            Define.MonData = new MonitorData();
            Define.RpkQue.Clear();
            ReceiveThread rx = new ReceiveThread();
            // A background thread, so a receive loop still running when the test ends cannot keep
            // the test process alive.
            new Thread(rx.DoWork) { IsBackground = true }.Start();

            // The three chunks split packets across chunk boundaries, put more than one packet in
            // a single chunk, and start with text before the first marker.
            rx.RxQueue.Enqueue("noise$RT0");
            rx.RxQueue.Enqueue("5#$HR86#$HF");
            rx.RxQueue.Enqueue("V1.0020261201ANMG08D#");
            // Polls up to 200 times at 10 ms, about two seconds, and stops early once two packets
            // are queued.
            for (int i = 0; i < 200 && Define.RpkQue.Count < 2; i++) Thread.Sleep(10);
            rx.IsOn = false;

            Assert.Equal(Packet.Kinds.HwGetRelayStat, Define.RpkQue.Dequeue().Kind);
            Assert.Equal("ANMG08D", Define.RpkQue.Dequeue().FWTargetIC);
            Assert.True(Define.MonData.GetData(0).Touch);
            Assert.False(Define.MonData.GetData(1).Touch);
            Assert.True(Define.MonData.GetData(2).Touch);
        }

        [Fact]
        public void MonitorData_DisabledChannelsShiftDownAndDmStaysOn()
        {
            Define.MonData = new MonitorData();
            Define.SenseLoop = 32;
            Define.AvgCnt = 1;
            Define.MonData.SetChEnable("01");

            new Packet("$RP0800FFFF10#");

            // Nine flags are expected, and the last of them is on.
            Assert.Equal(new[] { true, false, false, false, false, false, false, false, true }, Define.MonData.ChEn);
            Assert.Equal(-0.75, Define.MonData.GetData(0).DAvgPercent, 3);
        }

        [Fact]
        public void ChannelData_FilterDropsBytesOfFFButKeepsNegatives()
        {
            Define.SenseLoop = 32;
            Define.AvgCnt = 1;
            Define.PercentFilter = true;
            ChannelData ch = new ChannelData(0);
            try
            {
                ch.SetPercent("0000F0");
                ch.SetPercent("12FF34");
                // The expected average after both samples is 0.75, although the second sample
                // carries an FF byte.
                Assert.Equal(0.75, ch.DAvgPercent, 3);

                ch.SetPercent("FFFFF0");
                Assert.Equal(-0.05, ch.DAvgPercent, 3);

                ch.SetPercent("800000");
                Assert.Equal(-26214.4, ch.DAvgPercent, 3);
                ch.SetPercentOneChannel("800000");
                Assert.Equal(-26214.4, ch.DAvgPercent, 3);
            }
            finally
            {
                // Define is shared by every test, so the filter flag is reset even when an assert
                // fails.
                Define.PercentFilter = false;
            }
        }

        [Fact]
        public void MfmData_ReferenceIsSigned()
        {
            MfmData mfm = new MfmData();
            mfm.Set("FF40203F");

            Assert.Equal(0x20, mfm.Sense);
            // The reference is read as signed: -3 here, and the scaled value is -3 × 0.025 =
            // -0.075.
            Assert.Equal(-3, mfm.Reference);
            Assert.Equal(-0.075, mfm.fReference, 3);
        }
    }
}
