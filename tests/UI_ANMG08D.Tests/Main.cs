using System.Windows.Forms;
using OBNOREN;

namespace UI_ANMG08D.Tests
{
    /// <summary>The main window as Program.Main joins it, logged in at a level, connected to the jig stand-in.</summary>
    static class Main
    {
        public static FormMain Open(Define.ELoginIds level, bool connect = true, bool relays = true)
        {
            Define.LoginId = level;
            Define.ComPort = Ui.Port;
            Define.FrmLogin = new FormLogin();
            Define.MonData = new MonitorData();
            Define.FrmMain = new FormMain();
            Define.FrmMain.Show();
            Ui.WaitFor(() => Ui.Get<bool>(Define.FrmMain, "m_formShown"), "main window");
            if (connect)
            {
                Ui.Click("tsbtnConnect");
                Ui.WaitFor(() => Ui.Status.Contains("ANMG08D"), "firmware info");
            }
            if (relays)
            {
                Ui.Click("tsbtnClear");
                Ui.WaitFor(() => !Define.GV.Relay.HW5V && !Define.GV.Relay.HWI2C, "relays off");
                Ui.Click("tsbtnVdd");
                Ui.WaitFor(() => Define.GV.Relay.HW5V, "VDD on");
                Ui.Click("tsbtnI2c");
                Ui.WaitFor(() => Ui.Get<bool>(Define.FrmMain, "m_bRelayOnFlag") && Ui.Get<ToolStripItem>(Define.FrmMain, "tsmiReadReg").Enabled, "chip on");
            }
            return Define.FrmMain;
        }

        /// <summary>Reads all registers shown and waits for the end of the read.</summary>
        public static void ReadRegisters()
        {
            Ui.Click("tsbtnReadReg");
            Ui.WaitFor(() => Ui.Status == "I2C Read succeeded.", "register read");
        }

        /// <summary>Writes all registers shown and waits for the end of the write.</summary>
        public static void WriteRegisters()
        {
            Ui.Click("tsbtnWriteReg");
            Ui.WaitFor(() => Ui.Status == "I2C Write succeeded.", "register write");
        }

        /// <summary>Types an address and a value into the single register box and writes it.</summary>
        public static void WriteSingle(string addr, string value)
        {
            DataGridView single = Grid("dgvSingleRegister");
            Type(single, 0, addr);
            Type(single, 1, value);
            Ui.ClickButton(Define.FrmMain, "btnWriteSingleReg");
            Ui.WaitFor(() => Ui.Status == "Writing single register done.", "single write");
        }

        public static DataGridView Grid(string name) => Ui.Get<DataGridView>(Define.FrmMain, name);

        /// <summary>How many registers the grid shows.</summary>
        public static int Count()
        {
            DataGridView dgv = Grid("dgvRegister");
            int n = 0;
            for (int c = 0; c < dgv.ColumnCount; c += 2)
                for (int r = 0; r < dgv.RowCount; r++)
                    if (!string.IsNullOrEmpty((string)dgv[c, r].Value)) n++;
            return n;
        }

        /// <summary>Makes the value cell of a register the current cell.</summary>
        public static DataGridViewCell Select(string addr)
        {
            DataGridView dgv = Grid("dgvRegister");
            for (int c = 0; c < dgv.ColumnCount; c += 2)
                for (int r = 0; r < dgv.RowCount; r++)
                    if ((string)dgv[c, r].Value == addr) return dgv.CurrentCell = dgv[c + 1, r];
            return null;
        }

        /// <summary>Types a value into the register grid.</summary>
        public static void Edit(string addr, string value) => Type(Grid("dgvRegister"), Select(addr).ColumnIndex, value);

        /// <summary>Types a value into a cell of the current row and ends the edit.</summary>
        public static void Type(DataGridView dgv, int col, string value)
        {
            DataGridViewCell cell = dgv.CurrentCell = dgv[col, dgv.CurrentCell?.RowIndex ?? 0];
            cell.Value = value;
            Ui.Call(dgv, "OnCellEndEdit", new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
        }

        /// <summary>The value shown in the register grid for an address.</summary>
        public static string Shown(string addr)
        {
            DataGridView dgv = Grid("dgvRegister");
            for (int c = 0; c < dgv.ColumnCount; c += 2)
                for (int r = 0; r < dgv.RowCount; r++)
                    if ((string)dgv[c, r].Value == addr) return (string)dgv[c + 1, r].Value;
            return null;
        }
    }
}
