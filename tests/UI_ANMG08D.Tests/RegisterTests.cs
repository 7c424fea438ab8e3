using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using MetroFramework.Controls;
using OBNOREN;
using Xunit;

namespace UI_ANMG08D.Tests
{
    public class RegisterTests
    {
        [Fact]
        public void J8_ReadAllFillsTheGridWithTheChipValues()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Admin);
                Main.ReadRegisters();

                // 106 is the number of registers the grid shows at Admin level; Main.Count counts
                // the non-empty address cells.
                Assert.Equal(106, Main.Count());
                Assert.Equal("20", Main.Shown("47"));
                Assert.Equal("48", Main.Shown("06"));
                Assert.Equal("81", Main.Shown("A9"));
            });
        }

        [Fact]
        public void J9_WriteAllReachesTheChip()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Admin);
                Main.ReadRegisters();
                Main.Edit("34", "5A");

                Main.WriteRegisters();
                // Resets the cell only in the grid, so the following read can show 5A only if the
                // chip kept it.
                Main.Edit("34", "00");
                Main.ReadRegisters();

                Assert.Equal("5A", Main.Shown("34"));
            });
        }

        [Fact]
        public void J9_WriteToALockedRegisterShowsTheVerifyFailure()
        {
            Ui.Run(() =>
            {
                FormMain main = Main.Open(Define.ELoginIds.Admin);
                Main.ReadRegisters();
                Ui.Get<MetroToggle>(main, "mtglRegLock").Checked = true;
                Ui.ClickButton(main, "btnSetLock");
                Main.Edit("34", "5A");
                // Hooks the message box before the write, so the failure message is caught when it
                // appears.
                var box = Ui.OnMessageBox();

                Ui.Click("tsbtnWriteReg");
                Ui.WaitFor(() => box() != null, "verify failure");

                Assert.Equal("Write Failed|Address : 0x34\nWrite Value : 0x5A\nRead Value : 0x00 ", box());
            });
        }

        [Fact]
        public void J10_EditingBitsAndBitNamesFollowTheLevel()
        {
            Ui.Run(() =>
            {
                FormMain main = Main.Open(Define.ELoginIds.Admin);
                Main.ReadRegisters();
                Main.Select("06");
                Main.Select("01");
                Assert.Equal("FF", Main.Shown("01"));
                Assert.True(Ui.Get<CheckBox>(main, "chkBit0").Checked);
                Assert.Equal("CH8_EN", Ui.Get<CheckBox>(main, "chkBit7").Text);

                Ui.Get<CheckBox>(main, "chkBit0").Checked = false;
                // Unchecking bit 0 turns FF into FE both in the grid and in Define.RegControl.
                Assert.Equal("FE", Main.Shown("01"));
                Assert.Equal("FE", Define.RegControl.GetRegisterValue("01"));

                // after an edit of an address cell the sensitivity still follows the bits
                Main.Type(Main.Grid("dgvRegister"), Main.Select("39").ColumnIndex - 1, "39");
                Main.Select("39");
                Ui.Get<CheckBox>(main, "chkBit0").Checked = true;
                // Register 39 holds 0x14; setting bit 0 makes it 0x15 = 21, and 21 × 0.025 = 0.525
                // % in the sensitivity table's first row.
                Assert.Equal(0.525M, System.Convert.ToDecimal(Main.Grid("dgvSensitivity")[1, 0].Value));
                main.Close();

                main = Main.Open(Define.ELoginIds.DP, relays: false);
                Main.Select("01");
                // The DP level still shows channel bit names, while Engineer sees generic names
                // such as "Bit 7".
                Assert.Equal("CH1_EN", Ui.Get<CheckBox>(main, "chkBit0").Text);
                main.Close();

                main = Main.Open(Define.ELoginIds.Engineer, relays: false);
                Main.Select("01");
                Assert.Equal("Bit 7", Ui.Get<CheckBox>(main, "chkBit7").Text);
            });
        }

        [Fact]
        public void J10_DisabledBitsKeepTheirValueBelowAdmin()
        {
            Ui.Run(() =>
            {
                // Needs no jig: only the register table in memory is used.
                Main.Open(Define.ELoginIds.Engineer, connect: false, relays: false);
                Define.RegControl.ForceSetVal("62", "00");

                Define.RegControl.SetVal("62", "FF");

                // SetVal writes only the bits that are enabled. For Engineer at 62 the mask is F8,
                // so (00 & ~F8) | (FF & F8) = F8, and bits 2 to 0 keep their 0.
                Assert.Equal("F8", Define.RegControl.GetRegisterValue("62"));
            });
        }

        [Fact]
        public void J11_SingleRegisterWriteThenRead()
        {
            Ui.Run(() =>
            {
                FormMain main = Main.Open(Define.ELoginIds.Admin);
                Main.ReadRegisters();
                Main.WriteSingle("39", "28");
                DataGridView single = Main.Grid("dgvSingleRegister");

                // Overwrites the value cell locally, so the single read must restore 28 from the
                // chip.
                Main.Type(single, 1, "00");
                Ui.ClickButton(main, "btnReadSingleReg");
                Ui.WaitFor(() => Ui.Status == "Reading single register done.", "single read");

                Assert.Equal("28", single[1, 0].Value);
                // A single read updates the main grid as well as the single box.
                Assert.Equal("28", Main.Shown("39"));
            });
        }

        [Fact]
        public void J12_SoftwareResetReadsTheDefaultsAgain()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Admin);
                Main.ReadRegisters();
                Main.Edit("34", "5A");
                Main.WriteRegisters();

                Ui.Click("tsmiSwReset");
                Ui.WaitFor(() => Ui.Status == "I2C Read succeeded.", "read after reset");

                Assert.Equal("00", Main.Shown("34"));
            });
        }

        [Fact]
        public void J13_SavedFileOpensBackTheValues()
        {
            Ui.Run(() =>
            {
                FormMain main = Main.Open(Define.ELoginIds.Admin);
                Main.ReadRegisters();
                string file = Path.GetTempFileName();
                SaveFileDialog sfd = Ui.Get<SaveFileDialog>(main, "sfdRegister");
                sfd.FileName = file;
                // Raises the dialog's FileOk event directly instead of showing the dialog.
                Ui.Call(sfd, "OnFileOk", new CancelEventArgs());
                // The saved file starts with the "ADDR:VALUE" header line.
                Assert.StartsWith("ADDR:VALUE", File.ReadAllText(file));

                Main.Edit("47", "00");
                OpenFileDialog ofd = Ui.Get<OpenFileDialog>(main, "ofdRegister");
                ofd.FileName = file;
                Ui.Call(ofd, "OnFileOk", new CancelEventArgs());

                // The file saved 47 as 20, so opening it undoes the local edit to 00.
                Assert.Equal("20", Main.Shown("47"));

                File.WriteAllText(file, ""); // an empty file changes nothing
                Ui.Call(ofd, "OnFileOk", new CancelEventArgs());
                Assert.Equal("20", Main.Shown("47"));
                File.Delete(file);
            });
        }

        [Fact]
        public void J14_ChipIdWindowReadsAndWrites()
        {
            Ui.Run(() =>
            {
                Main.Open(Define.ELoginIds.Admin);
                string read = null;
                // The handler is registered before the menu click and runs when the chip id window
                // opens.
                Ui.OnOpen<FormSetI2cAddr>(f =>
                {
                    TextBox id = Ui.Get<TextBox>(f, "txtChipId");
                    Ui.WaitFor(() => id.Text == "48", "chip id");
                    read = id.Text;
                    id.Text = "50";
                    Ui.ClickButton(f, "btnWrite");
                    Ui.WaitFor(() => Define.I2cAddr == "50", "chip id written");
                });
                Ui.Click("tsmiSetI2cAddr");
                Main.ReadRegisters();

                Assert.Equal("48", read);
                // The chip id written in the window lands in register 06 of the chip.
                Assert.Equal("50", Main.Shown("06"));
            });
        }

        [Fact]
        public void J15_ThresholdsLandInTheSensitivityRegisters()
        {
            Ui.Run(() =>
            {
                FormMain main = Main.Open(Define.ELoginIds.Admin);
                Main.ReadRegisters();
                Main.Grid("dgvSensitivity")[1, 2].Value = "1.000";
                // Row 2 is register 3B (0x39 + 2), and 1.000 % / 0.025 = 40 = 0x28.
                Assert.Equal("28", Main.Shown("3B"));

                ComboBox channel = Ui.Get<ComboBox>(main, "cbbSensitivity");
                NumericUpDown nud = Ui.Get<NumericUpDown>(main, "nudSensitivity");
                channel.SelectedIndex = -1;
                // With no channel selected, a new value must leave every sensitivity register
                // unchanged.
                nud.Value = 0.5M; // no channel chosen: nothing changes
                Assert.Equal("28", Main.Shown("3B"));
                // Index 0 sets all eight registers 39 to 40 at once: 0.25 / 0.025 = 10 = 0x0A.
                channel.SelectedIndex = 0;
                nud.Value = 0.25M;

                for (int addr = 0x39; addr <= 0x40; addr++)
                {
                    Assert.Equal("0A", Main.Shown(addr.ToString("X2")));
                }
            });
        }

        [Fact]
        public void J16_AlarmOptionsSetTheirBitsAndReachTheChip()
        {
            Ui.Run(() =>
            {
                FormMain main = Main.Open(Define.ELoginIds.Admin);
                Main.ReadRegisters();
                Ui.Get<ComboBox>(main, "cbbExpTimeOpt").SelectedIndex = 1;
                Ui.Get<ComboBox>(main, "cbbCalHoldTime").SelectedIndex = 3;
                Ui.Get<ComboBox>(main, "cbbResOpt").SelectedIndex = 2;
                CheckedListBox channels = Ui.Get<CheckedListBox>(main, "clstExpChSel");
                channels.SetItemChecked(1, true);
                // SetItemChecked raises no mouse event, so the test raises the mouse-up itself.
                Ui.Call(channels, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Ui.Get<MetroToggle>(main, "mtglDtReset").Checked = true;

                Assert.Equal("12 sec.", Ui.Get<Label>(main, "lblExpTime").Text);
                Assert.Equal("0C", Main.Shown("38"));
                Assert.Equal("02", Main.Shown("6A"));
                Assert.Equal("01", Main.Shown("6D"));

                Ui.ClickButton(main, "btnSetAlarmOpt");
                Ui.WaitFor(() => Ui.Status == "I2C Write succeeded.", "alarm options written");
                // Clears 69 in the grid so that 05 can only come from reading the chip.
                Main.Edit("69", "00");
                Ui.ClickButton(main, "btnReadAlarmOpt");
                Ui.WaitFor(() => Main.Shown("69") == "05", "alarm options read back");
            });
        }

        [Theory]
        [InlineData((int)Define.ELoginIds.Admin)]
        [InlineData((int)Define.ELoginIds.JALROREL)]
        public void J17_LockTogglesSendTheLocksAndReadBack(int level)
        {
            Ui.Run(() =>
            {
                FormMain main = Main.Open((Define.ELoginIds)level);
                Main.ReadRegisters();
                MetroToggle dread = Ui.Get<MetroToggle>(main, "mtglDreadLock");
                // Sends the right-button down, click and up sequence to the dread-lock toggle,
                // with no left click, for both levels.
                Ui.Call(dread, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Ui.Call(dread, "OnClick", System.EventArgs.Empty);
                Ui.Call(dread, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Ui.Pump(200);
                Main.ReadRegisters();

                Assert.Equal("00", Main.Shown("66"));
                Assert.Equal("81", Main.Shown("65"));
                Assert.True(dread.Checked);
                Assert.False(Ui.Get<MetroToggle>(main, "mtglRegLock").Checked);
                // Lock 66 covers 3E to 63, so 62 becomes read-only while 39, below that range,
                // stays editable.
                Assert.True(Main.Select("62").ReadOnly);
                Assert.False(Main.Select("39").ReadOnly);
            });
        }
    }
}
