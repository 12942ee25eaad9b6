/*
 * Saves the open project as one fixed-size binary image, with SaveProject as the only method. It
 * asks for a file name on the first save, then writes three variable-length blocks into the shared
 * deviceBuffer: header settings at 1341, pages with their units and then alarms at 1892, and each
 * block's length at fixed offsets. Both blocks are XORed with an 11-byte key taken from bytes
 * 20..41 of the same buffer, and two checksum bytes are added at the end. The whole buffer is then
 * written to CurrentFileName. Offsets only move forward through num, so the order of writes is the
 * file layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using WeifenLuo.WinFormsUI.Docking;
using Fenmeria.GDPro.Source;

namespace Fenmeria.GDPro
{
	public partial class GDAppMain : Form
	{
		/// <summary>
		/// Event handler for the save command. Each call rebuilds the data regions of deviceBuffer
		/// and writes the entire buffer. Any exception is caught and shown in a message box.
		/// Encoding finishes before the file is opened, so a failure while encoding leaves the file
		/// on disk unchanged.
		/// </summary>
		private void SaveProject(object sender, EventArgs e)
		{
			// Set only when this call picked the file name. It controls the window title update
			// and the success message shown after the write.
			bool firstSave = false;
			try
			{
				// An empty CurrentFileName means the project has no file yet, so the user is asked
				// for a path. Later saves skip the dialog and overwrite the same file without
				// asking.
				if (this.CurrentFileName == string.Empty)
				{
					this.SaveProjectDialog.InitialDirectory = Properties.Settings.Default.DirectoryPath;
					// Cancelling returns before anything is changed: no settings, no buffer bytes
					// and no file.
					if (this.SaveProjectDialog.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					this.CurrentFileName = this.SaveProjectDialog.FileName;
					// The folder part is everything before the last separator and is remembered
					// for the next dialog. If the name had no separator, LastIndexOf would return
					// -1 and Substring would throw, and the outer catch would report it.
					int length = this.CurrentFileName.LastIndexOf(Path.DirectorySeparatorChar);
					Properties.Settings.Default.DirectoryPath = this.CurrentFileName.Substring(0, length);
					Properties.Settings.Default.Save();
					// After a failed load, the whole buffer is refilled with random bytes before
					// anything is written. This also replaces bytes 20..41, which the key below is
					// built from. The flag is cleared so later saves keep those bytes.
					if (this.LoadFailed)
					{
						new RNGCryptoServiceProvider().GetBytes(this.deviceBuffer);
						this.LoadFailed = false;
					}
					firstSave = true;
				}
				// Builds the 11-byte XOR key from two runs of the buffer: key[i] = buf[20+i] ^
				// buf[31+i]. For example, 0x5A and 0x0F give 0x55. This must run after the
				// possible random refill so the key matches the bytes that get saved. Nothing
				// below writes to 20..41, so the key source stays in the image.
				for (int i = 0; i < 11; i++)
				{
					this.commandBuffer[i] = (byte)(this.deviceBuffer[20 + i] ^ this.deviceBuffer[20 + i + 11]);
				}
				this.deviceBuffer[361] = 12;
				this.deviceBuffer[520] = (byte)GDHead.GDModel;
				this.deviceBuffer[521] = (byte)GDHead.PLCType;
				// The header block starts at 1341. Each write advances num, so the byte order
				// below is the stored layout.
				int num = 1341;
				this.deviceBuffer[num++] = GDHead.GDStation;
				this.deviceBuffer[num++] = (byte)GDHead.Baudrate;
				this.deviceBuffer[num++] = (byte)GDHead.DataBits;
				this.deviceBuffer[num++] = (byte)GDHead.Parity;
				this.deviceBuffer[num++] = (byte)GDHead.StopBits;
				this.deviceBuffer[num++] = FormDateTime.UpdateGDTimeToPLC;
				this.deviceBuffer[num++] = FormDateTime.UpdateTimeCtrlReg.Station;
				this.deviceBuffer[num++] = FormDateTime.UpdateTimeCtrlReg.RegType;
				// Register numbers are split into two bytes, low byte first. RegNo 0x1234 is
				// stored as 0x34 and then 0x12.
				this.deviceBuffer[num++] = (byte)(FormDateTime.UpdateTimeCtrlReg.RegNo & 255);
				this.deviceBuffer[num++] = (byte)(FormDateTime.UpdateTimeCtrlReg.RegNo >> 8);
				this.deviceBuffer[num++] = GDHead.HomePageNo;
				// Stores the last six decimal digits of Password, one digit per byte, most
				// significant first. 123456 gives 1,2,3,4,5,6. 1234567 loses its leading 1 to the
				// % 1000000 and gives 2,3,4,5,6,7.
				this.deviceBuffer[num++] = (byte)(GDHead.Password % 1000000 / 100000);
				this.deviceBuffer[num++] = (byte)(GDHead.Password % 100000 / 10000);
				this.deviceBuffer[num++] = (byte)(GDHead.Password % 10000 / 1000);
				this.deviceBuffer[num++] = (byte)(GDHead.Password % 1000 / 100);
				this.deviceBuffer[num++] = (byte)(GDHead.Password % 100 / 10);
				this.deviceBuffer[num++] = (byte)(GDHead.Password % 10);
				// Bit 3 (value 8) is always set in the stored byte, whatever InteractCtrlData
				// holds. For example, 0x01 is stored as 0x09.
				this.deviceBuffer[num++] = (byte)(GDHead.InteractCtrlData | 8);
				this.deviceBuffer[num++] = GDHead.InteractCtrlReg.Station;
				this.deviceBuffer[num++] = GDHead.InteractCtrlReg.RegType;
				this.deviceBuffer[num++] = (byte)(GDHead.InteractCtrlReg.RegNo & 255);
				this.deviceBuffer[num++] = (byte)(GDHead.InteractCtrlReg.RegNo >> 8);
				this.deviceBuffer[num++] = GDHead.ScreenSaveTime;
				this.deviceBuffer[num++] = GDHead.ScreenSavePageNo;
				this.deviceBuffer[num++] = GDHead.ScreenCtrlData;
				this.deviceBuffer[num++] = GDHead.ScreenCtrlReg.Station;
				this.deviceBuffer[num++] = GDHead.ScreenCtrlReg.RegType;
				this.deviceBuffer[num++] = (byte)(GDHead.ScreenCtrlReg.RegNo & 255);
				this.deviceBuffer[num++] = (byte)(GDHead.ScreenCtrlReg.RegNo >> 8);
				// Only the two 815 models get the function-key table: a count byte, then one
				// record per key.
				if (GDHead.GDModel == GDModelEnum.ModelGD815 || GDHead.GDModel == GDModelEnum.ModelGD815V)
				{
					this.deviceBuffer[num++] = 10; // 保存10个功能键
					for (int i = 0; i < 10; i++)
					{
						// Each key record holds: a flags byte (bit 0 enabled, bit 6 Encrypt),
						// Func, one extra byte only for SetCoil, SetReg or JumpObj, 4 coil bytes,
						// 4 register bytes, 4 SetValue bytes and PageNo. That is 16 bytes, or 15
						// bytes for any other Func.
						byte b = 0;
						if (GDVar.HFKey[i].KeyEnabled) b |= 0x01;
						if (GDVar.HFKey[i].Encrypt) b |= 0x40;
						this.deviceBuffer[num++] = b;
						this.deviceBuffer[num++] = (byte)GDVar.HFKey[i].Func;
						switch (GDVar.HFKey[i].Func)
                        {
							case KeyFunctionEnum.SetCoil:
                                {
									this.deviceBuffer[num++] = (byte)GDVar.HFKey[i].SetMode;
                                    break;
                                }
							case KeyFunctionEnum.SetReg:
                                {
									this.deviceBuffer[num++] = 0; // 占位
									break;
								}
							case KeyFunctionEnum.JumpObj:
								{
									this.deviceBuffer[num++] = (byte)GDVar.HFKey[i].JumpTarget;
									break;
								}
							default:
								break;
                        }
						this.deviceBuffer[num++] = GDVar.HFKey[i].Coil.Station;
						this.deviceBuffer[num++] = GDVar.HFKey[i].Coil.CoilType;
						this.deviceBuffer[num++] = (byte)(GDVar.HFKey[i].Coil.CoilNo & 255);
						this.deviceBuffer[num++] = (byte)(GDVar.HFKey[i].Coil.CoilNo >> 8);
						this.deviceBuffer[num++] = GDVar.HFKey[i].Reg.Station;
						this.deviceBuffer[num++] = GDVar.HFKey[i].Reg.RegType;
						this.deviceBuffer[num++] = (byte)(GDVar.HFKey[i].Reg.RegNo & 255);
						this.deviceBuffer[num++] = (byte)(GDVar.HFKey[i].Reg.RegNo >> 8);
						// SetValue is written most significant byte first here. This differs from
						// the little-endian 32-bit fields elsewhere in the file, including
						// SetValue on function-key units.
						this.deviceBuffer[num++] = (byte)(GDVar.HFKey[i].SetValue >> 24);
						this.deviceBuffer[num++] = (byte)(GDVar.HFKey[i].SetValue >> 16);
						this.deviceBuffer[num++] = (byte)(GDVar.HFKey[i].SetValue >> 8);
						this.deviceBuffer[num++] = (byte)(GDVar.HFKey[i].SetValue);
						this.deviceBuffer[num++] = (byte)(GDVar.HFKey[i].PageNo);
					}
				}
				// Only the 815V model appends two voice configuration bytes and the maker text.
				if (GDHead.GDModel == GDModelEnum.ModelGD815V)
				{
					this.deviceBuffer[num++] = GDVar.VoiceConfigBuf[0];
					this.deviceBuffer[num++] = GDVar.VoiceConfigBuf[1];
					// The loop runs over the whole padded string. The text takes at least 30
					// characters (60 bytes), and more if MakerInfoStr is longer.
					string text = GDVar.MakerInfoStr.PadRight(30, ' ');
					for (int i = 0; i < text.Length; i++)
					{
						// Every character is stored as two bytes, low byte first. The 'ÿ' mask
						// (0xFF) keeps the low 8 bits.
						this.deviceBuffer[num++] = (byte)(text[i] & 'ÿ');
						this.deviceBuffer[num++] = (byte)(text[i] >> 8);
					}
				}
				// Header length is the number of bytes written from 1341 onward. It is stored as
				// 16 bits at 702..703 and is also the exact count XORed below.
				int headLength = num - 1341;
				this.deviceBuffer[702] = (byte)(headLength & 255);
				this.deviceBuffer[703] = (byte)(headLength >> 8);
				// The page block starts at 1892. Its first byte is reserved for the page count,
				// which is only known after the walk, so it is filled in at the end.
				num = 1892;
				int pageCountIndex = num++;
				PageRec pageRec = new PageRec();
				// Pages form a chain from PageArray[0] through NextPage, and the loop stops at the
				// first null. The page count is a byte, so 256 pages would store 0.
				pageRec = GDAppMain.PageArray[0];
				byte pageCount = 0;
				while (pageRec != null)
				{
					this.deviceBuffer[num++] = (byte)pageRec.PageNo;
					this.deviceBuffer[num++] = (byte)pageRec.PrevPageNo;
					this.deviceBuffer[num++] = (byte)pageRec.NextPageNo;
					// Padding and then copying exactly 30 characters gives a fixed 60-byte
					// description. Characters past 30 are dropped.
					string text = pageRec.PageDescription.PadRight(30, ' ');
					for (int i = 0; i < 30; i++)
					{
						this.deviceBuffer[num++] = (byte)(text[i] & 'ÿ');
						this.deviceBuffer[num++] = (byte)(text[i] >> 8);
					}
					// Reserves the unit-count byte for this page. It is filled after the unit
					// loop.
					int unitCountIndex = num++;
					LinkedListNode<UnitRec> linkedListNode = pageRec.First;
					byte unitCount = 0;
					while (linkedListNode != null)
					{
						this.deviceBuffer[num++] = (byte)linkedListNode.Value.UnitType;
						// Coordinates are divided by 3 and cast to byte, keeping the low 8 bits. X
						// = 300 is stored as 100.
						this.deviceBuffer[num++] = (byte)(linkedListNode.Value.X / 3);
						this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Y / 3);
						// Every unit type below writes one flag byte after the common three bytes.
						// The meaning of a bit depends on the type: bit 4 is the woman voicer for
						// text and lamp units, but the signed flag for register, bar and trend
						// units.
						byte b4 = 0;
						switch (linkedListNode.Value.UnitType)
						{
							case UnitTypeEnum.UnitText:
								{
									b4 |= (linkedListNode.Value.InverseFlag ? (byte)1 : (byte)0);
									b4 |= (linkedListNode.Value.DoubleFlag ? (byte)2 : (byte)0);
									this.deviceBuffer[num++] = b4;
									text = linkedListNode.Value.TextContent.PadRight(30, ' ');
									for (int i = 0; i < 30; i++)
									{
										this.deviceBuffer[num++] = (byte)(text[i] & 'ÿ');
										this.deviceBuffer[num++] = (byte)(text[i] >> 8);
									}
									break;
								}
							case UnitTypeEnum.UnitVarText:
								{
									b4 |= (linkedListNode.Value.InverseFlag ? (byte)1 : (byte)0);
									b4 |= (linkedListNode.Value.DoubleFlag ? (byte)2 : (byte)0);
									b4 |= ((linkedListNode.Value.Voicer == VoicerEnum.VoicerWoman) ? (byte)16 : (byte)0);
									b4 |= (linkedListNode.Value.HiddenWhenUseVoice ? (byte)32 : (byte)0);
									b4 |= (linkedListNode.Value.UseUnitVoice ? (byte)64 : (byte)0);
									this.deviceBuffer[num++] = b4;
									this.deviceBuffer[num++] = linkedListNode.Value.Reg.Station;
									this.deviceBuffer[num++] = linkedListNode.Value.Reg.RegType;
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Reg.RegNo & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Reg.RegNo >> 8);
									this.deviceBuffer[num++] = (byte)linkedListNode.Value.DispMode;
									this.deviceBuffer[num++] = linkedListNode.Value.TextNum;
									int num5 = 0;
									// Finds the largest value of Length plus
									// UserData.SBCNumInString over the TextNum strings. It is
									// stored as one byte ahead of the strings. For example,
									// strings scoring 4 and 7 give 7.
									for (int i = 0; i < (int)linkedListNode.Value.TextNum; i++)
									{
										int num6 = linkedListNode.Value.TextContentArray[i].Length + UserData.SBCNumInString(linkedListNode.Value.TextContentArray[i]);
										if (num5 < num6)
										{
											num5 = num6;
										}
									}
									this.deviceBuffer[num++] = (byte)num5;
									// Each of the TextNum strings takes a fixed 60 bytes.
									for (int i = 0; i < (int)linkedListNode.Value.TextNum; i++)
									{
										text = linkedListNode.Value.TextContentArray[i].PadRight(30, ' ');
										for (int j = 0; j < 30; j++)
										{
											this.deviceBuffer[num++] = (byte)(text[j] & 'ÿ');
											this.deviceBuffer[num++] = (byte)(text[j] >> 8);
										}
									}
									break;
								}
							case UnitTypeEnum.UnitFontText:
								{
									b4 |= (linkedListNode.Value.InverseFlag ? (byte)1 : (byte)0);
									this.deviceBuffer[num++] = b4;
									text = linkedListNode.Value.TextContent.PadRight(30, ' ');
									for (int i = 0; i < 30; i++)
									{
										this.deviceBuffer[num++] = (byte)(text[i] & 'ÿ');
										this.deviceBuffer[num++] = (byte)(text[i] >> 8);
									}
									text = linkedListNode.Value.FFont.Name.PadRight(30, ' ');
									// The font name loops over text.Length, so it takes 60 bytes
									// or more if the name is longer than 30 characters.
									for (int i = 0; i < text.Length; i++)
									{
										this.deviceBuffer[num++] = (byte)(text[i] & 'ÿ');
										this.deviceBuffer[num++] = (byte)(text[i] >> 8);
									}
									// The point size is truncated to a whole byte, so 10.5 is
									// stored as 10. Style is the FontStyle flags as a byte.
									this.deviceBuffer[num++] = (byte)linkedListNode.Value.FFont.SizeInPoints;
									this.deviceBuffer[num++] = (byte)linkedListNode.Value.FFont.Style;
									break;
								}
							case UnitTypeEnum.UnitVarFontText:
								{
									b4 |= (linkedListNode.Value.InverseFlag ? (byte)1 : (byte)0);
									b4 |= ((linkedListNode.Value.Voicer == VoicerEnum.VoicerWoman) ? (byte)16 : (byte)0);
									b4 |= (linkedListNode.Value.UseUnitVoice ? (byte)64 : (byte)0);
									this.deviceBuffer[num++] = b4;
									this.deviceBuffer[num++] = linkedListNode.Value.Reg.Station;
									this.deviceBuffer[num++] = linkedListNode.Value.Reg.RegType;
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Reg.RegNo & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Reg.RegNo >> 8);
									this.deviceBuffer[num++] = (byte)linkedListNode.Value.DispMode;
									this.deviceBuffer[num++] = linkedListNode.Value.TextNum;
									for (int i = 0; i < (int)linkedListNode.Value.TextNum; i++)
									{
										text = linkedListNode.Value.TextContentArray[i].PadRight(30, ' ');
										for (int j = 0; j < 30; j++)
										{
											this.deviceBuffer[num++] = (byte)(text[j] & 'ÿ');
											this.deviceBuffer[num++] = (byte)(text[j] >> 8);
										}
									}
									text = linkedListNode.Value.FFont.Name.PadRight(30, ' ');
									for (int i = 0; i < text.Length; i++)
									{
										this.deviceBuffer[num++] = (byte)(text[i] & 'ÿ');
										this.deviceBuffer[num++] = (byte)(text[i] >> 8);
									}
									this.deviceBuffer[num++] = (byte)linkedListNode.Value.FFont.SizeInPoints;
									this.deviceBuffer[num++] = (byte)linkedListNode.Value.FFont.Style;
									int num7 = 0;
									for (int i = 0; i < (int)linkedListNode.Value.TextNum; i++)
									{
										int num8 = linkedListNode.Value.TextContentArray[i].Length + UserData.SBCNumInString(linkedListNode.Value.TextContentArray[i]);
										if (num7 < num8)
										{
											num7 = num8;
										}
									}
									// Width derived from font size and the longest string. For 12
									// pt and a longest value of 10: 12*4/3 = 16, then /2 = 8, *10
									// = 80, /3 = 26.67, stored as 26.
									int num9 = (int)((float)linkedListNode.Value.FFont.SizeInPoints * 4f / 3f / 2f * (float)num7 / 3f);
									this.deviceBuffer[num++] = (byte)(num9 & 255);
									this.deviceBuffer[num++] = (byte)(num9 >> 8);
									// Height from the font size alone. 12 pt gives 12*4/3/3 =
									// 5.33, stored as 5.
									int num10 = (int)((float)linkedListNode.Value.FFont.SizeInPoints * 4f / 3f / 3f);
									this.deviceBuffer[num++] = (byte)(num10 & 255);
									this.deviceBuffer[num++] = (byte)(num10 >> 8);
									break;
								}
							case UnitTypeEnum.UnitASCIIText:
								{
									b4 |= (linkedListNode.Value.InverseFlag ? (byte)1 : (byte)0);
									b4 |= (linkedListNode.Value.DoubleFlag ? (byte)2 : (byte)0);
									this.deviceBuffer[num++] = b4;
									this.deviceBuffer[num++] = linkedListNode.Value.Reg.Station;
									this.deviceBuffer[num++] = linkedListNode.Value.Reg.RegType;
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Reg.RegNo & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Reg.RegNo >> 8);
									this.deviceBuffer[num++] = linkedListNode.Value.RegNum;
									this.deviceBuffer[num++] = linkedListNode.Value.CharNum;
									break;
								}
							case UnitTypeEnum.UnitLamp:
								{
									b4 |= (linkedListNode.Value.InverseFlag ? (byte)1 : (byte)0);
									b4 |= (linkedListNode.Value.DoubleFlag ? (byte)2 : (byte)0);
									b4 |= ((linkedListNode.Value.Voicer == VoicerEnum.VoicerWoman) ? (byte)16 : (byte)0);
									b4 |= (linkedListNode.Value.HiddenWhenUseVoice ? (byte)32 : (byte)0);
									b4 |= (linkedListNode.Value.UseUnitVoice ? (byte)64 : (byte)0);
									b4 |= (linkedListNode.Value.UseLampText ? (byte)128 : (byte)0);
									this.deviceBuffer[num++] = b4;
									this.deviceBuffer[num++] = linkedListNode.Value.Coil.Station;
									this.deviceBuffer[num++] = linkedListNode.Value.Coil.CoilType;
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Coil.CoilNo & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Coil.CoilNo >> 8);
									this.deviceBuffer[num++] = (byte)linkedListNode.Value.LampType;
									// The ON and OFF texts are each padded to 20 characters and
									// written in full, giving at least 40 bytes each.
									text = linkedListNode.Value.LampONContent.PadRight(20, ' ');
									for (int i = 0; i < text.Length; i++)
									{
										this.deviceBuffer[num++] = (byte)(text[i] & 'ÿ');
										this.deviceBuffer[num++] = (byte)(text[i] >> 8);
									}
									text = linkedListNode.Value.LampOFFContent.PadRight(20, ' ');
									for (int i = 0; i < text.Length; i++)
									{
										this.deviceBuffer[num++] = (byte)(text[i] & 'ÿ');
										this.deviceBuffer[num++] = (byte)(text[i] >> 8);
									}
									break;
								}
							case UnitTypeEnum.UnitReg:
								{
									b4 |= (linkedListNode.Value.InverseFlag ? (byte)1 : (byte)0);
									b4 |= (linkedListNode.Value.DoubleFlag ? (byte)2 : (byte)0);
									b4 |= (linkedListNode.Value.Prev_0_Flag ? (byte)4 : (byte)0);
									b4 |= (linkedListNode.Value.CanSetFlag ? (byte)8 : (byte)0);
									// Bit 4 is set when the value is signed, which is the inverse
									// of UnSigned.
									b4 |= (!linkedListNode.Value.UnSigned ? (byte)16 : (byte)0);
									b4 |= (linkedListNode.Value.UseLimitation ? (byte)32 : (byte)0);
									b4 |= (linkedListNode.Value.EncryptFlag ? (byte)64 : (byte)0);
									b4 |= (linkedListNode.Value.FloatFlag ? (byte)128 : (byte)0);
									this.deviceBuffer[num++] = b4;
									this.deviceBuffer[num++] = linkedListNode.Value.Reg.Station;
									this.deviceBuffer[num++] = linkedListNode.Value.Reg.RegType;
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Reg.RegNo & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Reg.RegNo >> 8);
									this.deviceBuffer[num++] = linkedListNode.Value.RegNum;
									this.deviceBuffer[num++] = (byte)linkedListNode.Value.DispMode;
									this.deviceBuffer[num++] = linkedListNode.Value.DigitsNum;
									this.deviceBuffer[num++] = linkedListNode.Value.DecimalDigitsNum;
									// The limits are 32-bit values stored low byte first.
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.MaxLimitation & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.MaxLimitation >> 8);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.MaxLimitation >> 16);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.MaxLimitation >> 24);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.MinLimitation & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.MinLimitation >> 8);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.MinLimitation >> 16);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.MinLimitation >> 24);
									break;
								}
							// Bar and trend records share the same layout up to FullValue. A bar
							// then adds one direction byte, and a trend adds SamplePoints and a
							// 16-bit SamplePeriod.
							case UnitTypeEnum.UnitBar:
								{
									b4 |= (!linkedListNode.Value.UnSigned ? (byte)16 : (byte)0);
									b4 |= (linkedListNode.Value.FloatFlag ? (byte)128 : (byte)0);
									this.deviceBuffer[num++] = b4;
									this.deviceBuffer[num++] = linkedListNode.Value.Reg.Station;
									this.deviceBuffer[num++] = linkedListNode.Value.Reg.RegType;
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Reg.RegNo & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Reg.RegNo >> 8);
									this.deviceBuffer[num++] = linkedListNode.Value.RegNum;
									this.deviceBuffer[num++] = (byte)linkedListNode.Value.DispMode;
									this.deviceBuffer[num++] = linkedListNode.Value.DecimalDigitsNum;
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Width & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Width >> 8);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Height & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Height >> 8);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.ZeroValue & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.ZeroValue >> 8);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.ZeroValue >> 16);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.ZeroValue >> 24);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.FullValue & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.FullValue >> 8);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.FullValue >> 16);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.FullValue >> 24);
									this.deviceBuffer[num++] = linkedListNode.Value.BarDirection;
									break;
								}
							case UnitTypeEnum.UnitTrend:
								{
									b4 |= (!linkedListNode.Value.UnSigned ? (byte)16 : (byte)0);
									b4 |= (linkedListNode.Value.FloatFlag ? (byte)128 : (byte)0);
									this.deviceBuffer[num++] = b4;
									this.deviceBuffer[num++] = linkedListNode.Value.Reg.Station;
									this.deviceBuffer[num++] = linkedListNode.Value.Reg.RegType;
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Reg.RegNo & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Reg.RegNo >> 8);
									this.deviceBuffer[num++] = linkedListNode.Value.RegNum;
									this.deviceBuffer[num++] = (byte)linkedListNode.Value.DispMode;
									this.deviceBuffer[num++] = linkedListNode.Value.DecimalDigitsNum;
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Width & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Width >> 8);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Height & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Height >> 8);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.ZeroValue & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.ZeroValue >> 8);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.ZeroValue >> 16);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.ZeroValue >> 24);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.FullValue & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.FullValue >> 8);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.FullValue >> 16);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.FullValue >> 24);
									this.deviceBuffer[num++] = linkedListNode.Value.SamplePoints;
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.SamplePeriod & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.SamplePeriod >> 8);
									break;
								}
							case UnitTypeEnum.UnitPic:
								{
									// Picture units write a flag byte that is always 0, since no
									// bits are set for this type.
									this.deviceBuffer[num++] = b4;
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Width & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Width >> 8);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Height & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Height >> 8);
									try
									{
										// Renders MyPic onto a canvas of Width/3 by Height/3 at
										// the origin. Parts outside the canvas are clipped, and
										// the canvas is saved as BMP bytes.
										Bitmap bitmap = new Bitmap(linkedListNode.Value.Width / 3, linkedListNode.Value.Height / 3);
										Graphics graphics = Graphics.FromImage(bitmap);
										graphics.DrawImage(linkedListNode.Value.MyPic, 0, 0);
										graphics.Dispose();
										MemoryStream memoryStream = new MemoryStream();
										bitmap.Save(memoryStream, ImageFormat.Bmp);
										bitmap.Dispose();
										int num11 = (int)memoryStream.Length;
										byte[] array = new byte[num11];
										array = memoryStream.ToArray();
										memoryStream.Close();
										memoryStream.Dispose();
										// Stores the BMP byte count as 32 bits, low byte first,
										// followed by the raw BMP bytes. This is the only unit
										// whose size depends on image content.
										this.deviceBuffer[num++] = (byte)(num11 & 255);
										this.deviceBuffer[num++] = (byte)(num11 >> 8);
										this.deviceBuffer[num++] = (byte)(num11 >> 16);
										this.deviceBuffer[num++] = (byte)(num11 >> 24);
										for (int i = 0; i < num11; i++)
										{
											this.deviceBuffer[num++] = array[i];
										}
									}
									catch (Exception)
									{
										// The rethrown exception reaches the outer catch, which
										// shows its message. No file is written in that case.
										throw;
									}
									break;
								}
							case UnitTypeEnum.UnitFuncKey:
								{
									b4 |= (linkedListNode.Value.InverseFlag ? (byte)1 : (byte)0);
									b4 |= (linkedListNode.Value.DoubleFlag ? (byte)2 : (byte)0);
									b4 |= (linkedListNode.Value.HiddenFlag ? (byte)4 : (byte)0);
									b4 |= (linkedListNode.Value.WithHand ? (byte)8 : (byte)0);
									b4 |= (linkedListNode.Value.EncryptFlag ? (byte)64 : (byte)0);
									this.deviceBuffer[num++] = b4;
									this.deviceBuffer[num++] = linkedListNode.Value.FuncKeyType;
									this.deviceBuffer[num++] = (byte)linkedListNode.Value.Func;
									switch (linkedListNode.Value.Func)
                                    {
										case KeyFunctionEnum.SetCoil:
											{
												this.deviceBuffer[num++] = (byte)linkedListNode.Value.SetMode;
												break;
											}
										// The function-key unit writes 170 in this slot, where the
										// header key table writes 0.
										case KeyFunctionEnum.SetReg:
											{
												this.deviceBuffer[num++] = 170; // 占位
												break;
											}
										case KeyFunctionEnum.JumpObj:
											{
												this.deviceBuffer[num++] = (byte)linkedListNode.Value.JumpTarget;
												break;
											}
										default:
											break;
                                    }
									this.deviceBuffer[num++] = linkedListNode.Value.Coil.Station;
									this.deviceBuffer[num++] = linkedListNode.Value.Coil.CoilType;
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Coil.CoilNo & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Coil.CoilNo >> 8);
									this.deviceBuffer[num++] = linkedListNode.Value.Reg.Station;
									this.deviceBuffer[num++] = linkedListNode.Value.Reg.RegType;
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Reg.RegNo & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.Reg.RegNo >> 8);
									this.deviceBuffer[num++] = linkedListNode.Value.RegNum;
									// SetValue is stored low byte first here, unlike the header
									// key table.
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.SetValue & 255);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.SetValue >> 8);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.SetValue >> 16);
									this.deviceBuffer[num++] = (byte)(linkedListNode.Value.SetValue >> 24);
									this.deviceBuffer[num++] = linkedListNode.Value.PageNo;
									break;
								}
							// Any other unit type gets only type, X and Y, with no flag byte, but
							// is still counted.
							default:
								break;
						}
						// The unit count is a byte, so it wraps after 255 units on one page.
						unitCount += 1;
						linkedListNode = linkedListNode.Next;
					}
					this.deviceBuffer[unitCountIndex] = unitCount;
					pageCount += 1;
					pageRec = pageRec.NextPage;
				}
				this.deviceBuffer[pageCountIndex] = pageCount;
				// The alarm section follows the last page inside the same block. It holds the
				// count, the voice flag (0xFF or 0), the voicer, the alarm coil, and then AlarmNum
				// texts of a fixed 60 bytes each.
				this.deviceBuffer[num++] = GDHead.AlarmNum;
				this.deviceBuffer[num++] = (GDHead.UseAlarmVoice ? byte.MaxValue : (byte)0);
				this.deviceBuffer[num++] = (byte)GDHead.AlarmVoicer;
				this.deviceBuffer[num++] = GDHead.AlarmCoil.Station;
				this.deviceBuffer[num++] = GDHead.AlarmCoil.CoilType;
				this.deviceBuffer[num++] = (byte)(GDHead.AlarmCoil.CoilNo & 255);
				this.deviceBuffer[num++] = (byte)(GDHead.AlarmCoil.CoilNo >> 8);
				for (int i = 0; i < (int)GDHead.AlarmNum; i++)
				{
					string text2 = GDVar.AlarmList[i].PadRight(30, ' ');
					for (int j = 0; j < 30; j++)
					{
						this.deviceBuffer[num++] = (byte)(text2[j] & 'ÿ');
						this.deviceBuffer[num++] = (byte)(text2[j] >> 8);
					}
				}
				// The block length counts everything from 1892, including the page-count byte and
				// the alarms. It is stored as 32 bits at 846..849.
				int pageDataLength = num - 1892;
				this.deviceBuffer[846] = (byte)(pageDataLength & 255);
				this.deviceBuffer[847] = (byte)(pageDataLength >> 8);
				this.deviceBuffer[848] = (byte)(pageDataLength >> 16);
				this.deviceBuffer[849] = (byte)(pageDataLength >> 24);
				// Only the exact lengths written this time are scrambled, using key[i % 11] from
				// each block's own start. With headLength = 25, for example, key bytes 0..10, 0..10,
				// 0..2 are used. Bytes past the lengths keep whatever the buffer held before.
				for (int i = 0; i < headLength; i++)
				{
					// The XOR runs after both lengths are written. The length fields themselves
					// lie outside both blocks and stay unscrambled.
					this.deviceBuffer[i + 1341] = (byte)(this.deviceBuffer[i + 1341] ^ this.commandBuffer[i % 11]);
				}
				for (int i = 0; i < pageDataLength; i++)
				{
					this.deviceBuffer[i + 1892] = (byte)(this.deviceBuffer[i + 1892] ^ this.commandBuffer[i % 11]);
				}
				int xorSum = 0;
				int byteSum = 0;
				// The checksums cover every byte except the last two, after the XOR. The stored
				// values are the XOR of all bytes and the low byte of their sum. For example,
				// bytes 0x01 and 0x03 give 0x02 and 0x04.
				for (int i = 0; i < 1048576 * GDAppMain.bufferScale - 2; i++)
				{
					xorSum ^= (int)this.deviceBuffer[i];
					byteSum += (int)this.deviceBuffer[i];
				}
				this.deviceBuffer[1048576 * GDAppMain.bufferScale - 2] = (byte)xorSum;
				this.deviceBuffer[1048576 * GDAppMain.bufferScale - 1] = (byte)byteSum;
				// FileMode.Create truncates an existing file, so a larger one keeps no stale bytes
				// past the fixed-size image.
				FileStream fileStream = new FileStream(this.CurrentFileName, FileMode.Create);
				// The full buffer of 1048576 * bufferScale bytes is always written, whatever the
				// size of the content.
				fileStream.Write(this.deviceBuffer, 0, 1048576 * GDAppMain.bufferScale);
				fileStream.Close();
				// The title update and the success message happen only on the first save. Later
				// saves finish silently.
				if (firstSave)
				{
					this.Text = Path.GetFileNameWithoutExtension(this.CurrentFileName) + " - " + MageLan.GetWord(MageLan.TextIndex.GDPro);
					MessageBox.Show(MageLan.GetWord(MageLan.TextIndex.SaveSuccess), MageLan.GetWord(MageLan.TextIndex.Information), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				// Cleared only after the write completes. Any exception above leaves the project
				// marked as unsaved.
				GDVar.bNeedSaveProject = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
