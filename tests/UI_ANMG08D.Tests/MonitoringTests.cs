using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ADLib.DynamicGraphEx;
using OBNOREN;
using Xunit;

namespace UI_ANMG08D.Tests
{
    public class MonitoringTests
    {
        /// <summary>
        /// Rows are channels in order and column 1 holds the percent text, so Touch[1, 0] is CH1
        /// and row 8 is DM.
        /// </summary>
        private static DataGridView Touch => Main.Grid("dgvTouchStatus");

        [Fact]
        public void J18_TouchHighlightsTheTouchedChannels()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Engineer);
                Ui.SetValues("CH1 0.75\nCH2 0.1\nCH3 0.5\n");
                Ui.Click("tsbtnTouch");
                Ui.WaitFor(() => Touch.Rows[0].DefaultCellStyle.BackColor == SystemColors.HotTrack, "touch");

                Assert.Equal(SystemColors.HotTrack, Touch.Rows[2].DefaultCellStyle.BackColor);
                Assert.Equal(Color.White, Touch.Rows[1].DefaultCellStyle.BackColor);
                // The second click switches touch monitoring off again before the test ends.
                Ui.Click("tsbtnTouch");
            });
        }

        [Fact]
        public void J19_PercentShowsTheChannelsPercent()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Engineer);
                // CH2 checks that a negative percent keeps its sign, and DM arrives as the ninth
                // channel, which row 8 shows.
                Ui.SetValues("CH1 0.75\nCH2 -0.25\nDM 0.2\n");
                Ui.Click("tsbtnPercent");
                Ui.WaitFor(() => (string)Touch[1, 0].Value == "0.750 %", "percent");

                Assert.Equal("-0.250 %", Touch[1, 1].Value);
                Assert.Equal("0.200 %", Touch[1, 8].Value);
                Ui.Click("tsbtnPercent");
            });
        }

        [Fact]
        public void J20_OneChannelShowsTheChannelRegister62Selects()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Admin);
                Main.ReadRegisters();
                Main.WriteSingle("62", "A0");
                Ui.SetValues("CH1 0.75\nCH3 1.2\n");

                Ui.Click("tsmiPercentOneCh");
                Ui.WaitFor(() => (string)Touch[1, 2].Value == "1.200 %", "one channel");

                // CH1 was given 0.75 but is not the selected channel, so it stays at zero.
                Assert.Equal("0.000 %", Touch[1, 0].Value);
                Ui.Click("tsmiPercentOneCh");
            });
        }

        [Fact]
        public void J21_MfmWindowShowsSenseAndReferenceAndStopsWhenClosed()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Engineer);
                Ui.SetValues("CH1 0.75\n");
                Ui.Click("tsbtnMfm");
                FormMfm mfm = Application.OpenForms.OfType<FormMfm>().Single();
                DataGridView dgv = Ui.Get<DataGridView>(mfm, "dgvMfm");
                Ui.WaitFor(() => (string)dgv[2, 0].Value == "6.000", "MFM data");

                Assert.True(Define.MonMfm);
                Assert.Equal(0x2000 + 240, dgv[1, 0].Value);
                mfm.Close();
                // Closing the MFM window must clear Define.MonMfm without any further clicks.
                Assert.False(Define.MonMfm);
            });
        }

        [Fact]
        public void J22_GraphDrawsTheValuesAndClosingStopsTheAlarmStream()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Engineer);
                Ui.SetValues("CH1 0.75\nCH8 -1.5\n");
                Ui.Click("tsbtnTouch");
                Ui.Click("tsbtnPercent");
                Ui.Click("tsbtnGraph");
                FormGraphEx graph = Define.FrmViewAlarm;
                Ui.WaitFor(() => Define.MonData.GetData(7).DtrStat, "DTR alarm");
                // Pumps for a while so the graph receives further samples after the alarm is first
                // seen.
                Ui.Pump(300);

                var points = Ui.Get<System.Collections.Generic.List<double[]>[]>(graph, "m_values");
                Assert.Equal(0.75, points[0].Last()[0], 3);
                Assert.Equal(0.5, points[0].Last()[1], 3);
                Assert.Equal(-1.0, points[7].Last()[2], 3);

                graph.Close();
                Ui.WaitFor(() => Define.FrmViewAlarm == null, "graph closed");
                Ui.Click("tsbtnPercent");
                Ui.Click("tsbtnTouch");
            });
        }

        [Fact]
        public void J16_ClearAlarmClearsTheLatchedExpireAlarm()
        {
            Ui.Run(() =>
            {
                FormMain main = Main.Open(Define.ELoginIds.Admin);
                Main.ReadRegisters();
                Ui.SetValues("CH1 0.75\nEXPIRE 01\n");
                Ui.Click("tsbtnTouch");
                Ui.Click("tsbtnPercent");
                Ui.Click("tsbtnGraph");
                Ui.WaitFor(() => Define.MonData.GetData(0).ExpStat, "expire alarm");
                Ui.SetValues("CH1 0.75\nEXPIRE 00\n");
                Ui.Pump(300);
                // The file now says 00, yet the latched alarm must still show after 300 ms.
                Assert.True(Define.MonData.GetData(0).ExpStat);

                Ui.Get<CheckBox>(main, "chkAclrOpt").Checked = true;
                Ui.ClickButton(main, "btnClearAlarm");
                Ui.WaitFor(() => !Define.MonData.GetData(0).ExpStat, "alarm cleared");
                Define.FrmViewAlarm.Close();
                Ui.Click("tsbtnPercent");
                Ui.Click("tsbtnTouch");
            });
        }

        [Fact]
        public void J23_MonitoringLogWritesTouchAndPercentLines()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Engineer);
                // Converts the stored backslash path to the running platform's separator.
                string dir = Define.TouchLog.Path.Replace('\\', Path.DirectorySeparatorChar);
                // Deletes old logs first, so the wait below sees only files from this run.
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
                Ui.SetValues("CH1 0.75\n");
                Ui.Click("tsmiMonLog");
                Ui.Click("tsbtnTouch");
                Ui.Click("tsbtnPercent");
                Ui.WaitFor(() => Directory.Exists(dir) && Directory.GetFiles(dir, "percent_*").Any(f => File.ReadAllText(f).Contains(" 0.750 ")), "percent log");
                Ui.Click("tsbtnPercent");
                Ui.Click("tsbtnTouch");
                Ui.Click("tsmiMonLog");

                string touch = File.ReadAllLines(Directory.GetFiles(dir, "touch_output_*").Single()).Last();
                // Only CH1 is over the threshold, so the last touch line ends with one 1 followed
                // by zeros.
                Assert.EndsWith(" 1 0 0 0 0 0 0 0 0", touch);
                Assert.False(Define.GV.gMonLogEnabled);
            });
        }

        [Fact]
        public void J24_PercentFilterSurvivesARestart()
        {
            Ui.Run(() =>
            {
                FormMain main = Main.Open(Define.ELoginIds.Engineer, connect: false, relays: false);
                Ui.Click("tsmiPerDataFilter");
                main.Close();
                // Clears the static flag after closing, so a true value after reopening must come
                // from what the window saved.
                Define.PercentFilter = false;

                main = Main.Open(Define.ELoginIds.Engineer, connect: false, relays: false);
                Assert.True(Define.PercentFilter);
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "tsmiPerDataFilter").Checked);

                // Switches the filter back off, so later tests start without it.
                Ui.Click("tsmiPerDataFilter");
                Assert.False(Define.PercentFilter);
            });
        }

        [Fact]
        public void J25_AverageCountStillShowsThePercent()
        {
            Ui.Run(() =>
            {
                FormMain main = Main.Open(Define.ELoginIds.Engineer);
                ToolStripComboBox avg = Ui.Get<ToolStripComboBox>(main, "tscbAvgCnt");
                avg.SelectedIndex = 3;
                // Combo index 3 stands for an average of 4 samples.
                Assert.Equal(4, Define.AvgCnt);
                Ui.SetValues("CH1 0.75\n");
                Ui.Click("tsbtnPercent");
                // Every sample carries the same 0.75 %, so averaging must not change the value
                // shown.
                Ui.WaitFor(() => (string)Touch[1, 0].Value == "0.750 %", "averaged percent");
                Ui.Click("tsbtnPercent");
                avg.SelectedIndex = 0;
            });
        }
    }
}
