/*
 * Drives the main window's side of a serial link to a board: it builds request strings with
 * Packet, writes them through SendData, and turns parsed replies into grid, toggle, combo box and
 * status updates. Incoming bytes are queued as text by the DataReceived handler. Two UI timers
 * then poll the relay state, drain Define.RpkQue in PacketProcess, and time out any pending
 * progress operation. Register values held in Define.RegControl are the shared state: the Display
 * and BitsTo helpers read them to set controls. m_bRelayOnFlag decides which menu and toolbar
 * items are enabled, and once it is false the next tick closes the MFM and alarm windows.
 */
using ADLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MetroFramework.Controls;
using Microsoft.Win32.SafeHandles;
using System.IO.Ports;

namespace OBNOREN
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// 엔지니어 모드 레지스터 Display
		/// </summary>   
		private void BtnDisplay_Register_Engineer()
		{
			// Read/Write register items follow the relay flag, so they can only be used while the
			// board link is marked live.
			this.tsmiReadReg.Enabled = m_bRelayOnFlag;
			this.tsmiWriteReg.Enabled = m_bRelayOnFlag;
			this.tsbtnReadReg.Enabled = m_bRelayOnFlag;
			this.tsbtnWriteReg.Enabled = m_bRelayOnFlag;
		}

		/// <summary>
		/// 테스트 프로그램 레지스터 Display
		/// </summary>   
		private void BtnDisplay_Register_Test()
		{
			this.tsmiReadReg.Enabled = m_bRelayOnFlag;
			this.tsmiWriteReg.Enabled = m_bRelayOnFlag;
			this.tsbtnReadReg.Enabled = m_bRelayOnFlag;
			this.tsbtnWriteReg.Enabled = m_bRelayOnFlag;
		}

		/// <summary>
		/// 공정프로그램 레지스터 Display
		/// </summary>   
		private void BtnDisplay_Register_Work()
		{
			// In this mode register read and write are disabled whatever the relay state is.
			this.tsmiReadReg.Enabled = false;
			this.tsmiWriteReg.Enabled = false;
			this.tsbtnReadReg.Enabled = false;
			this.tsbtnWriteReg.Enabled = false;
		}

		/// <summary>
		/// Connect 상태에 대한 리셋을 진행한다.
		/// </summary>   
		private void SetControlEnabled_Monitoring()
		{
            // While the link is live the monitoring items are only enabled and their checked state
            // is kept; when it is not, checks are cleared first and the data is reset before the
            // items are disabled.
            if( m_bRelayOnFlag )
			{
				this.tsmiPercent.Enabled = true;
				this.tsmiTouch.Enabled = true;

				this.tsbtnPercent.Enabled = true;
				this.tsbtnTouch.Enabled = true;

				this.tsmiPercentOneCh.Enabled = true;

				this.tsmiSetAvgCnt.Enabled = true; //2019-02-20

				this.tsmiMfm.Enabled = true;
				this.tsbtnMfm.Enabled = true;
			}
			else
			{
				this.tsmiPercent.Checked = false;
				this.tsmiTouch.Checked = false;

				this.tsbtnPercent.Checked = false;
				this.tsbtnTouch.Checked = false;

				this.tsmiPercentOneCh.Enabled = false; 

				// Blanks the touch/percent grid so values from the lost session are not left on
				// screen.
				InitDgvTouchPercent();
				// The checks were cleared just above, so both monitor buffers are cleared here.
				if(!this.tsbtnTouch.Checked) Define.MonData.ClearTouch();
				if(!this.tsbtnPercent.Checked && !this.tsmiPercentOneCh.Checked) Define.MonData.ClearPercent();

				this.tsmiPercent.Enabled = false;
				this.tsmiTouch.Enabled = false;

				this.tsbtnPercent.Enabled = false;
				this.tsbtnTouch.Enabled = false;

				this.tsmiPercentOneCh.Enabled = false; 

				this.tsmiSetAvgCnt.Enabled = false; //2019-02-20

				this.tsmiMfm.Enabled = false;
				this.tsbtnMfm.Enabled = false;
			}

			// The graph needs Touch and at least one percent source. After the off branch has
			// unchecked Touch, the graph stays disabled.
			if ((tsbtnTouch.Checked) && (tsbtnPercent.Checked || tsmiPercentOneCh.Checked)) //2018-07-28 버튼 2개를 모두 눌러야 Graph 실행.)
			{
				this.tsmiGraph.Enabled = true;
				this.tsbtnGraph.Enabled = true;
			}
			else
			{
				this.tsmiGraph.Enabled = false;
				this.tsbtnGraph.Enabled = false;
			}
		}

		/// <summary>
		/// 프로그램 전체에 대해 Disable
		/// </summary> 
		private void BtnDisplay_AllDisable()
		{
			// Disables the connect, file, register, monitoring and settings controls, Exit and
			// Logout included; another state method must enable them again.
			this.tsmiConnect.Enabled = false;
			this.tsmiDisconnect.Enabled = false;
			this.tsmiLogout.Enabled = false;
			this.tsmiExit.Enabled = false;

			this.tsbtnConnect.Enabled = false;
			this.tsbtnDisconnect.Enabled = false;

			this.tsmiVdd.Enabled = false;
			this.tsmiI2c.Enabled = false;
			this.tsmiClear.Enabled = false;

			this.tsbtnVdd.Enabled = false;
			this.tsbtnI2c.Enabled = false;
			this.tsbtnClear.Enabled = false;

			this.tsmiOpenFile.Enabled = false;
			this.tsmiSaveFile.Enabled = false;

			this.tsbtnOpenFile.Enabled = false;
			this.tsbtnSaveFile.Enabled = false;

			this.tsmiSwReset.Enabled = false;
			this.tsmiReadReg.Enabled = false;
			this.tsmiWriteReg.Enabled = false;

			this.tsbtnReadReg.Enabled = false;
			this.tsbtnWriteReg.Enabled = false;

			this.tsmiPercent.Enabled = false;
			this.tsmiTouch.Enabled = false;

			this.tsbtnPercent.Enabled = false;
			this.tsbtnTouch.Enabled = false;

			this.tsmiPercentOneCh.Enabled = false;

			this.tsmiMfm.Enabled = false;
			this.tsbtnMfm.Enabled = false;

			this.tsmiGraph.Enabled = false;
			this.tsbtnGraph.Enabled = false;

			this.pnlSensitivity.Enabled = false;
			this.gbSingleRegister.Enabled = false;
			this.gbLock.Enabled = false;
			this.gbSelections.Enabled = false;
			
		}
		#region 수신 Thread, Timer 발생..


		/// <summary>
		/// 시리얼 데이타 수신
		/// 쓰레드가 아니기 때문에 이게 들어왔다 해서 무조건 처리할 수 없으므로 일단 적당한 버퍼에 넣고, 타이머를 통해 추출해서 
		/// 타이머 안에서 패킷 단위( Start - Stop ) 처리
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void serialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
		{
			// Runs on the serial port's event thread rather than the UI thread, so it only copies
			// out the bytes that are available and leaves parsing to the timer side.
			if (serialPort.BytesToRead > 0)
			{
				int nLen = serialPort.BytesToRead;

				byte[] getByte = new byte[nLen];
				serialPort.Read(getByte, 0, nLen);

				// Bytes are decoded with the system default code page. A multi-byte character
				// split across two reads would decode wrongly, so the protocol text is expected to
				// be single-byte.
				string strData = System.Text.Encoding.Default.GetString(getByte);

				// Each read is queued as one string; packet boundaries are not checked here, so a
				// string may hold part of a packet or several packets.
				m_rxThread.RxQueue.Enqueue(strData);
			}
		}

		#endregion

		#region Packet Functions

		/// <summary>
		/// 시리얼포트가 Open되어있는지 확인후 데이터를 보냄
		/// </summary>
		/// <param name="packetStr"></param>
		/// <returns></returns>
		public bool SendData(string packetStr)
		{
			// A closed port returns false without logging; every Send and Get method below then
			// logs its own failure message.
			if (!serialPort.IsOpen) return false;

			try
			{
				serialPort.Write(packetStr);
				// Packets whose text contains "HR" are still sent but are not written to the send
				// log.
				if (!packetStr.Contains("HR"))
				{
					SystemLog.LOGOUT("[SEND][" + packetStr + "]");
				}
			}
			catch (Exception ex)
			{
				SystemLog.ERROUT("[FormMain][SendData()][Write Data:" + packetStr + "]");
				SystemLog.ERROUT(ex.ToString());

				//실패하면 Progress를 멈추게 함
				if (this.m_progressMode != ProgressMode.None) EndProgress(Result.FAIL);
				// Ending the progress here stops a waiting operation at once instead of letting it
				// run until the PROGRESS_DLY_CNT timeout in tmrPacketProc_Tick.
				return false;
			}

			return true;
		}

		/// <summary>
		/// 현재 보호회로의 스위치 상태를 가져오기 위한 패킷 전송
		/// </summary>
		private void GetRelayStatus()
		{
			// The reply arrives as HwGetRelayStat in PacketProcess and is applied through HWProc
			// only when no progress operation is pending.
			string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.HwGetRelayStat);
			if (!SendData(sendPacketString))
			{
				SystemLog.ERROUT("[Packet Send Fail] [Hardware status read packet]");
			}
		}

		/// <summary>
		/// Get Read Base registers Info. 
		/// </summary>
		private void GetBaseInfo()
		{
			// regCount must equal the number of addresses appended below, because the count is
			// sent in front of the address list.
			byte regCount = 12; // Read 할 Register 갯수
			string regAddrStr = "";
			
			// 1. Channel Enable( CBEH:CH1~4, CBFH:CH5~8)
			regAddrStr += "01";
			// 2. Baseline Tracking time( ACH )
			regAddrStr += "47";
			// 3. Threshold CH1( 14H )
			regAddrStr += "39";
			// 4. Threshold CH2( 15H )
			regAddrStr += "3A";
			// 5. Threshold CH3( 16H )
			regAddrStr += "3B";
			// 6. Threshold CH4( 17H )
			regAddrStr += "3C";
			// 7. Threshold CH5( 18H )
			regAddrStr += "3D";
			// 8. Threshold CH6( 19H )
			regAddrStr += "3E";
			// 9. Threshold CH7( 1AH )
			regAddrStr += "3F";
			// 10. Threshold CH8( 1BH )
			regAddrStr += "40";
			// 11. Proximity High threshold ( 20H )
			regAddrStr += "6B";
			// 12. Proximity Low threshold ( 21H )
			regAddrStr += "6C";
			
			// Builds the count as two uppercase hex digits followed by the two-digit addresses: 12
			// gives "0C" plus 24 address characters, 26 characters in all. The reply is handled by
			// BaseInfoProc.
			string cmdAddrStr = regCount.ToString("X2") + regAddrStr;
			string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.RegReadBaseInfo, cmdAddrStr);
			if (!SendData(sendPacketString))
			{
				SystemLog.ERROUT("[Packet Send Fail] [Base Info packet]");
			}
		}

		/// <summary>
		/// 프로그램에서 보드로 하드웨어 상태를 전송
		/// </summary>
		private void SetRelayStat()
		{
			// The relay state text comes from Define.GV.Relay and is not checked here.
			string relayStatStr = Define.GV.Relay.GetHWStr();

			string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.HwSetRelayStat, relayStatStr);
			if (!SendData(sendPacketString))
			{
				SystemLog.ERROUT("[Packet Send Fail] [Hardware Status packet]");
			}

			// Controls are updated before the board confirms, and GetRelayStatus then asks for the
			// actual state so HWProc can correct the display.
			SetControlEnabled();

			GetRelayStatus();
		}

		/// <summary>
		/// 프로그램에서 보드로 하드웨어 상태를 전송
		/// </summary>
		private void SetRelayStat(byte hwStat)
		{
			// hwStat is sent as two uppercase hex digits, for example 5 becomes "05" and 200
			// becomes "C8".
			string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.HwSetRelayStat, hwStat.ToString("X2"));
			if (!SendData(sendPacketString))
			{
				SystemLog.ERROUT("[Packet Send Fail] [Hardware Status packet]");
			}

			SetControlEnabled();

			GetRelayStatus();
		}

		/// <summary>
		/// Host의 Firmware의 Ic명, version, Date를 요청하는 패킷을 전송한다.
		/// </summary>
		private void Send_FWInfo()
		{
			// The reply (HwReadJigFwVer) is shown in the status label as IC name, version and
			// date.
			string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.HwReadJigFwVer);
			if (!SendData(sendPacketString))
			{
				SystemLog.ERROUT("[Packet Send Fail] [Firmware Infomation]");
			}
		}

		/// <summary>
		/// 보드에게 Touch정보의 전송을 요청하는 패킷 전송
		/// </summary>
		/// <param name="flag"></param>
		private void Send_Touch(bool flag)
		{
			// true asks the board to start sending touch data and false to stop; the log text
			// follows the same meaning.
			string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.RegMonTouch, flag);
			if (!SendData(sendPacketString))
			{
				SystemLog.ERROUT("[Packet Send Fail] [Touch packet" + (flag ? "START" : "END") + "]");
			}
		}

		/// <summary>
		/// 보드에게 Percent정보의 전송을 요청하는 패킷 전송
		/// </summary>
		/// <param name="flag"></param>
		private void Send_Percent(bool flag)
		{
			string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.RegMonPercent, flag);
			if (!SendData(sendPacketString))
			{
				SystemLog.ERROUT("[Packet Send Fail] [Percent packet" + (flag ? "START" : "END") + "]");
			}
		}

		/// <summary>
		/// 보드에게 Percent_OneCh정보의 전송을 요청하는 패킷 전송
		/// </summary>
		/// <param name="flag"></param>
		private void Send_PercentOneCh(bool flag)
		{
			string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.RegMonPercentOneCh, flag);
			if (!SendData(sendPacketString))
			{
				SystemLog.ERROUT("[Packet Send Fail] [Percent One Channel packet" + (flag ? "START" : "END") + "]");
			}
		}

		/// <summary>
		/// 보드에게 Touch정보의 전송을 요청하는 패킷 전송
		/// </summary>
		private void SendMonTouch()
		{
			// Uses the toolbar button's current checked state, so it must be called after the
			// button has been toggled.
			string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.RegMonTouch, this.tsbtnTouch.Checked);
			if (!SendData(sendPacketString))
			{
				SystemLog.ERROUT("[Packet Send Fail] [Touch packet" + (this.tsbtnTouch.Checked ? "START" : "END") + "]");
			}
		}

		/// <summary>
		/// 보드에게 Alarm정보의 전송을 요청하는 패킷 전송
		/// </summary>
		private void SendMonAlarm(bool monEn, bool aclrOpt)
		{
			// monEn and aclrOpt are passed unchanged to the packet builder.
			string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.RegMonAlarm, monEn, aclrOpt);
			if (!SendData(sendPacketString))
			{
				SystemLog.ERROUT("[Packet Send Fail] [Alarm packet" + (Define.FrmViewAlarm == null ? "START" : "END") + "]");
			}
		}

		/// <summary>
		/// 보드에게 Percent정보의 전송을 요청하는 패킷 전송
		/// </summary>
		private void Send_Percent()
		{
			// Like SendMonTouch, this reads the button state, so the toggle must happen first.
			string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.RegMonPercent, this.tsbtnPercent.Checked);
			if (!SendData(sendPacketString))
			{
				SystemLog.ERROUT("[Packet Send Fail] [Percent packet" + (this.tsbtnPercent.Checked ? "START" : "END") + "]");
			}
		}

		/// <summary>
		/// 보드에게 Percent_OneCh정보의 전송을 요청하는 패킷 전송
		/// </summary>
		private void Send_PercentOneChannel()
		{
			string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.RegMonPercentOneCh, this.tsmiPercentOneCh.Checked);
			if (!SendData(sendPacketString))
			{
				SystemLog.ERROUT("[Packet Send Fail] [Percent One Channel packet" + (this.tsmiPercentOneCh.Checked ? "START" : "END") + "]");
			}
		}

		/// <summary>
		/// 보드에게 MFM정보의 전송을 요청하는 패킷 전송
		/// </summary>
		/// <param name="flag"></param>
		private void Send_Mfm(bool flag)
		{
			// A request that matches the current MFM state sends nothing, so repeated starts or
			// stops do not send duplicate packets.
			if (Define.MonMfm == flag)
			{
				return;
			}

			string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.RegMonMfm, flag);
			if (!SendData(sendPacketString))
			{
				SystemLog.ERROUT("[Packet Send Fail] [MFM packet" + (flag ? "START" : "END") + "]");
			}
			else
			{
				// The state is recorded only after a successful write; after a failed send a later
				// call with the same flag tries again.
				Define.MonMfm = flag;
			}
		}

		/// <summary>
		/// Public entry point to start MFM monitoring; the Send_Mfm guard makes extra calls
		/// harmless.
		/// </summary>
		public void MFM_Start()
		{
			Send_Mfm(true);
		}

		/// <summary>
		/// Public entry point to stop MFM monitoring; the Send_Mfm guard makes extra calls
		/// harmless.
		/// </summary>
		public void MFM_Stop()
		{
			Send_Mfm(false);
		}
		#endregion

		#region Timer Event Functions
		/// <summary>
		/// 메인 타이머이벤트에서 호출할 함수들
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tmrHwStat_Tick(object sender, EventArgs e)
		{
			// The timer is stopped while the handler runs so a tick cannot start again while this
			// one is still working, and restarted at the end.
			tmrHwStat.Enabled = false;

			GetRelayStatus();

            // m_iStatusLabelDisTime counts the ticks left before the status text is cleared:
            // SetStatusLabel loads STATUS_DELAY_TIME, and a count of 3 clears the label on the
            // third tick.
            if (m_iStatusLabelDisTime > 0)
			{
				--m_iStatusLabelDisTime;
				if (m_iStatusLabelDisTime == 0) StatusLabel.Text = "";
			}

			tmrHwStat.Enabled = true;
		}

		private void tmrPacketProc_Tick(object sender, EventArgs e)
		{
			try
			{
				// Stopped during processing so that a MessageBox shown from PacketProcess cannot
				// let another tick run inside this one.
				this.tmrPacketProc.Enabled = false;

				// Mono의 SerialPort는 DataReceived를 발생시키지 않음
				if (Type.GetType("Mono.Runtime") != null) serialPort_DataReceived(serialPort, null);

				// Order matters: packets are applied before DisplayMonData, so the display shows
				// the newest data of this tick.
				PacketProcess();
				
				DisplayMonData();

				//연결이 끊어졌을 때 MFM 창 닫기
				if (!m_bRelayOnFlag)
				{
					// Define.MonMfm is set by Send_Mfm, so the MFM form is expected to be open
					// whenever it is true.
					if (Define.MonMfm)
					{
						m_frmMfm.Close();
					}

					if (Define.FrmViewAlarm != null)
					{
						CloseFormViewAlarm();
					}
				}

				//수신상태가 대기중이면
				if (m_progressMode != ProgressMode.None)
				{
					// Counts ticks while an operation waits for its reply; once the count passes
					// PROGRESS_DLY_CNT the operation is ended as failed.
					m_iProgessCnt++;
					if (m_iProgessCnt > PROGRESS_DLY_CNT)
					{
						EndProgress(Result.FAIL);
					}
				}

				this.tmrPacketProc.Enabled = true;
			}
			catch (Exception ex)
			{
				SystemLog.ExceptionLog(ex);
				// Re-enabling in the catch keeps packet processing alive after one failing tick.
				this.tmrPacketProc.Enabled = true;
			}
		}

		/// <summary>
		/// 쓰레드로부터 수신된 패킷을 처리함
		/// </summary>
		private void PacketProcess()
		{
			string verifyStr = "";

			// Drains every queued packet on each tick, so a burst of replies is handled in one
			// pass.
			while (Define.RpkQue.Count > 0)
			{
				Packet rpk = Define.RpkQue.Dequeue();
				switch (rpk.Kind)
				{
					case Packet.Kinds.RegRead:
						// A full register read refreshes the grid, then base info, selections and
						// lock state from the new values. DisplayControlsByLock must run before
						// DisplayLockRegisters because the latter reads the lock toggles it sets.
						DisplayRegister();
						EndProgress(Result.SUCC);

						// Selection 처리
						this.m_autoSelectEn = true;
						SetBaseInfo();
						RegisterToSelection();
						DisplayControlsByLock();

						//lock register_검증
						DisplayLockRegisters();
						break;
					case Packet.Kinds.RegWrite:
						// Succ "S" marks a verified write. Otherwise VerifyResult holds the
						// address, the written value and the read-back value as hex text, and base
						// info is read again so derived values match the board.
						if (rpk.Succ == "S")
						{
							EndProgress(Result.SUCC);

							DisplayControlsByLock();

							//lock register_검증
							DisplayLockRegisters();
						}
						else
						{
							EndProgress(Result.FAIL, true);
							GetBaseInfo();
							SelectRegister(rpk.VerifyResult[0]);
							verifyStr = string.Format("Address : 0x{0}\nWrite Value : 0x{1}\nRead Value : 0x{2} ", rpk.VerifyResult[0], rpk.VerifyResult[1], rpk.VerifyResult[2]);
							MessageBox.Show(verifyStr, "Write Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						break;
					case Packet.Kinds.RegReadBaseInfo:
						// Parses the reply to GetBaseInfo and marks the link as live.
						BaseInfoProc(rpk);
						break;	
					case Packet.Kinds.RegSwReset:
						// After a software reset every register is read again so the grid matches
						// the board.
						EndProgress(Result.SUCC);
						ReadRegister();
						break;

					case Packet.Kinds.HwGetRelayStat:
						// Relay status replies that arrive while a progress operation is pending
						// are dropped; the next timer poll brings a new one.
						if (m_progressMode == ProgressMode.None) HWProc();
						break;

					case Packet.Kinds.HwReadJigFwVer:
						verifyStr = string.Format("[{0} : {1} : {2}]", rpk.FWTargetIC, rpk.FWVersion, rpk.FWMakeDate);
						SetStatusLabel(verifyStr, false);
						break;

					case Packet.Kinds.RegSingleRead:
						DisplayRegister();
						// The single-register value cell takes the value RegControl holds for the
						// single read.
						dgvSingleRegister[1, 0].Value = Define.RegControl.SingleByteVal;
						EndProgress(Result.SUCC, true);
						SetStatusLabel("Reading single register done.", false);
						SelectRegister(Define.RegControl.SingleByteAddr);

						SetBaseInfo();  //Single Read

						m_autoSelectEn = true;
						RegisterToSelection();
						DisplayControlsByLock();

						//lock register_검증
						DisplayLockRegisters();

						break;

					case Packet.Kinds.RegSingleWrite:

						EndProgress(Result.SUCC, true);
						SetStatusLabel("Writing single register done.", false);
						RegisterToSelection();

						break;

					case Packet.Kinds.HwReadJigLibVer:

						verifyStr = string.Format("JIG Lib. Ver. : {0}", rpk.JigLibVer);
						SetStatusLabel(verifyStr, false);
						break;

					// The kinds below are taken from the queue with no action here.
					case Packet.Kinds.RegMonTouch:
						break;
					case Packet.Kinds.RegMonAlarm:
						break;
					case Packet.Kinds.MonReadMonInterval:
						break;
					case Packet.Kinds.MonSetMonInterval:
						break;
					case Packet.Kinds.HwSetRelayStat:
						break;
				}
			}
		}

		/// <summary>
		/// Tlock, Mlock, BIST_lock에 따른 Control Enable false/true 구분.
		/// </summary>
		private void DisplayControlsByLock()
		{
            // Lock Mag.
            ByteToMetroToggle("65", mtglRegLock, 0x81);  // reg
            // Each lock toggle is on whenever its register differs from 0x81 and off only at
            // exactly 0x81.
            ByteToMetroToggle("66", mtglDreadLock, 0x81);  // Dread
            ByteToMetroToggle("A9", mtglBistLock, 0x81);  // 2018-07-31


            // Uses bit 3 of register 69: a value of 0x0C masks to 0x08 and shifts to 1, so the box
            // is checked.
            BitToCheckBox("69", chkAclrOpt, (0x08), 3);  // Auto Clear Option - BIST_check.


            // BIST Lock이면 알람, Reg Lock이면 캘리브레이션 비활성화
            pnlAlrams.Enabled = !mtglBistLock.Checked; // BIST_check.
			// These depend on the toggles set just above, so the toggles must be updated first.
			cbbCalHoldTime.Enabled = !mtglRegLock.Checked;
            pnlSensitivity.Enabled = !mtglRegLock.Checked;

        }

        /// <summary>
        /// Relay의 하드웨어 상태를 Display
        /// </summary>
        private void HWProc()
		{
			// The three items for the newer jig are shown only when the relay state reports a new
			// jig.
			this.tsmiSetI2cSpeed.Visible = Define.GV.Relay.NewJig;
            this.tsmiSetMonInterval.Visible = Define.GV.Relay.NewJig;
            this.tsmiJigLibVer.Visible = Define.GV.Relay.NewJig;

			this.tsmiVdd.Checked = Define.GV.Relay.HW5V;
			this.tsmiI2c.Checked = Define.GV.Relay.HWI2C;

			this.tsbtnVdd.Checked = Define.GV.Relay.HW5V;
			this.tsbtnI2c.Checked = Define.GV.Relay.HWI2C;
            //Relay 신호선이 모두 인식이 안되면 리셋 처리
            if (!Define.GV.Relay.HW5V || !Define.GV.Relay.HWI2C)
            {
				// Losing either line clears the live flag; the next tmrPacketProc tick then closes
				// the MFM and alarm windows.
				m_bRelayOnFlag = false;
            }

			// Runs on every status reply, so the enabled controls follow the latest relay state.
			SetControlEnabled();
		}

        /// <summary>
        /// Base info 파일에서 읽은 후 파일만 읽을 경우.
        /// </summary>
        private void SetBaseInfo()
        {   
            try
			{
				//레지스터 목록
				string octetStr = Define.RegControl.GetWriteStr(true);
				int idx = 2; // 2Byte = "H'"

				// If the string holds fewer than TotalRegCnt pairs, Substring throws; the catch
				// logs it and keeps the values already assigned.
				for (int i = 0; i < Define.RegControl.TotalRegCnt; i++)
				{
					string addrStr = octetStr.Substring(idx, 2); //address
					idx += 2;
					string valueStr = octetStr.Substring(idx, 2); //value
					idx += 2;

					switch (addrStr)
					{
						case "01":      // 1. Channel Enable( CBEH:CH1~4, CBFH:CH5~8)
							Define.MonData.SetChEnable(valueStr);
							break;

						case "47":      // 2. Baseline Tracking time( ACH )
							// Two hex digits, so "0A" gives 10; this is the divisor
							// BytesToDtrTpLimt uses.
							Define.SenseLoop = Convert.ToInt16(valueStr, 16);
							break;
							
						case "39":      // 3. Threshold CH1( 14H )
							// Each threshold is the register byte times 0.025: "28" is 40 and
							// gives 1.0, and the largest byte "FF" gives 6.375.
							Define.Threshold[0] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
							break;

						case "3A":      // 4. Threshold CH2( 15H )
							Define.Threshold[1] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
							break;

						case "3B":      // 5. Threshold CH3( 16H )
							Define.Threshold[2] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
							break;

						case "3C":      // 6. Threshold CH4( 17H )
							Define.Threshold[3] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
							break;

						case "3D":      // 7. Threshold CH5( 18H )
							Define.Threshold[4] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
							break;

						case "3E":      // 8. Threshold CH6( 19H )
							Define.Threshold[5] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
							break;

						case "3F":      // 9. Threshold CH7( 1AH )
							Define.Threshold[6] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
							break;

						case "40":      // 10. Threshold CH8( 1BH )
							Define.Threshold[7] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
							break;


						case "6C":      // 12. Proximity Low threshold ( 21H )
							// The parameterless overload reads registers 6C and 6B from RegControl
							// itself, so it only needs to run once, when this last address is
							// reached.
							BytesToDtrTpLimt();
							break;

					}
				}
			}
			catch (Exception ex)
			{
				SystemLog.ERROUT(ex.Message);
				SystemLog.ERROUT(ex.StackTrace);
			}
		}

        /// <summary>
        /// Read base 정보 패킷 처리
        /// </summary>
		private void BaseInfoProc(Packet rpk)
        {
            try
            {

                // RegData holds RCount entries of four hex characters each, address then value; a
                // shorter string makes Substring throw, which the catch logs.
                int rcnt = rpk.RCount;
                string regstr = rpk.RegData;
                string LowProxStr = "";

                //2018-07-25
                m_bRelayOnFlag = true;

                for (int i = 0; i < rcnt; i++)
                {
                    string addrStr = regstr.Substring(i * 4, 2);
                    string valueStr = regstr.Substring(((i * 4) + 2), 2);

                    switch (addrStr)
                    {
                        case "01":      // 1. Channel Enable( CBEH:CH1~4, CBFH:CH5~8)
                            Define.MonData.SetChEnable(valueStr);
                            break;

                        case "47":      // 2. Baseline Tracking time( ACH )
                            Define.SenseLoop = Convert.ToInt16(valueStr, 16);
                            break;
                            
                        case "39":      // 3. Threshold CH1( 14H )
                            Define.Threshold[0] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
                            break;

                        case "3A":      // 4. Threshold CH2( 15H )
                            Define.Threshold[1] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
                            break;

                        case "3B":      // 5. Threshold CH3( 16H )
                            Define.Threshold[2] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
                            break;

                        case "3C":      // 6. Threshold CH4( 17H )
                            Define.Threshold[3] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
                            break;

                        case "3D":      // 7. Threshold CH5( 18H )
                            Define.Threshold[4] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
                            break;

                        case "3E":      // 8. Threshold CH6( 19H )
                            Define.Threshold[5] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
                            break;

                        case "3F":      // 9. Threshold CH7( 1AH )
                            Define.Threshold[6] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
                            break;

                        case "40":      // 10. Threshold CH8( 1BH )
                            Define.Threshold[7] = (Convert.ToDouble(Convert.ToByte(valueStr, 16)) * 0.025);
                            break;

						case "6B":      // 20. Proximity High threshold ( 20H )
                            // The 6B value is kept until 6C arrives; GetBaseInfo asks for 6B just
                            // before 6C.
                            LowProxStr = valueStr;
                            break;

                        case "6C":      // 21. Proximity Low threshold ( 21H )
                            // 6C becomes the high byte: a 6B of "12" and a 6C of "34" give "3412".
                            // If 6C came first, only its own two digits would be passed.
                            LowProxStr = valueStr + LowProxStr;
							BytesToDtrTpLimt( LowProxStr );
							break;
                    }
                }
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT(ex.Message);
                SystemLog.ERROUT(ex.StackTrace);
            }
        }

		#endregion

		#region Init Functions
		public void SetStatusLabel(string statStr, bool ErrFlag)
		{
			// Every new message restarts the countdown that tmrHwStat_Tick uses to clear the
			// label.
			this.m_iStatusLabelDisTime = STATUS_DELAY_TIME;

			if (ErrFlag)
			{
				this.StatusLabel.ForeColor = Color.DarkRed;
			}
			else
			{
				this.StatusLabel.ForeColor = SystemColors.ControlText;
			}

			this.StatusLabel.Text = statStr;
		}

		public void SetStatusLabel_ID()
		{
			// Shows the login id enum's name.
			this.StatusLabel_ID.Text = Define.LoginId.ToString();
		}

		private void SetStatusLabel_Port()
		{
			this.StatusLabel_Port.Text = Define.ComPort;
		}

		private void InitDgvs()
		{
			// The register grid is laid out before the custom column widths are applied.
			this.InitDgvRegister();
			this.InitDgvRegister_Custom();
			
			this.InitDgvTouchPercent();
			
			this.InitDgvSingleRegister();

			this.InitDgvThreshold();
		}

		private void InitDgvThreshold()
		{
			//2019-01-03
			dgvSensitivity.RowCount = 8;
			// Eight rows, one per threshold register 39 to 40, matching the rows BitsToSensitivity
			// writes.
			dgvSensitivity[0, 0].Selected = false;

			for (int i = 0; i < dgvSensitivity.Rows.Count; i++)
			{
				dgvSensitivity.Rows[i].Height = 21;
				dgvSensitivity.Rows[i].DefaultCellStyle.Font = new Font(dgvSensitivity.Font, FontStyle.Regular);

				// Column 0 shows the channel number from 1; column 1 is filled by
				// BitsToSensitivity.
				dgvSensitivity[0, i].Value = (i + 1).ToString();
			}
		}

		private void InitDgvSingleRegister()
		{
			dgvSingleRegister.RowCount = 1;
			dgvSingleRegister[0, 0].Selected = false;

			// The address and value cells start at "00" so DisplayRegister can read their text
			// before a register is chosen.
			dgvSingleRegister[0, 0].Value = "00";
			dgvSingleRegister[1, 0].Value = "00";

			dgvSingleRegister.Rows[0].Height = 27;
		}

		/// <summary>
		/// Also called when the link is lost, to reset the grid to zero percent.
		/// </summary>
		public void InitDgvTouchPercent()
		{
			dgvTouchStatus.RowCount = Define.MAX_CH_CNT;

			for (int i = 0; i < dgvTouchStatus.Rows.Count; i++)
			{
                // The row at DM_CH_IDX is labelled "D M" instead of a channel number.
                if (i == Define.DM_CH_IDX)
                {
                    dgvTouchStatus[0, i].Value = "D M"; //2018-07-26_dread, proximity_display
                }
                else
                {
                    dgvTouchStatus[0, i].Value = (i + 1).ToString();
                }

				dgvTouchStatus.Rows[i].Height = 31;
				dgvTouchStatus.Rows[i].Resizable = DataGridViewTriState.False;
				dgvTouchStatus.Rows[i].DefaultCellStyle.BackColor = Color.White;
				dgvTouchStatus.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
				dgvTouchStatus[1, i].Value = "0.000 %";
            }

			dgvTouchStatus[0, 0].Selected = false;
		}

		private void InitDgvRegister()
		{
			#region 레지스터 초기화
			// Addresses are laid out column by column in pairs of columns (address, value),
			// DGV_REG_ROW_CNT rows per pair.
			dgvRegister.RowCount = DGV_REG_ROW_CNT;

			int colIdx = 0;
			int rowIdx = 0;
			//Table2 To UI
			for (int i = 0; i < dgvRegister.Rows.Count; i++)
			{
				this.dgvRegister.Rows[i].Height = 22;
			}

			foreach (KeyValuePair<string, SingleRegister> reg in Define.RegControl.Registers)
			{
				// Admin and JALROREL see every register; other logins see only registers not
				// marked AdminOnly.
				if (Define.LoginId == Define.ELoginIds.Admin || Define.LoginId == Define.ELoginIds.JALROREL || !reg.Value.AdminOnly)
				{
					dgvRegister.Rows[rowIdx].Cells[colIdx].Value = reg.Value.Addr;
					dgvRegister.Rows[rowIdx].Cells[colIdx + 1].Value = "";

					// When a column fills, filling moves two columns right to the next pair: with
					// 16 rows the 17th register goes to row 0 of column 2.
					if (++rowIdx == DGV_REG_ROW_CNT)
					{
						colIdx += 2;
						rowIdx = 0;
					}
				}
			}
			#endregion
		}

		private void InitDgvRegister_Custom()
		{
			for (int i = 0; i < dgvRegister.Columns.Count; i++)
			{
				// Every column is set to the same width of 36.
				dgvRegister.Columns[i].Width = 36;
			}
		}
		#endregion

      

        /// <summary>
        /// dgvRegister으로 Register를 Display
        /// </summary>
        private void DisplayRegister()
		{
			int colIdx = 0;
			int rowIdx = 0;
			DataGridView dgvReg = dgvRegister;

			// Walks the same column-pair layout as InitDgvRegister and fills the value cells from
			// RegControl.Registers by the address shown in each row.
			int regCnt = Define.RegControl.GetRegCnt(m_showAllReg);
			for (int i = 0; i < regCnt; i++)
			{
				// Stops at the first empty address cell, so when the grid lists fewer registers
				// than regCnt the loop ends early.
				if (dgvReg.Rows[rowIdx].Cells[colIdx].Value == null || dgvReg.Rows[rowIdx].Cells[colIdx].Value.ToString() == "") break;

				dgvReg.Rows[rowIdx].Cells[colIdx + 1].Value = Define.RegControl.Registers[(string)dgvReg.Rows[rowIdx].Cells[colIdx].Value].Value;
				// Rows.Count is DGV_REG_ROW_CNT after InitDgvRegister, so the wrap point is the
				// same as in the layout.
				if (++rowIdx == dgvReg.Rows.Count) { colIdx += 2; rowIdx = 0; }
			}

			// The single-register value is refreshed only when its address cell holds a known
			// register.
			if (dgvSingleRegister[0, 0].Value.ToString() != null &&
				dgvSingleRegister[0, 0].Value.ToString() != "" &&
				Define.RegControl.HasRegister(dgvSingleRegister[0, 0].Value.ToString()))
			{
				dgvSingleRegister[1, 0].Value = Define.RegControl.Registers[dgvSingleRegister[0, 0].Value.ToString()].Value;
			}

			// Each grid refresh also updates the selection controls; that step returns at once
			// until the form is shown and auto selection is on.
			RegisterToSelection();
		}

		private void DisplayLockRegisters()
		{
			int colIdx = 0;
			int rowIdx = 0;
			DataGridView dgvReg = dgvRegister;

			// Uses the same layout walk as DisplayRegister and changes only the value cells.
			int regCnt = Define.RegControl.GetRegCnt(m_showAllReg);
			for (int i = 0; i < regCnt; i++)
			{
				if (dgvReg.Rows[rowIdx].Cells[colIdx].Value == null || dgvReg.Rows[rowIdx].Cells[colIdx].Value.ToString() == "") break;

				// A register is checked against the reg, dread and bist lock groups in that order,
				// and only the first match sets its cell. A locked group's cells become read-only
				// and light gray; unlocked ones become editable and white.
				if (Define.RegControl.RegLockRegister.Contains(dgvReg.Rows[rowIdx].Cells[colIdx].Value.ToString()))
				{
					dgvRegister[colIdx + 1, rowIdx].ReadOnly = mtglRegLock.Checked;
					dgvRegister[colIdx + 1, rowIdx].Style.BackColor = mtglRegLock.Checked == true ? Color.LightGray : Color.White;
				}
				else if (Define.RegControl.DreadLockRegister.Contains(dgvReg.Rows[rowIdx].Cells[colIdx].Value.ToString()))
				{
					dgvRegister[colIdx + 1, rowIdx].ReadOnly = mtglDreadLock.Checked;
					dgvRegister[colIdx + 1, rowIdx].Style.BackColor = mtglDreadLock.Checked == true ? Color.LightGray : Color.White;
				}
				else if(Define.RegControl.BistLockRegister.Contains(dgvReg.Rows[rowIdx].Cells[colIdx].Value.ToString()))
				{
					dgvRegister[colIdx + 1, rowIdx].ReadOnly = mtglBistLock.Checked;
					dgvRegister[colIdx + 1, rowIdx].Style.BackColor = mtglBistLock.Checked == true ? Color.LightGray : Color.White;
				}

				if (++rowIdx == DGV_REG_ROW_CNT) { colIdx += 2; rowIdx = 0; }
			}
		}

		/// <summary>
		/// display register to UI select
		/// </summary>
		private void RegisterToSelection()
		{
			// Does nothing until the form has been shown and auto selection is enabled.
			if ( !this.m_formShown || !this.m_autoSelectEn) return;

            for (int j = 1; j <= 8; j++)   // Addr=0x39 ~ 0x40. 8-Byte
            {
                // j + 56 runs from 57 to 64, that is "39" to "40": j = 1 gives 57 = 0x39 and
                // threshold row 0.
                BitsToSensitivity((j + 56).ToString("X2"));  // (j+56) = 0x38 + j
            }

            // Each combo box index is the masked, shifted bit field. For register 38 with mask
            // 0x3C, a value of 0x14 masks to 0x14 and shifts by 2 to index 5.
            BitsToComboBox("69", cbbExpTimeOpt, (0x01), 0);
			BitsToComboBox("38", cbbCalHoldTime, (0x3c), 2);
            BitsToComboBox("69", cbbResOpt, (0x06), 1);

            //// Exception perid..
            DisplayExpireChSelection();  // Addr=0x6A. CDFH. bit<6:0>

			BitsToMetroToggle("6D", mtglDtReset, 0x01, 0);      // 2018-07-28 Dtr -> Dread Reset Enable. Dread_reset_check.
            // Updates the numeric control for the limit from the current register values.
            BytesToNudDtrTpLimt();	// 9th Byte. 2019-02-11.

			BitsToMetroToggle("6D", mtglDtReset, 0x01, 0);
            // The reset period is the high nibble of register 6D: 0x30 gives index 3.
            BitsToComboBox("6D", cbbResetPeriod, (0xF0), 4);    // 2018-07-28 Dtr -> Dread Reset Period. Dread_reset_period.
        }

		/// <summary>
		/// 2019-01-24
		/// </summary>
		private void DisplayExpireChSelection()
		{
			try
			{
				// Bit i of register 6A sets list item i: a value of 0x05 checks items 0 and 2 and
				// clears the rest.
				byte regVal = Convert.ToByte(Define.RegControl.GetRegisterValue("6A"), 16);

				for (int i = 0; i < clstExpChSel.Items.Count; i++)
				{
					if ((regVal & (0x01 << i)) == (0x01 << i))
					{
						clstExpChSel.SetItemChecked(i, true);
					}
					else
					{
						clstExpChSel.SetItemChecked(i, false);
					}
				}
			}
			catch (Exception ex)
			{
				SystemLog.ERROUT(ex.Message);
				SystemLog.ERROUT(ex.StackTrace);
			}
		}
		
		/// <summary>
		/// Auto_Clear_Option
		/// </summary>
		private void BitToCheckBox(string regAddr, CheckBox chk, byte bitMaskClearOthres, int shiftDown)
		{
			try
			{
				// A missing or non-hex register value makes Convert throw; the catch logs it and
				// leaves the check box as it was.
				byte regVal = Convert.ToByte(Define.RegControl.GetRegisterValue(regAddr), 16);
				regVal = (byte)(regVal & bitMaskClearOthres); //2019-01-24
				regVal = (byte)(regVal >> shiftDown);

				// Checked only when the field equals exactly 1, which for a one-bit mask is the
				// same as the bit being set.
				chk.Checked = (regVal == 0x01);
			}
			catch (Exception ex)
			{
				SystemLog.ERROUT(ex.Message);
				SystemLog.ERROUT(ex.StackTrace);
			}
		}

        /// <summary>
        /// dgvDtrTpLimt_Display
        /// </summary>
        private void BytesToDtrTpLimt()  // 2019-02-11.
		{
			// 6C is taken as the high byte and 6B as the low byte of a 16-bit value.
			string lowprox = "";
			lowprox += Define.RegControl.GetRegisterValue("6C");
			lowprox += Define.RegControl.GetRegisterValue("6B");

			try
			{
				// "01" and "90" give 0x0190 = 400; with SenseLoop 10 the result is 400 × 0.4 / 10
				// × −1 = −16.
				decimal DtrTpLimit_Val = Convert.ToDecimal(Convert.ToUInt16(lowprox, 16));  // Dread_Th
				decimal senseLoop = Convert.ToDecimal(Define.SenseLoop);				// Dread_tracking time.
                	// At a SenseLoop of zero or less the stored limit is left unchanged, which
                	// also avoids dividing by zero.
                	if (senseLoop > 0)
                	{
                        DtrTpLimit_Val = DtrTpLimit_Val * 0.4M / senseLoop * -1;	// 2019-01-24
                        Define.DtrTpLimitPer = Convert.ToDouble(DtrTpLimit_Val);
                    }
			}
			catch (Exception ex)
			{
				// Unlike the other converters here, a failure is also shown to the user in a
				// message box.
				MessageBox.Show(ex.Message);
				SystemLog.ExceptionLog(ex);
				return;
			}
		}

		private void BitsToComboBox(string regAddr, ComboBox cbb, byte bitMaskClearOthres, int shiftDown)
		{
			try
			{
				byte regVal = Convert.ToByte(Define.RegControl.GetRegisterValue(regAddr), 16);
                regVal = (byte)(regVal & bitMaskClearOthres); //2019-01-24
                regVal = (byte)(regVal >> shiftDown);

				// If the field is larger than the last item index, SelectedIndex throws
				// ArgumentOutOfRangeException; the catch logs it and the combo box keeps its old
				// selection.
				cbb.SelectedIndex = regVal;
			}
			catch (Exception ex)
			{
				SystemLog.ERROUT(ex.Message);
				SystemLog.ERROUT(ex.StackTrace);
			}
		}

		/// <summary>
		/// 2019-01-28
		/// </summary>
		private void ByteToMetroToggle(string regAddr, MetroToggle mtgl, byte compareVal)
		{
			try
			{
				byte regVal = Convert.ToByte(Define.RegControl.GetRegisterValue(regAddr), 16);
				// The toggle is on for any value except compareVal: with 0x81, a value of 0x81
				// turns it off and anything else turns it on.
				mtgl.Checked = !(regVal == compareVal);
			}
			catch (Exception ex)
			{
				SystemLog.ERROUT(ex.Message);
				SystemLog.ERROUT(ex.StackTrace);
			}
		}

		private void BitsToMetroToggle(string regAddr, MetroToggle mtgl, byte bitMaskClearOthres, int shiftDown)
		{
			try
			{
				byte regVal = Convert.ToByte(Define.RegControl.GetRegisterValue(regAddr), 16);
				regVal = (byte)(regVal & bitMaskClearOthres); //2019-01-24
				regVal = (byte)(regVal >> shiftDown);

				// On only when the masked, shifted field equals 1; any other result turns it off.
				mtgl.Checked = (regVal == 0x01);
			}
			catch (Exception ex)
			{
				SystemLog.ERROUT(ex.Message);
				SystemLog.ERROUT(ex.StackTrace);
			}
		}

		/// <summary>
        /// Address=0x39 ~ 0x40. 채널별 Threshold Display
		/// </summary>
		private void BitsToSensitivity(string regAddr)
		{
			try
			{
				byte regVal = Convert.ToByte(Define.RegControl.GetRegisterValue(regAddr), 16);
				// The address minus 57 gives the row: "39" is 57, row 0, and "40" is 64, row 7.
				int row = Convert.ToInt32(regAddr, 16) - 56 - 1;	// 2019-01-24. row = 0 ~ 7.	// 2019-02-19.
				int col = 1;

				try
				{
                    // The cell shows the byte times 0.025 as a decimal: 0x28 shows 1.000.
                    dgvSensitivity[col, row].Value = Convert.ToDecimal(regVal) * 0.025M; 
				}
				catch (Exception)
				{
					// If the first write fails, 0 is written instead; if this write also fails,
					// the outer catch logs it.
					dgvSensitivity[col, row].Value = 0;
				}
			}
			catch (Exception ex)
			{
				SystemLog.ExceptionLog(ex);
			}
		}
	}
}
