/*
 * Drives a serial download to a display device as a state machine spread across two timers and the
 * port's receive event. timerMain opens the port, loads and pads a firmware image chosen by the
 * project's display model and PLC type, then sends a handshake. The 18-byte reply gives the model
 * and PLC id checks and an 8-byte session key. SendNextStep then sends, one acknowledged frame at
 * a time, an optional firmware image, the project data, an optional clock setting and a finish
 * command, with timerRetry resending the last frame. All protocol state lives in static fields, so
 * every instance of the form shares it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Fenmeria.GDPro.Source;

namespace Fenmeria.GDPro
{
	public class FormDownload : Form
	{
		#region 变量定义
		const string strCaption = "提示";
		/// <summary>
		/// Indexed by the display model value minus one; model 2 takes its entry with no PLC
		/// suffix.
		/// </summary>
		static string[] aStrGDModel =                { "GD310", "GD412", "GD412", "PLC多功能屏" };
		/// <summary>
		/// Indexed by the PLC type number as remapped in GetGDBinFile; entry 0 is empty, so that
		/// index adds no suffix.
		/// </summary>
		static string[] aStrPlcSuffix = {"",
			"¸FX 2N.PLC", "¸S7-200.PLC", "¸AB Logix5000.PLC", "¸MM4.PLC",
			"¸SMART 200.PLC", "¸V90 V4.70+.PLC", "¸E200.PLC","¸FX 2N.PLC","¸FX 1N.PLC",
			"¸MT8102.PLC", "¸HDP重邦触摸屏.PLC", "¸HD7201.PLC",
			"¸華市OP-以太网.PLC", "¸柯珠 Kinco V20E.PLC", "¸柯珠 Kinco V9 HG操作屏.PLC",
			"¸MM4.PLC", "¸MINAS A4.PLC", "¸十进制.PLC", "¸十进制.PLC", "¸C/S.PLC"};
		const string strVersionMismatch = "协议转换版本{0}不能下载到本机正确的Demo工程";
		const string str_exit = "任务不完整，退出可能导致设备程序损坏，也可能导致串口被占用！\n要退出吗？";
		const string str_down_err = "串口被占用，未下载成功，请重新尝试！";
		const string ParamPcPath = "\\ParamPc.ini";
		const string HDTxtPath = "\\HDTxt\\";
		/// <summary>
		/// Current protocol step. Even values mean a frame is being prepared and odd values mean it
		/// was sent and is waiting for an acknowledgement. 0 means no exchange is running, and
		/// received bytes are then ignored.
		/// </summary>
		static int nStep;
		static int miRetryCount;
		/// <summary>
		/// Bytes received since the last send, summed over all DataReceived events.
		/// </summary>
		static int miRecvCount;
		/// <summary>
		/// Target address put into each data packet header; it advances by 128 per packet.
		/// </summary>
		static int miAddress;
		/// <summary>
		/// Read position in the firmware image or the project buffer, whichever is being sent.
		/// </summary>
		static int miDataIndex;
		static List<byte> bySendList = new List<byte>();				// send buf
		static List<byte> byRecvList = new List<byte>();				// recv buf
		static string strStatusStart = "Downloading data to GD";
		static string strStatusSending = "请注意：PLC程序必须存放在待下载PC目录的..\\Plc子目录\\plcdown.bin";
		static int miPlcId;
		/// <summary>
		/// Version number read from the ini file for the PLC type; a GD412 reporting less than this
		/// gets the firmware again.
		/// </summary>
		static int decPLCVersion;
		static bool flagNeedDownload = false;
		static bool flagNeedParamPC = false;
		/// <summary>
		/// Firmware image as sent: file contents, then 0xff padding, then one closing checksum
		/// byte.
		/// </summary>
		static byte[] aByFirmwareData = new byte[GDConst.FirmwareLen];
		/// <summary>
		/// Month lengths for a common year; GetSecondsSince2010 adds February 29 itself.
		/// </summary>
		static byte[] daysInMonth = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
		static byte[] byPD2Key = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
		/// <summary>
		/// Built from the handshake reply; each firmware and project byte is XORed with entry
		/// (position in packet mod 8).
		/// </summary>
		private byte[] sessionKey = new byte[8];
		[DllImport("kernel32")]
		private static extern uint GetPrivateProfileInt(string section, string key, int defaultValue, string fileName);
		#endregion
		
		public FormDownload()
		{
			sessionKey = new byte[8];
			InitializeComponent();
		}
		
		/// <summary>
		/// Sets the PLC id the device must report to skip a firmware download, grouping several
		/// types onto one id and using 0 for any type not listed. It also reads the required
		/// version from the ini entry named after the type.
		/// </summary>
		private static void SelectPlcIdAndVersion(PLCTypeEnum plcType)
		{
			switch (plcType)
			{
				case PLCTypeEnum.PLC_Schneider:
				case PLCTypeEnum.PLC_Xinje_XC:
				case PLCTypeEnum.PLC_Xinje_XD:
					miPlcId = 0x0f;
					break;
				case PLCTypeEnum.PLC_CZ_HX:
				case PLCTypeEnum.PLC_CZ_CRAUZ:
				case PLCTypeEnum.PLC_ModbusRTU:
				case PLCTypeEnum.Sanch_SMC:
					miPlcId = 0x04;
					break;
				case PLCTypeEnum.PLC_ModbusSlave:
					miPlcId = 0x05;
					break;
				case PLCTypeEnum.PLC_Mitsubishi:
					miPlcId = 0x06;
					break;
				case PLCTypeEnum.PLC_Siemens:
					miPlcId = 0x07;
					break;
				case PLCTypeEnum.PLC_Delta:
					miPlcId = 0x08;
					break;
				default:
					miPlcId = 0;
					break;
			}
			decPLCVersion = AboutDialog.AboutForm.ReadIniInt(plcType.ToString());
		}

		#region ComEventHandler
		/// <summary>
		/// On Yes, closes the port with errors ignored and stops both timers so no further frame or
		/// retry goes out, then closes the form with Abort.
		/// </summary>
		void btnCancel_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(str_exit,
			                    strCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				try
				{
					UserSerialPort.RtsEnable = false;
					UserSerialPort.Close();
				}
				catch { }
				timerMain.Enabled = false;
				timerRetry.Enabled = false;
				this.DialogResult = DialogResult.Abort;
				this.Close();
			}
		}
		/// <summary>
		/// An ini entry JG/NEED equal to 1 forces the clock-setting step at the end of the
		/// download. A missing port name shows an error and leaves timerMain off, so nothing
		/// starts.
		/// </summary>
		void FormDownload_Load(object sender, EventArgs e)
		{
			string PLCParam = Application.StartupPath + ParamPcPath;
			if (System.IO.File.Exists(PLCParam))
			{
				flagNeedParamPC = GetPrivateProfileInt("JG", "NEED", 0, PLCParam) == 1;
			}
			if (string.IsNullOrEmpty(GDAppMain.UserSelectedComPortName))
			{
				MessageBox.Show(str_down_err);
				return;
			}
			Control.CheckForIllegalCrossThreadCalls = false;
			// Form tag 1 runs only the data build and tag 2 runs the serial download. Any other
			// tag leaves timerMain's tag at "0", which its tick ignores.
			switch (Convert.ToInt32(this.Tag))
			{
				case 1:
					timerMain.Tag = 1;
					break;
				case 2:
					timerMain.Tag = 10;
					break;
			}

			timerMain.Interval = 10;
			timerMain.Enabled = true;
		}
		/// <summary>
		/// Returns the firmware path: the HDTxt folder under the application folder, the model
		/// name, a PLC suffix for models other than 2, and ".BIN". The remapped index i also drives
		/// SelectPlcIdAndVersion, so types that share a file share an expected id.
		/// </summary>
		string GetGDBinFile()
		{
			int i;
			switch (GDHead.PLCType)
			{
				case PLCTypeEnum.PLC_Schneider:
				case PLCTypeEnum.PLC_Xinje_XC:
				case PLCTypeEnum.PLC_Xinje_XD:
					i = 7;
					break;
				case PLCTypeEnum.Sanch_S2800:
				case PLCTypeEnum.Sanch_S3800:
					i = 18;
					break;
				case PLCTypeEnum.PLC_CZ_HX:
				case PLCTypeEnum.PLC_CZ_CRAUZ:
				case PLCTypeEnum.PLC_ModbusRTU:
				case PLCTypeEnum.Sanch_SMC:
					i = 2;
					break;
				default:
					// Any type not grouped above uses its own enum value as the suffix index.
					i = (int)GDHead.PLCType;
					break;
			}
			SelectPlcIdAndVersion((PLCTypeEnum)i);
			if ((byte)GDHead.GDModel == 2)
				return String.Concat(Application.StartupPath, HDTxtPath, 
				                     aStrGDModel[ (byte)GDHead.GDModel - 1 ],
				                     ".BIN");
			else
				return String.Concat(Application.StartupPath, HDTxtPath,
				                     aStrGDModel[ (byte)GDHead.GDModel - 1 ],
				                     aStrPlcSuffix[ i ],
				                     ".BIN");
		}
		
		/// <summary>
		/// Each tick runs the one stage named by timerMain.Tag and disables the timer first; a
		/// stage that needs another tick re-enables it with a new tag.
		/// </summary>
		void timerMain_Tick(object sender, EventArgs e)
		{
			timerMain.Enabled = false;
			switch (Convert.ToInt32(timerMain.Tag))
			{
				case 1:
					// A build that stops after its message (a font it cannot read, a project too
					// big for the display) ends the download there.
					if (!new UserData().BuildAllData())
					{
						this.DialogResult = DialogResult.Abort;
						break;
					}
					// Shrinks the bar by the unused user space so that it fills with the real
					// project length.
					progressBar.Maximum -= GDConst.UserSpaceLength - GDVar.UserPrjDataLen;
					if (this.DialogResult == DialogResult.None)
                        this.DialogResult = DialogResult.OK;
					break;
				case 10:
					try
					{
						// Only port names containing "USB" are accepted; any other name shows the
						// port error and stops here.
						if (!GDAppMain.UserSelectedComPortName.Contains("USB"))
						{
							MessageBox.Show(str_down_err);
							break;
						}
						UserSerialPort.PortName = GDAppMain.UserSelectedComPortName;
						nStep = 0;
						UserSerialPort.RtsEnable = true;
						UserSerialPort.ReadTimeout = 200;
						UserSerialPort.Open();
					}
					catch
					{
						UserSerialPort.RtsEnable = false;
						UserSerialPort.Close();
						timerMain.Enabled = false;
						MessageBox.Show(str_down_err);
						break;
					}
					try
					{
						string GDBinFilePath = GetGDBinFile();
						System.IO.FileStream fStream = new System.IO.FileStream(GDBinFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
						int GDBinFileLen = (int)fStream.Length;
						byte[] ReadBuff = new byte[32768 * 8];
						fStream.Read(ReadBuff, 0, 32768 * 8);
						fStream.Close();
						int k = 0;
						for (k = 0; k < GDBinFileLen; k++)
						{
							aByFirmwareData[k] = ReadBuff[k];
						}
						// Pads the rest of the image with 0xff, except its last byte.
						for (k = GDBinFileLen; k < GDConst.FirmwareLen - 1; k++)
						{
							aByFirmwareData[k] = 0xff;
						}
						int checksum = 0;
						for (k = 0; k < GDConst.FirmwareLen - 1; k++)
						{
							checksum += aByFirmwareData[k];
						}
						// The last byte makes the whole image sum to 0 modulo 256; for example, a
						// byte sum of 0x1234 gives 0xCC, since 0x34 + 0xCC = 0x100.
						aByFirmwareData[GDConst.FirmwareLen - 1] = (byte)((0x100 - checksum) & 0xff);
					}
					catch (System.Exception ex)
					{
						// Only a missing file is told as such; any other failure shows its own text.
						MessageBox.Show(ex is System.IO.FileNotFoundException || ex is System.IO.DirectoryNotFoundException ? "未找到PLC固件库文件！" : ex.Message);
						UserSerialPort.RtsEnable = false;
						UserSerialPort.Close();
						this.DialogResult = DialogResult.Abort;
						break;
					}
					// Waits 2.5 s after opening the port before the handshake.
					timerMain.Interval = 2500;
					timerMain.Tag = 11;
					timerMain.Enabled = true;
					break;
				case 11:
					bySendList.Clear();
					bySendList.AddRange(BuildHandshakeCmd());
					// Step 100 tells DataReceived to expect the 18-byte handshake reply.
					nStep = 100;
					byRecvList.Clear();
					miRecvCount = 0;
					byte[] byte_var = bySendList.ToArray();
					try
					{
						UserSerialPort.Write(byte_var, 0, byte_var.Length);
					}
					catch (System.Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
					// Starts the reply timeout; each retry tick resends this same frame.
					miRetryCount = 0;
					timerRetry.Enabled = true;
					break;
			}
		}
		/// <summary>
		/// Runs when no acceptable reply came within the retry interval. Ticks 1 and 2 resend
		/// bySendList with a cleared receive buffer. Tick 3 shows a failure, closes the port and
		/// aborts, so a frame is sent at most three times.
		/// </summary>
		void timerRetry_Tick(object sender, EventArgs e)
		{
			miRetryCount++;
			timerRetry.Enabled = false;
			if (miRetryCount >= 3)
			{
				MessageBox.Show("通信失败！\n请检查设备电源、或连接线！");
				UserSerialPort.RtsEnable = false;
				UserSerialPort.Close();
				this.DialogResult = DialogResult.Abort;
			}
			else
			{
				byRecvList.Clear();
				miRecvCount = 0;
				byte[] byte_var = bySendList.ToArray();
				try
				{
					UserSerialPort.Write(byte_var, 0, byte_var.Length);
				}
				catch (System.Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
				timerRetry.Enabled = true;
			}
		}

        private void UserSerialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
		{
			// The port raises this on a worker thread; the exchange runs on the UI thread, as the
			// timers and the controls it shares with them do. A call queued before the port
			// closed finds it closed and does nothing.
			if (InvokeRequired)
			{
				BeginInvoke(new System.IO.Ports.SerialDataReceivedEventHandler(UserSerialPort_DataReceived), sender, e);
				return;
			}
			// Ignores data when no step is active or the port has closed.
			if (nStep == 0 || !UserSerialPort.IsOpen)
				return;
			byte modelId_var;		// gd recv modelid
			byte plc_id_var;		// gd recv plcid
			byte plc_ver_var;		// gd recv plc version
			int i = UserSerialPort.BytesToRead;
			miRecvCount += i;
			byte[] bRead = new byte[i];
			UserSerialPort.Read(bRead, 0, i);
			int j;
			for (j = 0; j < i; j++)
			{
				byRecvList.Add(bRead[j]);
			}
			if (nStep == 100)
			{
				// The reply must be exactly 18 bytes: model id at 0, PLC id at 3, PLC version at
				// 4, 12 id bytes at 5 to 16 and a checksum at 17. A shorter reply waits for more
				// data.
				if (miRecvCount != 18)
					return;
				if (!VerifyChecksum(byRecvList.ToArray(), miRecvCount))
					return;
				// The retry timer stops only once a valid reply is in.
				timerRetry.Enabled = false;
				byte[] recv_bytes = byRecvList.ToArray();
				modelId_var = recv_bytes[0];				// store gd model id
				plc_id_var = recv_bytes[3];
				plc_ver_var = recv_bytes[4];
				int k = 0;
				
				for (k = 0; k < 12; k++)
				{
					GDVar.OrgIDBuf[k] = (byte)(recv_bytes[k + 5] ^ byPD2Key[k]);
				}
				// Session key byte j is id byte j XOR id byte j+1, for j from 0 to 7, so id bytes
				// 0 to 8 are used.
				for (j = 0; j < 8; j++)
				{
					sessionKey[j] = (byte)(GDVar.OrgIDBuf[j] ^ GDVar.OrgIDBuf[j + 1]);
				}
				// Writes a 4-byte header into the project buffer before any of it is sent. Bytes
				// 0-1 hold the length rounded up to a multiple of 4 minus 4, low byte first; bytes
				// 2 and 3 hold the low byte of the sum and the XOR of bytes 4 onward. A length of
				// 1001 gives 1004 - 4 = 1000, stored as 0xE8, 0x03.
				int alignedLen = ((GDVar.UserPrjDataLen + 3) / 4) * 4;
				alignedLen -= 4;
				GDVar.DataBuf[0] = (byte)(alignedLen & 0xff);
				GDVar.DataBuf[1] = (byte)(alignedLen >> 8);
				int sum = 0;
				int xorVal = 0;
				for (j = 4; j < GDVar.UserPrjDataLen; j++)
				{
					sum += GDVar.DataBuf[j];
					xorVal ^= GDVar.DataBuf[j];
				}
				GDVar.DataBuf[2] = (byte)(sum & 0xff);
				GDVar.DataBuf[3] = (byte)xorVal;
				// A reported model id that differs from the project's aborts, except when the
				// project's model is ModelHD7201.
				if ((int)GDHead.GDModel != modelId_var && GDHead.GDModel != GDModelEnum.ModelHD7201)
				{
					MessageBox.Show(string.Format(strVersionMismatch, plc_ver_var));
					UserSerialPort.RtsEnable = false;
					UserSerialPort.Close();
					this.DialogResult = DialogResult.Abort;
				}
				else
				{
					// A GD412 gets the firmware when the PLC id differs or its version is below
					// the ini version; other models get it only on a differing id. A forced
					// download always sends it, and the force flag is cleared so it applies once.
					if (GDHead.GDModel == GDModelEnum.ModelGD412)
					{
						flagNeedDownload = !(plc_id_var == miPlcId) || plc_ver_var < decPLCVersion | GDAppMain.UserForceDownload;
					}
					else
					{
						flagNeedDownload = !(plc_id_var == miPlcId) | GDAppMain.UserForceDownload;
					}
					if (GDAppMain.UserForceDownload)
					{
						GDAppMain.UserForceDownload = false;
					}
					if (!flagNeedDownload)
					{
						// Without firmware, the bar drops the firmware's share so that it still
						// ends full.
						progressBar.Maximum -= GDConst.FirmwareLen;
					}
					nStep = 0x3e8;
					SendNextStep();
				}
			}
			else
			{
				// An acknowledgement is the fixed 8-byte sequence checked below; until 8 bytes are
				// in, the code keeps waiting. Any other first 8 bytes are ignored and left to the
				// retry timer.
				if (byRecvList.Count < 8)
					return;
				if (!(byRecvList[0] == 0x53) |
				    !(byRecvList[1] == 0x75) |
				    !(byRecvList[2] == 0x63) |
				    !(byRecvList[3] == 0x63) |
				    !(byRecvList[4] == 0x65) |
				    !(byRecvList[5] == 0x73) |
				    !(byRecvList[6] == 0x73) | 
				    !(byRecvList[7] == 0x21))
					return;
				timerRetry.Enabled = false;
				SendNextStep();
			}
		}
		
		/// <summary>
		/// Advances the state machine after an acknowledgement. The ifs are checked in order within
		/// one call, so a block that sets a later step falls through into it: after the last
		/// firmware packet the step becomes 0xfa1, and the first project packet is built at once.
		/// Every path but step 0x2329 ends by writing bySendList and making nStep odd.
		/// </summary>
		private void SendNextStep()
		{
			if (nStep == 0x3e8)
			{
				if (flagNeedDownload)
				{
					bySendList.Clear();
					bySendList.AddRange(BuildFirmwareStartCmd());
					// Firmware packets start at GDConst.FirmwareOffset; project data starts at
					// address 0.
					miAddress = GDConst.FirmwareOffset;
					miDataIndex = 0;
					nStep = 0x7d0;
				}
				else
				{
					bySendList.Clear();
					bySendList.AddRange(BuildUserDataStartCmd());
					miAddress = 0;
					miDataIndex = 0;
					nStep = 0xfa0;
				}
				lblStatus.Text = strStatusStart;
			}
			if (nStep == 0x7d1)
			{
				if (flagNeedDownload)
				{
					bySendList.Clear();
					bySendList.AddRange(BuildFirmwarePacket());
					if (bySendList.Count != 0)
					{
						// Each firmware packet holds 128 bytes, so the bar advances by 128.
						progressBar.Value += 128;
						nStep = 0x7d0;
					}
					else
					{
						miAddress = 0;
						miDataIndex = 0;
						nStep = 0xfa1;
					}
					lblStatus.Text = strStatusSending;
				}
			}
			if (nStep == 0xfa1)
			{
				int fragmentLen = 0;
				bySendList.Clear();
				bySendList.AddRange(BuildUserDataPacket(out fragmentLen));
				if (bySendList.Count != 0)
				{
					progressBar.Value += fragmentLen;
					nStep = 0xfa0;
				}
				else
				{
					// Either a pending clock update or the ini flag adds the set-time step before
					// the finish command; the clock flag is then cleared.
					if (GDAppMain.UpdateGDTimeFromPC | flagNeedParamPC)
					{
						nStep = 0x1771;
						GDAppMain.UpdateGDTimeFromPC = false;
					}
					else
					{
						nStep = 0x1f41;
					}
				}
				lblStatus.Text = strStatusSending;
			}
			if (nStep == 0x1771)
			{
				bySendList.Clear();
				bySendList.AddRange(BuildSetTimeCmd());
				nStep = 0x1f40;
			}
			if (nStep == 0x1f41)
			{
				bySendList.Clear();
				bySendList.AddRange(BuildFinishCmd());
				nStep = 0x2328;
			}
			// Reached on the acknowledgement of the finish command: the download is complete and
			// the form closes with OK.
			if (nStep == 0x2329)
			{
				nStep = 0;
				UserSerialPort.RtsEnable = false;
				try
				{
					UserSerialPort.Close();
				}
				catch (System.Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
				timerMain.Enabled = false;
				DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				// The odd step marks the frame as sent; DataReceived calls back here once it is
				// acknowledged.
				nStep++;
				byRecvList.Clear();
				miRecvCount = 0;
				try
				{
					UserSerialPort.Write(bySendList.ToArray(), 0, bySendList.Count);
				}
				catch (System.Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
				miRetryCount = 0;
				timerRetry.Enabled = true;
			}
		}
		#endregion
		private List<byte> BuildHandshakeCmd()
		{
			byte[] real_bytes = new byte[] { 0x52 };
			return BuildFrame(real_bytes, 1);
		}
		
		private List<byte> BuildFirmwareStartCmd()
		{
			byte[] byte_var = new byte[] { 0x41 };
			return BuildFrame(byte_var, 1);
		}
		
		private List<byte> BuildUserDataStartCmd()
		{
			byte[] byte_var = new byte[] { 0x55 };
			return BuildFrame(byte_var, 1);
		}
		
		/// <summary>
		/// Returns the next 128 firmware bytes, keyed and framed with a 131-byte payload. Once the
		/// image is exhausted it returns an empty list, which SendNextStep takes as the end of the
		/// firmware.
		/// </summary>
		private List<byte> BuildFirmwarePacket()
		{
			List<byte> list1 = new List<byte>();
			if (miDataIndex < GDConst.FirmwareLen)
			{ 
				for (int i = 0; i < 128; i++)
				{
					list1.Add((byte)(aByFirmwareData[miDataIndex++] ^ sessionKey[i % 8]));
				}
				return BuildFrame(AddPacketHeader(list1.ToArray(), 1), 0x83);
			}
			else
			{
				list1.Clear();
				return list1;
			}
		}

		/// <summary>
		/// Works like BuildFirmwarePacket on the project buffer, but the last packet may be short.
		/// ld_len is the next byte's position counted from 1. After byte 128 the check breaks with
		/// ld_len at 129, so fragmentLen is 128; a 50-byte tail ends the loop with ld_len 51 and
		/// fragmentLen 50.
		/// </summary>
		private List<byte> BuildUserDataPacket(out int fragmentLen)
		{
			List<byte> list1 = new List<byte>();
			if  (miDataIndex < GDVar.UserPrjDataLen)
			{
				int ld_len = 1;
				while (miDataIndex < GDVar.UserPrjDataLen)
				{
					list1.Add((byte)(GDVar.DataBuf[miDataIndex++] ^ sessionKey[(ld_len - 1) % 8]));
					if (ld_len++ >= 128)
						break;
				}
				fragmentLen = ld_len - 1;
				return BuildFrame(AddPacketHeader(list1.ToArray(), 2), ((ld_len - 1) + 3));
			}
			else
			{
				fragmentLen = 0;
				list1.Clear();
				return list1;
			}
		}
		
		/// <summary>
		/// Prepends a type byte (70 for firmware, 71 for project data, 67 otherwise, with the
		/// address reset to 0) and then miAddress, high byte first. It then advances miAddress by
		/// 128 whatever the data length.
		/// </summary>
		private byte[] AddPacketHeader(byte[] bbyte, int cmdtype)
		{
			byte lbyte_header;
			switch (cmdtype)
			{
				case 1:
					lbyte_header = 70;
					break;
				case 2:
					lbyte_header = 71;
					break;
				default:
					lbyte_header = 67;
					miAddress = 0;
					break;
			}
			List<byte> lb_list = new List<byte>();
			lb_list.Add(lbyte_header);
			lb_list.Add((byte)((miAddress >> 8) & 0xff));
			lb_list.Add((byte)(miAddress & 0xff));
			for (int i = 0; i < bbyte.Length; i++)
			{
				lb_list.Add(bbyte[i]);
			}
			miAddress += 128;
			return lb_list.ToArray();
		}
		private List<byte> BuildFinishCmd()
		{
			byte[] real_bytes = new byte[] { 0x64 };
			return BuildFrame(real_bytes, 1);
		}
		
		/// <summary>
		/// Sends the current local time as seconds since the start of 2010, four bytes high first,
		/// after three fixed bytes and closed by a checksum. It skips BuildFrame, so it has no
		/// length or percent byte.
		/// </summary>
		private List<byte> BuildSetTimeCmd()
		{
			DateTime n = System.DateTime.Now;
			uint ltime = GetSecondsSince2010(n.Year, n.Month, n.Day, n.Hour, n.Minute, n.Second);
			List<byte> lb_list = new List<byte>();
			lb_list.Add(0x06);
			lb_list.Add(0x3a);
			lb_list.Add(0x54);
			lb_list.Add((byte)(ltime >> 0x18));
			lb_list.Add((byte)(ltime >> 0x10));
			lb_list.Add((byte)(ltime >> 8));
			lb_list.Add((byte)(ltime & 0xff));
			lb_list.Add(CalcChecksum(lb_list.ToArray(), lb_list.Count));
			return lb_list;
		}
		private bool IsLeapYear(int miYear)
		{
			bool flag;
			if (miYear % 4 == 0)
			{
				if (miYear % 100 == 0)
				{
					if (miYear % 400 == 0)
						flag = true;
					else
						flag = false;
				}
				else
					flag = true;
			}
			else
				flag = false;
			return flag;
		}
		/// <summary>
		/// Counts seconds from 2010-01-01 00:00:00; years outside 2010 to 2099 show a message and
		/// count as 2014. Each whole year adds 31622400 or 31536000 seconds (366 or 365 days). For
		/// 2012-03-01 00:00:00 that is 2 × 31536000 plus 60 days (31 + 29) × 86400, which gives
		/// 68256000.
		/// </summary>
		private uint GetSecondsSince2010(int year, int mon, int day, int hour, int min, int sec)
		{
			uint secs = 0;
			if ((year < 2010) || (year > 2099))
			{
				MessageBox.Show("下载工程时修改时钟第一参数超出了正常范围，本次写入新的12位MCU序列号！");
				year = 2014;
			}
			for (int i = 2010; i < year; i++)
			{
				if (this.IsLeapYear(i))
				{
					secs += 0x1e1f100;
				}
				else
				{
					secs += 0x1e13380;
				}
			}
			for (byte j = 0; j < (mon - 1); j++)
			{
				secs += (uint)(daysInMonth[j] * 86400);
				if (this.IsLeapYear(year) && (j == 1))
				{
					secs += 86400;
				}
			}
			secs += (uint)((day - 1) * 86400);
			secs += (uint)(hour * 3600);
			secs += (uint)(min * 60);
			secs += (uint)sec;
			return secs;
		}
		
		/// <summary>
		/// Frames a payload as len + 1, the progress percent, the payload bytes, and a checksum
		/// over the first len + 2 bytes. Callers pass len equal to the payload length, so the
		/// checksum covers every byte before it.
		/// </summary>
		private List<byte> BuildFrame(byte[] output_bytes, int len)
		{
			// Integer percent of the bar at the moment the frame is built.
			byte percent = (byte)((progressBar.Value * 100) / progressBar.Maximum);
			List<byte> byList = new List<byte>();
			byList.Add((byte)(len + 1));
			byList.Add(percent);
			for (int i = 0; i < output_bytes.Length; i++)
			{
				byList.Add(output_bytes[i]);
			}
			byList.Add(CalcChecksum(byList.ToArray(), len + 2));
			return byList;
		}
		
		/// <summary>
		/// Returns the byte that brings the sum of the first mils_len bytes to 0 modulo 256; for
		/// example, 0x02, 0x00, 0x52 sum to 0x54 and give 0xAC.
		/// </summary>
		private byte CalcChecksum(byte[] bbyte, int mils_len)
		{
			int lsum_val = 0;
			for (int i = 0; i < mils_len; i++)
			{
				lsum_val += bbyte[i];
			}
			return (byte)((0x100 - lsum_val) & 0xff);
		}

		/// <summary>
		/// Checks that the last of len bytes equals the checksum of the bytes before it.
		/// </summary>
		private bool VerifyChecksum(byte[] bbyte, int len)
		{
			return CalcChecksum(bbyte, len - 1) == bbyte[len - 1];
		}

		#region UI_Designer_Settings
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer variables
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Button btnCancel;
		public System.IO.Ports.SerialPort UserSerialPort;
		private System.Windows.Forms.Timer timerMain;
		private System.Windows.Forms.Timer timerRetry;

		/// <summary>
		/// progressBar starts at Maximum 0x1b000, which the download stages reduce. timerRetry's
		/// 5000 ms interval sets how long each sent frame waits for a reply.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDownload));
			this.lblStatus = new System.Windows.Forms.Label();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.btnCancel = new System.Windows.Forms.Button();
			this.UserSerialPort = new System.IO.Ports.SerialPort(this.components);
			this.timerMain = new System.Windows.Forms.Timer(this.components);
			this.timerRetry = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new System.Drawing.Point(29, 11);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(95, 12);
			this.lblStatus.TabIndex = 2;
			this.lblStatus.Text = "系统初始化  0%";
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(29, 35);
			this.progressBar.MarqueeAnimationSpeed = 0;
			this.progressBar.Maximum = 0x1b000;
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(435, 20);
			this.progressBar.Step = 128;
			this.progressBar.TabIndex = 1;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(209, 71);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// UserSerialPort
			// 
			this.UserSerialPort.BaudRate = 0xe100;
			this.UserSerialPort.ReadTimeout = 1000;
			this.UserSerialPort.RtsEnable = true;
			this.UserSerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.UserSerialPort_DataReceived);
			// 
			// timerMain
			// 
			this.timerMain.Interval = 10;
			this.timerMain.Tag = "0";
			this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
			// 
			// timerRetry
			// 
			this.timerRetry.Interval = 5000;
			this.timerRetry.Tag = "0";
			this.timerRetry.Tick += new System.EventHandler(this.timerRetry_Tick);
			// 
			// FormDownload
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(492, 102);
			this.ControlBox = false;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.lblStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDownload";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "0";
			this.Text = "触摸屏数据下载";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FormDownload_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
