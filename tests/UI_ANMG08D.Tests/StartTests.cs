/*
 * Walks through start-up, logout, connect and the status bar on the real windows, each test
 * running inside Ui.Run on the shared UI thread. Handlers for dialogs are registered with
 * Ui.OnOpen or Ui.OnMessageBox before the click that opens them, because a modal dialog keeps that
 * click from returning until it closes. Main.Open brings up the main window at a chosen login
 * level, with connect and relays as options. Later steps read controls and private fields by name
 * through Ui.Get, and the status bar and the static Define fields show what each step did.
 */
using System.Windows.Forms;
using OBNOREN;
using Xunit;

namespace UI_ANMG08D.Tests
{
    public class StartTests
    {
        [Fact]
        public void J1_StartLogsInAndShowsLevelAndPort()
        {
            Ui.Run(() =>
            {
                string id = null, port = null;
                int regs = 0;
                // The main-window handler is registered only once the login window is seen, so it
                // waits for the window that login leads to.
                Ui.OnOpen<FormLogin>(login =>
                {
                    Ui.Get<ComboBox>(login, "cbbLoginId").SelectedIndex = (int)Define.ELoginIds.Engineer;
                    // The port comes from the JIG_PORT environment variable.
                    Ui.Get<ComboBox>(login, "cbbComPort").Text = Ui.Port;
                    Ui.ClickButton(login, "btnOk");
                    Ui.OnOpen<FormMain>(main =>
                    {
                        // Labels are read only after the main window has flagged itself as shown.
                        Ui.WaitFor(() => Ui.Get<bool>(main, "m_formShown"), "main window");
                        id = Ui.Get<ToolStripStatusLabel>(main, "StatusLabel_ID").Text;
                        port = Ui.Get<ToolStripStatusLabel>(main, "StatusLabel_Port").Text;
                        regs = Main.Count();
                    });
                });
                // Starts the program through its own entry point on this thread; the asserts below
                // run once it returns, after the handler has closed the main window.
                typeof(FormMain).Assembly.EntryPoint.Invoke(null, null);

                Assert.Equal("Engineer", id);
                Assert.Equal(Ui.Port, port);
                // The login level changes this count: 21 for Engineer here, 106 for Admin after
                // logout below.
                Assert.Equal(21, regs);
            });
        }

        [Fact]
        public void J2_LogoutAppliesTheNewLevelAndExitCloses()
        {
            Ui.Run(() =>
            {
                FormMain main = Main.Open(Define.ELoginIds.Engineer, relays: false);
                // Logout opens the login window, so its handler is set before the click.
                Ui.OnOpen<FormLogin>(login =>
                {
                    Ui.Get<ComboBox>(login, "cbbLoginId").SelectedIndex = (int)Define.ELoginIds.Admin;
                    Ui.ClickButton(login, "btnOk");
                });
                Ui.Click("tsmiLogout");

                Assert.Equal("Admin", Ui.Get<ToolStripStatusLabel>(main, "StatusLabel_ID").Text);
                Assert.Equal(106, Main.Count());
                Assert.False(Ui.Get<System.IO.Ports.SerialPort>(main, "serialPort").IsOpen);

                Ui.Click("tsmiExit");
                // Either a closed or a hidden main window passes.
                Assert.True(main.IsDisposed || !main.Visible);
            });
        }

        [Fact]
        public void J3_ConnectShowsFirmwareAndPollsRelaysDisconnectCloses()
        {
            Ui.Run(() =>
            {
                FormMain main = Main.Open(Define.ELoginIds.Engineer, relays: false);

                Assert.Equal("[ANMG08D : V1.00 : 20261201]", Ui.Status);
                Ui.WaitFor(() => Define.GV.Relay.NewJig, "relay status");
                Assert.False(Ui.Get<ToolStripItem>(main, "tsbtnConnect").Enabled);

                Ui.Click("tsbtnDisconnect");
                Assert.False(Ui.Get<System.IO.Ports.SerialPort>(main, "serialPort").IsOpen);
                Assert.True(Ui.Get<ToolStripItem>(main, "tsbtnConnect").Enabled);
            });
        }

        [Fact]
        public void J3_PacketsAreStillProcessedAfterATickThrows()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Engineer, relays: false);
                Define.MonMfm = true; // with the relays off the tick closes an MFM window that was never opened: it throws
                try
                {
                    // Lets the timer ticks run, and throw, for about 100 ms before a command is
                    // sent.
                    Ui.Pump(100);
                    Ui.Click("tsmiJigLibVer");
                    Ui.WaitFor(() => Ui.Status == "JIG Lib. Ver. : JIG_LIB V1.0", "library version");
                }
                finally { Define.MonMfm = false; }
            });
        }

        [Fact]
        public void J3_PortThatWillNotOpenIsReportedAndConnectStaysEnabled()
        {
            Ui.Run(() =>
            {
                FormMain main = Main.Open(Define.ELoginIds.Engineer, connect: false, relays: false);
                Define.ComPort = "/dev/no-such-jig";
                // The message box watcher is set before the click that shows the box.
                var box = Ui.OnMessageBox();

                Ui.Click("tsbtnConnect");

                // The captured text is the box caption, a bar, then the message.
                Assert.StartsWith("Connect|", box());
                Assert.True(Ui.Get<ToolStripItem>(main, "tsbtnConnect").Enabled);
                Assert.False(Ui.Get<ToolStripItem>(main, "tsbtnDisconnect").Enabled);
            });
        }

        [Fact]
        public void J4_VddAndI2cReadBaseInfoAndClearTurnsRelaysOff()
        {
            Ui.Run(() =>
            {
                FormMain main = Main.Open(Define.ELoginIds.Engineer);

                Assert.Equal(0x20, Define.SenseLoop);
                Assert.Equal(0.5, Define.Threshold[0], 3);
                Assert.True(Ui.Get<GroupBox>(main, "gbSingleRegister").Enabled);

                Ui.Click("tsbtnClear");
                // Clear counts as done when the form's relay flag drops, not when the click
                // returns.
                Ui.WaitFor(() => !Ui.Get<bool>(main, "m_bRelayOnFlag"), "relays off");
                Assert.False(Define.GV.Relay.HW5V || Define.GV.Relay.HWI2C);
                Assert.False(Ui.Get<ToolStripItem>(main, "tsmiReadReg").Enabled);
            });
        }

        [Fact]
        public void J5_JigLibVersionInStatusBar()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Engineer, relays: false);
                Ui.Click("tsmiJigLibVer");
                Ui.WaitFor(() => Ui.Status == "JIG Lib. Ver. : JIG_LIB V1.0", "library version");
            });
        }

        [Fact]
        public void J30_AboutShowsVersion()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Engineer, connect: false, relays: false);
                string version = null;
                Ui.OnOpen<FormAbout>(about => version = Ui.Get<Label>(about, "lblVersion").Text);
                Ui.Click("tsmiAbout");
                Assert.Equal("V1.41", version);
            });
        }
    }
}
