/*
 * Opens the main window's tool windows from its menus and checks them against the jig: value
 * windows that read, set and read back, the two BIST windows, the current test and the channel
 * monitoring test. Each test runs in Ui.Run, and a handler for a window reached through OnOpen is
 * registered before the menu click that opens it. The BIST and current windows are reached through
 * static Define fields instead, which the tests expect to be set while the window is open and null
 * once it is closed. Expected readings come from what Ui.SetValues writes to the JIG_VALUES file.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OBNOREN;
using Xunit;

namespace UI_ANMG08D.Tests
{
    public class WindowTests
    {
        /// <summary>Reads the window's value, sets the next one, and reads it back.</summary>
        private static void SetAndReadBack<T>(string menu) where T : FormSetI2cSpeed
        {
            // Both windows are handled as FormSetI2cSpeed, so the same nudValue, btnSet and
            // btnRead fields are found on each.
            decimal read = 0, readBack = 0;
            Ui.OnOpen<T>(f =>
            {
                NumericUpDown nud = Ui.Get<NumericUpDown>(f, "nudValue");
                // Zero marks a value not yet read, so this needs a nonzero value from the jig.
                Ui.WaitFor(() => nud.Value != 0, "value read");
                read = nud.Value;
                // Example: read 100, set 101, clear to 0, read back 101, then set 100 again so the
                // jig is left as it was found.
                nud.Value = read + 1;
                Ui.ClickButton(f, "btnSet");
                // Gives the set time to finish before the read is sent.
                Ui.Pump(100);
                nud.Value = 0;
                Ui.ClickButton(f, "btnRead");
                Ui.WaitFor(() => nud.Value != 0, "value read back");
                readBack = nud.Value;
                nud.Value = read;
                Ui.ClickButton(f, "btnSet");
                Ui.Pump(100);
            });
            Ui.Click(menu);
            // Runs after Click returns; if the handler had not run by then, read and readBack
            // would both be 0 and this would fail.
            Assert.Equal(read + 1, readBack);
        }

        [Fact]
        public void J6_I2cSpeedWindowReadsAndSets()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Engineer, relays: false);
                SetAndReadBack<FormSetI2cSpeed>("tsmiSetI2cSpeed");
            });
        }

        [Fact]
        public void J7_MonitoringIntervalWindowReadsAndSets()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Engineer, relays: false);
                SetAndReadBack<FormSetMonInterval>("tsmiSetMonInterval");
                Assert.NotEqual(0, Define.MonInterval);
            });
        }

        /// <summary>Runs BIST3 and sets and reads the options in an open BIST window.</summary>
        private static void RunBist(FormBist bist)
        {
            TextBox options = Ui.Get<TextBox>(bist, "txtOptions");
            // Non-empty options mean the window's first read is done.
            Ui.WaitFor(() => options.Text != "", "options read");
            // Index 2 is the item whose result line reads BIST3.
            Ui.Get<ComboBox>(bist, "cbbBistItem").SelectedIndex = 2;
            Ui.ClickButton(bist, "btnRun");
            Ui.WaitFor(() => Ui.Get<TextBox>(bist, "txtResult").Text.Contains("BIST3 : BIST3:PASS"), "BIST result");

            options.Text = "5A";
            Ui.ClickButton(bist, "btnSetOptions");
            Ui.Pump(100);
            options.Text = "";
            Ui.ClickButton(bist, "btnReadOptions");
            Ui.WaitFor(() => options.Text == "5A", "options read back");
        }

        [Fact]
        public void J26_BistRunsAnItemAndSetsOptions()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Admin);
                Ui.Click("tsmiBist");
                RunBist(Define.FrmBist);
                Define.FrmBist.Close();
                // Closing the window clears the static reference.
                Assert.Null(Define.FrmBist);
            });
        }

        [Fact]
        public void J27_Bist60730UsesItsOwnWindowAndClosesTheOther()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Admin);
                Ui.Click("tsmiBist");
                Ui.Click("tsmiBist60730");
                // Opening the 60730 window closes the plain BIST window and clears its reference.
                Assert.Null(Define.FrmBist);

                RunBist(Define.FrmBist60730);
                Define.FrmBist60730.Close();
                Assert.Null(Define.FrmBist60730);
            });
        }

        [Fact]
        public void J28_CurrentTestShowsTheCurrentAndClosingTurnsTheRelaysOff()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Engineer, relays: false);
                // This value must appear as 2.500 in the current label.
                Ui.SetValues("CURRENT 2.5\n");
                Ui.Click("tsmiCurrentTest");
                FormCurrentTest test = Define.FrmCurrentTest;
                // Opening the window turns both relays on; closing it turns them off again.
                Ui.WaitFor(() => Define.GV.Relay.HW5V && Define.GV.Relay.HWI2C, "relays on");

                Ui.ClickButton(test, "btnStart");
                Ui.WaitFor(() => Ui.Get<Label>(test, "lblCurrent").Text == "2.500", "current");
                Assert.Equal("Start : 00", Ui.Get<Label>(test, "lblResult").Text);
                Ui.ClickButton(test, "btnStop");
                Ui.WaitFor(() => Ui.Get<Label>(test, "lblResult").Text == "Stop : 00", "stop");

                test.Close();
                Assert.Null(Define.FrmCurrentTest);
                Ui.WaitFor(() => !Define.GV.Relay.HW5V && !Define.GV.Relay.HWI2C, "relays off");
            });
        }

        [Fact]
        public void J29_WmTestWalksTheChosenChannelsAndStops()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Admin);
                Ui.SetValues("CH1 0.75\nCH3 1.2\n");
                string ch1 = null, ch3 = null, warning = null, total = null, current = null;
                Ui.OnOpen<FormJalroRelWmTest>(f =>
                {
                    // The empty-selection warning opens from this window, so its watcher is set
                    // here.
                    var box = Ui.OnMessageBox();
                    Ui.ClickButton(f, "btnStartLgTest");
                    Ui.WaitFor(() => box() != null, "empty selection warning");
                    warning = box();

                    CheckedListBox channels = Ui.Get<CheckedListBox>(f, "clstChSel");
                    channels.SetItemChecked(0, true);
                    Ui.Get<RadioButton>(f, "rbtnSec").Checked = true;
                    Ui.Get<NumericUpDown>(f, "nudChMonPeriod").Value = 1;

                    // all channels at once, the whole test started an hour and a minute ago
                    Ui.Get<RadioButton>(f, "rbtnReadRandomCh").Checked = true;
                    Ui.ClickButton(f, "btnStartLgTest");
                    // Moves the private total start time back 61 minutes and runs the display tick
                    // at once, so the total label reads 61 minutes without waiting.
                    typeof(FormJalroRelWmTest).GetField("m_timeStartedTotal", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, DateTime.Now.AddMinutes(-61));
                    Ui.Call(f, "tmrDisplay_Tick", null, EventArgs.Empty);
                    total = Ui.Get<Label>(f, "lblTimeStampTotal").Text;
                    current = Ui.Get<Label>(f, "lblTimeStampCh").Text;
                    // A second click on the same button stops the all-channel run.
                    Ui.ClickButton(f, "btnStartLgTest");
                    Ui.Get<RadioButton>(f, "rbtnReadBySingleCh").Checked = true;

                    channels.SetItemChecked(2, true);
                    DataGridView dgv = Ui.Get<DataGridView>(f, "dgvMonitoring");
                    Ui.ClickButton(f, "btnStartLgTest");
                    // The row index is the channel index and column 1 holds the reading: CH1 in
                    // row 0, CH3 in row 2, matching the values set above.
                    Ui.WaitFor(() => (string)dgv[1, 0].Value == "0.750 %", "CH1");
                    ch1 = (string)dgv[1, 0].Value;
                    Ui.WaitFor(() => (string)dgv[1, 2].Value == "1.200 %", "CH3");
                    ch3 = (string)dgv[1, 2].Value;
                    // The button text returns to Start when the run ends.
                    Ui.WaitFor(() => Ui.Get<Button>(f, "btnStartLgTest").Text == "Start", "test end");
                });
                Ui.Click("tsmiJalroRelWmTest");

                Assert.StartsWith("채널 선택|", warning);
                Assert.StartsWith("전체 채널 : 61:0", total);
                Assert.StartsWith("현재 채널 : 00:0", current);
                Assert.Equal("0.750 %", ch1);
                Assert.Equal("1.200 %", ch3);
                // The monitoring display mode is back to None once the test has ended.
                Assert.Equal(Define.EMonDataDisplay.None, Define.MonDataDisplay);
            });
        }
    }
}
