/*
 * Loads a project file into deviceBuffer, checks its size and two trailing checksums, reads model
 * and PLC type, then undoes an XOR over two regions and parses them into GDHead, GDVar,
 * FormDateTime, UserData, PageArray and PageNodeTag. The header region starts at offset 1341 and
 * the user-data region at 1892. Each region has a stored byte length that bounds its XOR and is
 * checked again against how far the read cursor buf_p moved. Multi-byte fields are read with
 * several buf_p++ in one expression; C# evaluates left to right, so the first byte read is the low
 * one unless noted. Fields are written as parsing goes, so a return of 1 part-way leaves earlier
 * ones changed, and a failed picture decode throws instead of returning.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Fenmeria.GDPro.Source;using System.IO;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.GZip;

namespace Fenmeria.GDPro
{
    partial class GDAppMain : Form
    {
        /// <summary>
        /// 打开指定文件名的XGF文件
        /// </summary>
        /// <param name="FileName">要打开的文件名,含路径信息</param>
        /// <returns>0-OK，1-文件打开失败，2-版本不匹配</returns>
        public int OpenPrjFile(string FileName)
        {
            // The file must be exactly 1 MB times bufferScale. Any other size returns 1 before
            // anything is read. Only read access is asked, so a read-only file opens too.
            FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read);
            if (fs.Length != 1048576 * bufferScale)
            {
                fs.Close();
                return 1;
            }
            // deviceBuffer is XORed in place below, so after a load it holds the plain header and
            // user data rather than the bytes of the file.
            fs.Read(deviceBuffer, 0, 1048576 * bufferScale);
            fs.Close();

            // Two checks cover every byte except the last two. ss is the running XOR and must
            // equal the second-last byte. The low 8 bits of the running sum ss1 must equal the
            // last byte. For content bytes 1, 2, 3 the XOR is 0 and the sum is 6, so the file must
            // end in 0, 6.
            int ss = 0;
            int ss1 = 0;
            for (int i = 0; i < 1048576 * bufferScale - 2; i++)
            {
                ss ^= deviceBuffer[i];
                ss1 += deviceBuffer[i];
            }
            if ((byte)ss != deviceBuffer[1048576 * bufferScale - 2])
                return 1;
            if ((byte)ss1 != deviceBuffer[1048576 * bufferScale - 1])
                return 1;
            // Byte 361 gates the format: a value above 12 gives 2. A value above 11, which here
            // can only be 12, later adds five time-sync bytes to the header.
            if (deviceBuffer[361] > 12)
                return 2;
            // The model and PLC type bytes are range-checked before the enum cast, so the casts
            // only see 0–5 and 0–16. GDModel is already stored when the PLC type check fails.
            if (deviceBuffer[520] > 5)
                return 1;
            GDHead.GDModel = (GDModelEnum)deviceBuffer[520];
            if (deviceBuffer[521] > 16)
                return 1;
            GDHead.PLCType = (PLCTypeEnum)deviceBuffer[521];

            // The 11-byte key is the pairwise XOR of bytes 20–30 with bytes 31–41. The same key
            // serves both regions.
            for (int i = 0; i < 11; i++)
                commandBuffer[i] = (byte)(deviceBuffer[i + 20] ^ deviceBuffer[i + 31]);

            // The header length is a little-endian 16-bit value at 702–703; bytes 0x20, 0x01 give
            // 0x0120 = 288. The bound keeps every index 1341 + i inside the 1 MB times bufferScale
            // that was read.
            int k = deviceBuffer[702] + (deviceBuffer[703] << 8);
            if (k > 1048576 * bufferScale - 1341)
                return 1;
            // The key repeats every 11 bytes, counted from the region start: offset 1341 + 13 is
            // XORed with key byte 13 % 11 = 2.
            for (int i = 0; i < k; i++)
                deviceBuffer[i + 1341] ^= commandBuffer[i % 11];

            // The user-data length is a little-endian 32-bit value at 846–849. A top byte of 0x80
            // or more makes it negative, which the k < 0 test rejects.
            k = deviceBuffer[846] + (deviceBuffer[847] << 8) + (deviceBuffer[848] << 16) + (deviceBuffer[849] << 24);
            if (k < 0 || k > 1048576 * bufferScale - 1892)
                return 1;
            for (int i = 0; i < k; i++) /* decryption for UserData */
                deviceBuffer[i + 1892] ^= commandBuffer[i % 11];

            // buf_p is the one read cursor for the rest of the method. Every field read moves it
            // forward, so the order of reads below is the file layout, and reordering them breaks
            // every later field.
            int buf_p = 1341;

            GDHead.GDStation = deviceBuffer[buf_p++];
            GDHead.Baudrate = (BaudrateEnum)deviceBuffer[buf_p++];
            GDHead.DataBits = (DataBitsEnum)deviceBuffer[buf_p++];
            GDHead.Parity = (ParityEnum)deviceBuffer[buf_p++];
            GDHead.StopBits = (StopBitsEnum)deviceBuffer[buf_p++];

            // Only format level 12 stores the five time-sync bytes; for lower levels the cursor
            // goes straight to the home page number.
            if (deviceBuffer[361] > 11)
            {
                FormDateTime.UpdateGDTimeToPLC = deviceBuffer[buf_p++];
                FormDateTime.UpdateTimeCtrlReg.Station = deviceBuffer[buf_p++];
                FormDateTime.UpdateTimeCtrlReg.RegType = deviceBuffer[buf_p++];
                FormDateTime.UpdateTimeCtrlReg.RegNo = (ushort)(deviceBuffer[buf_p++] + (deviceBuffer[buf_p++] << 8));
            }
            GDHead.HomePageNo = deviceBuffer[buf_p++];

            byte[] ppt = new byte[6];
            for (int i = 0; i < 6; i++)
                ppt[i] = deviceBuffer[buf_p++];

            // Six bytes are weighted as decimal digits from 100000 down to 1, so bytes 1, 2, 3, 4,
            // 5, 6 give 123456.
            GDHead.Password = (int)ppt[0] * 100000 + (int)ppt[1] * 10000 + (int)ppt[2] * 1000 + (int)ppt[3] * 100 + (int)ppt[4] * 10 + (int)ppt[5];

            GDHead.InteractCtrlData = deviceBuffer[buf_p++];
            GDHead.InteractCtrlReg.Station = deviceBuffer[buf_p++];
            GDHead.InteractCtrlReg.RegType = deviceBuffer[buf_p++];
            GDHead.InteractCtrlReg.RegNo = (ushort)(deviceBuffer[buf_p++]
                 + (deviceBuffer[buf_p++] << 8));

            GDHead.ScreenSaveTime = deviceBuffer[buf_p++];
            GDHead.ScreenSavePageNo = deviceBuffer[buf_p++];
            GDHead.ScreenCtrlData = deviceBuffer[buf_p++];
            GDHead.ScreenCtrlReg.Station = deviceBuffer[buf_p++];
            GDHead.ScreenCtrlReg.RegType = deviceBuffer[buf_p++];
            GDHead.ScreenCtrlReg.RegNo = (ushort)(deviceBuffer[buf_p++]
                     + (deviceBuffer[buf_p++] << 8));

            // Only the two GD815 models carry the ten-key block. For other models the cursor goes
            // straight to the header length check.
            if (GDHead.GDModel == GDModelEnum.ModelGD815 ||

                GDHead.GDModel == GDModelEnum.ModelGD815V)
             
            {
                // The block opens with a key count that must be exactly 10, to match the fixed
                // loop below and the ten HFKey entries it fills; any other value returns 1.
                if (deviceBuffer[buf_p++] != 10)
                    return 1;

                for (int i = 0; i < 10; i++)
                {
                    byte chr = deviceBuffer[buf_p++];

                    // Flag byte of a key: bit 0 enables it and bit 6 marks it encrypted. Other
                    // bits are not read here.
                    GDVar.HFKey[i].KeyEnabled = (chr & 0x01) == 0 ? false : true;
                    GDVar.HFKey[i].Encrypt = (chr & 0x40) == 0 ? false : true;

                    GDVar.HFKey[i].Func = (KeyFunctionEnum)deviceBuffer[buf_p++];
                    // The function decides whether one extra byte follows. SetCoil stores it as
                    // the set mode, SetReg skips it, and JumpObj stores it as the jump target. Any
                    // other function has no extra byte, so the coil address starts one byte
                    // earlier.
                    switch (GDVar.HFKey[i].Func)
                    {
                        case KeyFunctionEnum.SetCoil:
                            GDVar.HFKey[i].SetMode = (SetCoilModeEnum)deviceBuffer[buf_p++];
                            break;
                        case KeyFunctionEnum.SetReg:
                            buf_p += 1;
                            break;
                        case KeyFunctionEnum.JumpObj:
                            GDVar.HFKey[i].JumpTarget = (JumpTargetEnum)deviceBuffer[buf_p++];
                            break;
                        
                    }
                    // The coil address, register address, SetValue and page number follow for
                    // every key, whatever its function.
                    GDVar.HFKey[i].Coil.Station = deviceBuffer[buf_p++];
                    GDVar.HFKey[i].Coil.CoilType = deviceBuffer[buf_p++];
                    GDVar.HFKey[i].Coil.CoilNo = (ushort)(deviceBuffer[buf_p++]
                         + (deviceBuffer[buf_p++] << 8));

                    GDVar.HFKey[i].Reg.Station = deviceBuffer[buf_p++];
                    GDVar.HFKey[i].Reg.RegType = deviceBuffer[buf_p++];
                    GDVar.HFKey[i].Reg.RegNo = (ushort)(deviceBuffer[buf_p++]
                             + (deviceBuffer[buf_p++] << 8));

                    // This value is stored high byte first, unlike the little-endian fields
                    // elsewhere; bytes 0x00, 0x00, 0x01, 0x02 give 258.
                    GDVar.HFKey[i].SetValue = (deviceBuffer[buf_p++] << 24)
                                              + (deviceBuffer[buf_p++] << 16)
                                              + (deviceBuffer[buf_p++] << 8)
                                              + (deviceBuffer[buf_p++]);
                    GDVar.HFKey[i].PageNo = deviceBuffer[buf_p++];
                }
            }

            // Only the GD815V appends two voice configuration bytes and a 30-character maker
            // string after the key block.
            if (GDHead.GDModel == GDModelEnum.ModelGD815V)
            {
                for (int i = 0; i < 2; i++)
                {
                    GDVar.VoiceConfigBuf[i] = deviceBuffer[buf_p++];
                }
                char[] PicContent = new char[30];
                
                for (int i = 0; i < 30; i++)
                {
                    // Each character is a two-byte UTF-16 code unit, low byte first, so a
                    // 30-character field takes 60 bytes whatever text it holds.
                    PicContent[i] = (char)(deviceBuffer[buf_p++] + (deviceBuffer[buf_p++] << 8));
                }
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < 30; i++)
                {
                    sb.Append(PicContent[i].ToString());
                }
                // Trim drops leading and trailing white space from the fixed-width field.
                GDVar.MakerInfoStr = sb.ToString().Trim();
            }

            // The bytes consumed since 1341 must equal the stored header length. A mismatch
            // returns 1 with the header fields already written.
            if (buf_p - 1341 != deviceBuffer[702] + (deviceBuffer[703] << 8))
                return 1;

            // The user-data region opens with a page count byte, followed by that many page
            // records and then the alarm section.
            buf_p = 1892;
            byte pn = deviceBuffer[buf_p++];

            UserData.TotalPages = pn;

            // textChars and UserDesc are reused for every text field below, and each field empties
            // UserDesc before appending to it.
            char[] textChars = new char[30];
             StringBuilder UserDesc = new StringBuilder();
            String PageNoDescript = String.Empty;
            for (byte i = 0; i < pn; i++)
            {
                byte pno = deviceBuffer[buf_p++];
                // Page numbers are 1-based and index PageArray at pno - 1. A 0 or a number above
                // PageArray.Length returns 1. Pages can appear in any order in the file.
                if (pno < 1 || pno > PageArray.Length)
                    return 1;

                PageArray[pno - 1].PageNo = pno;
                PageArray[pno - 1].PrevPageNo = deviceBuffer[buf_p++];
                PageArray[pno - 1].NextPageNo = deviceBuffer[buf_p++];

                // PageNodeTag gets one entry per page record, in file order. Neither it nor the
                // page lists are cleared here, so anything already in them stays.
                PageNodeTag.Add(pno);
                UserDesc.Remove(0, UserDesc.Length);
                for (int j = 0; j < 30; j++)
                {
                    textChars[j] = (char)(deviceBuffer[buf_p++] + (deviceBuffer[buf_p++] << 8));
                    UserDesc.Append(textChars[j].ToString());
                }
                PageArray[pno - 1].PageDescription = UserDesc.ToString().Trim();

                // Each page then lists up to 255 units. Each unit has a type byte, X, Y and an
                // attribute byte, then a body whose length depends on the type.
                byte obj_num = deviceBuffer[buf_p++];
                for (int j = 0; j < obj_num; j++)
                {
                    UnitRec un = new UnitRec();
                    LinkedListNode<UnitRec> node = new LinkedListNode<UnitRec>(un);
                    node.Value.UnitType = (UnitTypeEnum)deviceBuffer[buf_p++];
                    // Coordinates are stored divided by 3, so a stored 10 becomes 30 and the range
                    // is 0–765.
                    node.Value.X = deviceBuffer[buf_p++] * 3;
                    node.Value.Y = deviceBuffer[buf_p++] * 3;
                    byte attr_flag = deviceBuffer[buf_p++];
                    // A unit type with no case below reads no body, so the next unit starts right
                    // after its attribute byte; the node is still added to the page.
                    switch (node.Value.UnitType)
                    {
                        // Static text: bit 0 sets inverse and bit 1 double, then one 30-character
                        // text follows.
                        case UnitTypeEnum.UnitText:
                            node.Value.InverseFlag = (attr_flag & 0x01) == 0 ? false : true;
                            node.Value.DoubleFlag = (attr_flag & 0x02) == 0 ? false : true;
                            
                            UserDesc.Remove(0, UserDesc.Length);
                           for (int ll = 0; ll < 30; ll++)
                            {
                                textChars[ll] = (char)(deviceBuffer[buf_p++]
                                                  + (deviceBuffer[buf_p++] << 8));
                                
                                 UserDesc.Append(textChars[ll].ToString());
                            }
                          node.Value.TextContent = UserDesc.ToString().Trim();

                            break;
                        // Voicer becomes 1 when bit 4 is set and 0 otherwise. Bits 5 and 6 set the
                        // hidden-with-voice and unit-voice flags.
                        case UnitTypeEnum.UnitVarText:
                            node.Value.InverseFlag = (attr_flag & 0x01) == 0 ? false : true;
                            node.Value.DoubleFlag = (attr_flag & 0x02) == 0 ? false : true;
                            node.Value.Voicer = (VoicerEnum)((attr_flag & 0x10) == 0 ? 0 : 1);
			                node.Value.HiddenWhenUseVoice = (attr_flag & 0x20) == 0 ? false : true;
                            node.Value.UseUnitVoice = (attr_flag & 0x40) == 0 ? false : true;
                            node.Value.Reg.Station = deviceBuffer[buf_p++];
                            node.Value.Reg.RegType = deviceBuffer[buf_p++];
                            node.Value.Reg.RegNo = (ushort)(deviceBuffer[buf_p++]

                                 + (deviceBuffer[buf_p++] << 8));
                            node.Value.DispMode = (RegValueTypeEnum)deviceBuffer[buf_p++];
                            node.Value.TextNum = deviceBuffer[buf_p++];
                            // TextNum must fit TextContentArray, or 1 is returned before any text
                            // is stored in it.
                            if (node.Value.TextNum > node.Value.TextContentArray.Length)
                                return 1;
                            // Here a max-length byte follows TextNum; the variable font text below
                            // has no such byte.
                            node.Value.VarTextContentMaxLength = deviceBuffer[buf_p++];
                            for (int ti = 0; ti < node.Value.TextNum; ti++)
                            {
                                UserDesc.Remove(0, UserDesc.Length);
                                for (int ll = 0; ll < 30; ll++)
                                {
                                    textChars[ll] = (char)(deviceBuffer[buf_p++]
                                                      + (deviceBuffer[buf_p++] << 8));
                                    
                                     UserDesc.Append(textChars[ll].ToString());
                                }
                                 node.Value.TextContentArray[ti] = UserDesc.ToString().Trim();
                            }

                            break;
                        // Font text holds the content and then a font name, 30 characters each,
                        // followed by size and style bytes. The content uses TrimEnd only, so its
                        // leading spaces are kept.
                        case UnitTypeEnum.UnitFontText:
                            node.Value.InverseFlag = (attr_flag & 0x01) == 0 ? false : true;

                            UserDesc.Remove(0, UserDesc.Length);
                            for (int ll = 0; ll < 30; ll++)
                            {
                                textChars[ll] = (char)(deviceBuffer[buf_p++]
                                                  + (deviceBuffer[buf_p++] << 8));
                                
                                 UserDesc.Append(textChars[ll].ToString());
                            }
                          node.Value.TextContent = UserDesc.ToString().TrimEnd( );

                            UserDesc.Remove(0, UserDesc.Length);
                            for (int ll = 0; ll < 30; ll++)
                            {
                                textChars[ll] = (char)(deviceBuffer[buf_p++]
                                                  + (deviceBuffer[buf_p++] << 8));
                                
                                 UserDesc.Append(textChars[ll].ToString());
                            }
                              // The font size comes from one byte, so it is a whole number from 0
                              // to 255. The style byte is cast to FontStyle flags.
                              node.Value.FFont = new Font(UserDesc.ToString().Trim(), deviceBuffer[buf_p++], (FontStyle)deviceBuffer[buf_p++]);

                            break;
                        // Unlike UnitVarText, this type reads no double flag and no
                        // hidden-with-voice bit.
                        case UnitTypeEnum.UnitVarFontText:
                            node.Value.InverseFlag = (attr_flag & 0x01) == 0 ? false : true;
                            node.Value.Voicer =
                                (VoicerEnum)((attr_flag & 0x10) == 0 ? 0 : 1);
                            node.Value.UseUnitVoice = (attr_flag & 0x40) == 0 ? false : true;
                            node.Value.Reg.Station = deviceBuffer[buf_p++];
                            node.Value.Reg.RegType = deviceBuffer[buf_p++];
                            node.Value.Reg.RegNo = (ushort)(deviceBuffer[buf_p++]

                                 + (deviceBuffer[buf_p++] << 8));
                            node.Value.DispMode = (RegValueTypeEnum)deviceBuffer[buf_p++];
                            node.Value.TextNum = deviceBuffer[buf_p++];
                            if (node.Value.TextNum > node.Value.TextContentArray.Length)
                                return 1;
                            for (int ti = 0; ti < node.Value.TextNum; ti++)
                            {
                                UserDesc.Remove(0, UserDesc.Length);
                                for (int ll = 0; ll < 30; ll++)
                                {
                                    textChars[ll] = (char)(deviceBuffer[buf_p++]
                                                      + (deviceBuffer[buf_p++] << 8));
                                    
                                     UserDesc.Append(textChars[ll].ToString());
                                }
                                node.Value.TextContentArray[ti] = UserDesc.ToString().Trim();
                            }

                            UserDesc.Remove(0, UserDesc.Length);
                            for (int ll = 0; ll < 30; ll++)
                            {
                                textChars[ll] = (char)(deviceBuffer[buf_p++]
                                                  + (deviceBuffer[buf_p++] << 8));
                                
                                 UserDesc.Append(textChars[ll].ToString());
                            }
                            node.Value.FFont = new Font(UserDesc.ToString().Trim(), deviceBuffer[buf_p++], (FontStyle)deviceBuffer[buf_p++]);
                            // Each dimension is read as two bytes, low first, and the cast to byte
                            // keeps the low 8 bits, so 0x012C (300) is stored as 44. The cursor
                            // still moves by 2.
                            node.Value.VarFontTextContentMaxWidth = (byte)(deviceBuffer[buf_p++]
                                                                       + (deviceBuffer[buf_p++] << 8));
                            node.Value.VarFontTextContentHeight = (byte)(deviceBuffer[buf_p++]
                                                                     + (deviceBuffer[buf_p++] << 8));

                            break;
                        // ASCII text stores only a register address, a register count and a
                        // character count, with no text bytes in the file.
                        case UnitTypeEnum.UnitASCIIText:
                            node.Value.InverseFlag = (attr_flag & 0x01) == 0 ? false : true;
                            node.Value.DoubleFlag = (attr_flag & 0x02) == 0 ? false : true;
                            node.Value.Reg.Station = deviceBuffer[buf_p++];
                            node.Value.Reg.RegType = deviceBuffer[buf_p++];
                            node.Value.Reg.RegNo = (ushort)(deviceBuffer[buf_p++]

                                 + (deviceBuffer[buf_p++] << 8));
                            node.Value.RegNum = deviceBuffer[buf_p++];
                            node.Value.CharNum = deviceBuffer[buf_p++];

                            break;
                        // Lamp: bit 7 also sets UseLampText. The coil address and lamp type come
                        // before the ON and OFF texts.
                        case UnitTypeEnum.UnitLamp:
                            node.Value.InverseFlag = (attr_flag & 0x01) == 0 ? false : true;
                            node.Value.DoubleFlag = (attr_flag & 0x02) == 0 ? false : true;
                            node.Value.Voicer = (VoicerEnum)((attr_flag & 0x10) == 0 ? 0 : 1);
			                node.Value.HiddenWhenUseVoice = (attr_flag & 0x20) == 0 ? false : true;
                            node.Value.UseUnitVoice = (attr_flag & 0x40) == 0 ? false : true;
                            node.Value.UseLampText = (attr_flag & 0x80) == 0 ? false : true;
                            node.Value.Coil.Station = deviceBuffer[buf_p++];
                            node.Value.Coil.CoilType = deviceBuffer[buf_p++];
                            node.Value.Coil.CoilNo = (ushort)(deviceBuffer[buf_p++]
                                 + (deviceBuffer[buf_p++] << 8));
                            node.Value.LampType = (LampTypeEnum)deviceBuffer[buf_p++];

                            UserDesc.Remove(0, UserDesc.Length);
                            // Lamp texts are 20 characters, not 30. textChars is reused and only its
                            // first 20 slots are written.
                            for (int ll = 0; ll < 20; ll++)
                            {
                                textChars[ll] = (char)(deviceBuffer[buf_p++]
                                                  + (deviceBuffer[buf_p++] << 8));
                                
                                 UserDesc.Append(textChars[ll].ToString());
                            }
                            node.Value.LampONContent = UserDesc.ToString().Trim();

                            UserDesc.Remove(0, UserDesc.Length);
                            for (int ll = 0; ll < 20; ll++)
                            {
                                textChars[ll] = (char)(deviceBuffer[buf_p++]
                                                  + (deviceBuffer[buf_p++] << 8));
                                 
                                 UserDesc.Append(textChars[ll].ToString());
                            }
                            node.Value.LampOFFContent = UserDesc.ToString().Trim();

                            break;
                        // The register display uses all eight attribute bits. Bit 4 has the
                        // reverse sense: when it is set the value is signed, so UnSigned is true
                        // only when bit 4 is clear.
                        case UnitTypeEnum.UnitReg:
                            node.Value.InverseFlag = (attr_flag & 0x01) == 0 ? false : true;
                            node.Value.DoubleFlag = (attr_flag & 0x02) == 0 ? false : true;
                            node.Value.Prev_0_Flag = (attr_flag & 0x04) == 0 ? false : true;

                            node.Value.CanSetFlag = (attr_flag & 0x08) == 0 ? false : true;
                            node.Value.UnSigned = (attr_flag & 0x10) != 0 ? false : true;
                            node.Value.UseLimitation = (attr_flag & 0x20) == 0 ? false : true;
                            node.Value.EncryptFlag = (attr_flag & 0x40) == 0 ? false : true;
                            node.Value.FloatFlag = (attr_flag & 0x80) == 0 ? false : true;
                            node.Value.Reg.Station = deviceBuffer[buf_p++];
                            node.Value.Reg.RegType = deviceBuffer[buf_p++];
                            node.Value.Reg.RegNo = (ushort)(deviceBuffer[buf_p++]
                                + (deviceBuffer[buf_p++] << 8));
                            node.Value.RegNum = deviceBuffer[buf_p++];
                            node.Value.DispMode = (RegValueTypeEnum)deviceBuffer[buf_p++];
                            node.Value.DigitsNum = deviceBuffer[buf_p++];
                            node.Value.DecimalDigitsNum = deviceBuffer[buf_p++];
                            // The limits are little-endian 32-bit values. Bytes 0xFF, 0xFF, 0xFF,
                            // 0xFF make the int expression -1.
                            node.Value.MaxLimitation = deviceBuffer[buf_p++]
                                + (deviceBuffer[buf_p++] << 8)
                                + (deviceBuffer[buf_p++] << 16)
                                + (deviceBuffer[buf_p++] << 24);
                            node.Value.MinLimitation = deviceBuffer[buf_p++]
                                + (deviceBuffer[buf_p++] << 8)
                                + (deviceBuffer[buf_p++] << 16)
                                + (deviceBuffer[buf_p++] << 24);
                               
                            break;
                          // Bar and trend share their layout up to FullValue. The bar then ends
                          // with one direction byte, while the trend adds a sample-point byte and
                          // a two-byte sample period.
                          case UnitTypeEnum.UnitBar:
                              node.Value.UnSigned = (attr_flag & 0x10) != 0 ? false : true;
                              node.Value.FloatFlag = (attr_flag & 0x80) == 0 ? false : true;
                              node.Value.Reg.Station = deviceBuffer[buf_p++];
                              node.Value.Reg.RegType = deviceBuffer[buf_p++];
                              node.Value.Reg.RegNo = (ushort)(deviceBuffer[buf_p++]
                                  + (deviceBuffer[buf_p++] << 8));
                              node.Value.RegNum = deviceBuffer[buf_p++];
                              node.Value.DispMode = (RegValueTypeEnum)deviceBuffer[buf_p++];
                              node.Value.DecimalDigitsNum = deviceBuffer[buf_p++];
                              node.Value.Width = deviceBuffer[buf_p++] + (deviceBuffer[buf_p++] << 8);
                              node.Value.Height = deviceBuffer[buf_p++] + (deviceBuffer[buf_p++] << 8);
                              node.Value.ZeroValue = deviceBuffer[buf_p++]
                                  + (deviceBuffer[buf_p++] << 8)
                                  + (deviceBuffer[buf_p++] << 16)
                                  + (deviceBuffer[buf_p++] << 24);
                              node.Value.FullValue = deviceBuffer[buf_p++]
                                  + (deviceBuffer[buf_p++] << 8)
                                  + (deviceBuffer[buf_p++] << 16)
                                  + (deviceBuffer[buf_p++] << 24);
                              node.Value.BarDirection = deviceBuffer[buf_p++];

                            break;
                      case UnitTypeEnum.UnitTrend:
                            node.Value.UnSigned = (attr_flag & 0x10) != 0 ? false : true;
                            node.Value.FloatFlag = (attr_flag & 0x80) == 0 ? false : true;
                            node.Value.Reg.Station = deviceBuffer[buf_p++];
                            node.Value.Reg.RegType = deviceBuffer[buf_p++];
                            node.Value.Reg.RegNo = (ushort)(deviceBuffer[buf_p++]
                                  + (deviceBuffer[buf_p++] << 8));
                            node.Value.RegNum = deviceBuffer[buf_p++];
                            node.Value.DispMode = (RegValueTypeEnum)deviceBuffer[buf_p++];
                            node.Value.DecimalDigitsNum = deviceBuffer[buf_p++];
                            node.Value.Width = deviceBuffer[buf_p++] + (deviceBuffer[buf_p++] << 8);
                            node.Value.Height = deviceBuffer[buf_p++] + (deviceBuffer[buf_p++] << 8);
                            node.Value.ZeroValue = deviceBuffer[buf_p++]
                                  + (deviceBuffer[buf_p++] << 8)
                                  + (deviceBuffer[buf_p++] << 16)
                                  + (deviceBuffer[buf_p++] << 24);
                            node.Value.FullValue = deviceBuffer[buf_p++]
                                  + (deviceBuffer[buf_p++] << 8)
                                  + (deviceBuffer[buf_p++] << 16)
                                  + (deviceBuffer[buf_p++] << 24);
                            node.Value.SamplePoints = deviceBuffer[buf_p++];
                            node.Value.SamplePeriod = (ushort)(deviceBuffer[buf_p++]
                                 + (deviceBuffer[buf_p++] << 8));
                            break;
                        case UnitTypeEnum.UnitPic:
                            // A picture stores its width, its height and a 32-bit byte length,
                            // then the image bytes. The length must be non-negative and must fit
                            // before the end of the buffer.
                            node.Value.Width = deviceBuffer[buf_p++] + (deviceBuffer[buf_p++] << 8);
                            node.Value.Height = deviceBuffer[buf_p++] + (deviceBuffer[buf_p++] << 8);
                            int len = deviceBuffer[buf_p++] + (deviceBuffer[buf_p++] << 8) + (deviceBuffer[buf_p++] << 16) + (deviceBuffer[buf_p++] << 24);
                            if (len < 0 || len > 1048576 * bufferScale - buf_p)
                                return 1;
                            // The image bytes are copied out so that the MemoryStream holds only
                            // this picture.
                            byte[] tmpbuf = new byte[len];
                            for (int kk = 0; kk < len; kk++)
                            {
                                tmpbuf[kk] = deviceBuffer[buf_p++];
                            }
                            try {
                             MemoryStream mstr = new MemoryStream( tmpbuf);
                           
                            // A bitmap read from a stream needs that stream for its lifetime, so
                            // a copy that owns its pixels is kept and the stream can be closed.
                            using (Bitmap pic = new Bitmap(mstr))
                                node.Value.MyPic = new Bitmap(pic);
                            mstr.Close();
                            mstr.Dispose();
                            
                             }
                            catch (Exception ex) 
                            {

                                // The error text is shown and the exception is rethrown, so the
                                // caller gets an exception rather than a return code. Everything
                                // parsed up to this unit stays as it was.
                                MessageBox.Show(ex.Message);
                                throw;
                            }
                            break;
                        // Function key: attribute bits 0, 1, 2, 3 and 6 are used. A FuncKeyType
                        // byte and the function follow, with the same one-extra-byte rule as the
                        // HFKey block.
                        case UnitTypeEnum.UnitFuncKey:
                            node.Value.InverseFlag = (attr_flag & 0x01) == 0 ? false : true;
                            node.Value.DoubleFlag = (attr_flag & 0x02) == 0 ? false : true;
                            node.Value.HiddenFlag = (attr_flag & 0x04) == 0 ? false : true;
                            node.Value.WithHand = (attr_flag & 0x08) == 0 ? false : true;
                            node.Value.EncryptFlag = (attr_flag & 0x40) == 0 ? false : true;

                            node.Value.FuncKeyType = deviceBuffer[buf_p++];
                            node.Value.Func = (KeyFunctionEnum)deviceBuffer[buf_p++];
                            switch (node.Value.Func)
                            {
                                case KeyFunctionEnum.SetCoil:
                                    node.Value.SetMode = (SetCoilModeEnum)deviceBuffer[buf_p++];
                                    break;
                                case KeyFunctionEnum.SetReg:
                                    buf_p += 1;
                                    break;
                                case KeyFunctionEnum.JumpObj:
                                    node.Value.JumpTarget = (JumpTargetEnum)deviceBuffer[buf_p++];
                                    break;
                               
                            }

                            node.Value.Coil.Station = deviceBuffer[buf_p++];
                            node.Value.Coil.CoilType = deviceBuffer[buf_p++];

                            node.Value.Coil.CoilNo = (ushort)(deviceBuffer[buf_p++]

                                 + (deviceBuffer[buf_p++] << 8));

                            node.Value.Reg.Station = deviceBuffer[buf_p++];
                            node.Value.Reg.RegType = deviceBuffer[buf_p++];
                            node.Value.Reg.RegNo = (ushort)(deviceBuffer[buf_p++]

                                 + (deviceBuffer[buf_p++] << 8));
                            node.Value.RegNum = deviceBuffer[buf_p++];
                            // Unlike the HFKey SetValue, this value is stored low byte first.
                            node.Value.SetValue = deviceBuffer[buf_p++]
                                  + (deviceBuffer[buf_p++] << 8)
                                  + (deviceBuffer[buf_p++] << 16)
                                  + (deviceBuffer[buf_p++] << 24);
                            node.Value.PageNo = deviceBuffer[buf_p++];

                            break;
                    }
                    // The node is added at the end of its page list, so units keep their file
                    // order.
                    PageArray[pno - 1].AddLast(node);

                }
            }


            // Alarm section: a count, a voice flag (any nonzero byte means true), a voicer and a
            // coil address, then one 30-character text per alarm.
            GDHead.AlarmNum = deviceBuffer[buf_p++];
            int aa = deviceBuffer[buf_p++];
            GDHead.UseAlarmVoice = aa == 0 ? false : true;
            GDHead.AlarmVoicer = (VoicerEnum)deviceBuffer[buf_p++];
            GDHead.AlarmCoil.Station = deviceBuffer[buf_p++];
            GDHead.AlarmCoil.CoilType = deviceBuffer[buf_p++];
            GDHead.AlarmCoil.CoilNo = (ushort)(deviceBuffer[buf_p++]
                 + (deviceBuffer[buf_p++] << 8));

            for (int i = 0; i < GDHead.AlarmNum; i++)
            {
                // All 30 characters are decoded into textChars first and appended in a second
                // loop. The result is the same as decoding and appending in one pass.
                for (int j = 0; j < 30; j++)
                {
                    textChars[j] = (char)(deviceBuffer[buf_p++]
                                      + (deviceBuffer[buf_p++] << 8));
                 
                }

                  UserDesc.Remove(0, UserDesc.Length);
                for (int ll = 0; ll < 30; ll++)
                {
                   
                    UserDesc.Append(textChars[ll].ToString());
                }
                    GDVar.AlarmList[i] = UserDesc.ToString().Trim();
            }
            // The bytes consumed since 1892 must equal the 32-bit length at 846–849. A mismatch
            // returns 1, though pages and alarms are already stored.
            if ( buf_p - 1892 != deviceBuffer[846] + (deviceBuffer[847] << 8) + (deviceBuffer[848] << 16) + (deviceBuffer[849] << 24))
                return 1;
            return 0;
           }
    }
}
