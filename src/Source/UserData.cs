/*
 * Turns the edited project into one binary image in GDVar.DataBuf for the selected display model
 * and PLC type. The project consists of pages of display units, alarm texts, hard function keys
 * and header settings. BuildAllData drives the steps in order. CollectAllChars gathers the text
 * characters into two sorted sets, the font loaders fetch one glyph per set entry in the same
 * order, and the unit, alarm and key builders serialize records into separate buffers, with
 * offsets relative to their own sections. BuildProjectData then writes the header, glyphs and
 * tables into DataBuf and turns each relative offset into an absolute one. The static counters and
 * lengths carry state from step to step, so the steps only work in that order.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace Fenmeria.GDPro.Source
{
    /// <summary>
    /// All state lives in static fields and in GDVar and GDHead, so every instance shares one set
    /// of counters and buffers; instances only carry the encoding methods.
    /// </summary>
    public class UserData
    {
        /// <summary>
        /// Number of units over all pages, counted by CollectAllChars. BuildProjectData sizes the
        /// unit address table from it, so it has to agree with the units BuildUnitData walks.
        /// </summary>
        private static int UnitTotal;										//界面单元总数
        /// <summary>
        /// Page count set by CollectAllChars. BuildProjectData writes it into the header and also
        /// uses it as the number of page records it writes.
        /// </summary>
        public static byte TotalPages;										//画面总数
        /// <summary>
        /// -1 while the set is empty. Entries 0 through this index of GDVar.SBCIndex are sorted
        /// ascending and unique, and the same index bounds GDVar.SBCFontBuf.
        /// </summary>
        private static int SbcLastIndex;										//汉字总数-1
        /// <summary>
        /// Same rule for GDVar.DBCIndex and GDVar.DBCFontBuf. Only GBK bytes below 128 go into that
        /// set, so it never passes 127.
        /// </summary>
        private static int DbcLastIndex;									//数字字母总数-1
        /// <summary>
        /// Byte offset of the next page's first record in the unit address table. It grows by
        /// GDConst.BytesOfUnitStruct for each unit.
        /// </summary>
        private static int PageDataLen;									//界面画面数据长度
        /// <summary>
        /// Write cursor into GDVar.UnitBuf while units are serialized, and afterwards the length of
        /// that unit data.
        /// </summary>
        private static int UnitDataLen;									//界面单元数据长度
        /// <summary>
        /// Write cursor into GDVar.AlarmDataBuf, and once BuildAlarmData ends, the length of the
        /// index-encoded alarm texts.
        /// </summary>
        private static int AlarmBufLen;									//报警文本数据长度
        /// <summary>
        /// Bytes in MakerInfoBuf: the length byte plus the encoded text. BuildProjectData reads it
        /// only for ModelGD815V.
        /// </summary>
        private static int MakerInfoBufLen; 								//厂家信息文本数据长度
        /// <summary>
        /// One-entry offset table for the maker text. BuildMakerInfoData sets it to 0, and
        /// BuildProjectData adds the absolute base in place.
        /// </summary>
        private static int[] MakerInfoAdr = new int[1];
        private static byte[] MakerInfoBuf;									//GD815有厂家信息文本
        /// <summary>
        /// Bytes used in AlarmTextBuf. This equals the sum of the GBK lengths plus one length byte
        /// per alarm.
        /// </summary>
        private static int AlarmTextBufLen;									//报警文本数据长度（包含GD815厂家信息长度）
        /// <summary>
        /// Start of each alarm in AlarmTextBuf, relative at first and made absolute in place by
        /// BuildProjectData.
        /// </summary>
        private static int[] AlarmTextAdr;
        /// <summary>
        /// Alarm texts for ModelGD815V, stored as raw GBK bytes inverted with XOR 0xFF, each behind
        /// its length byte.
        /// </summary>
        private static byte[] AlarmTextBuf;

        /// <summary>
        /// Resets the header settings and every hard function key to defaults. The key stations and
        /// the voice flag follow GDHead.PLCType and GDHead.GDModel, so both must be chosen before
        /// this runs. Being static, it needs no instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void InitGDHead()
        {
            Init.InitCoil(ref GDHead.AlarmCoil);

            Init.InitReg(ref GDHead.InteractCtrlReg, true);

            Init.InitReg(ref GDHead.ScreenCtrlReg, true);

            Init.InitReg(ref FormDateTime.UpdateTimeCtrlReg, true);
            // Both the coil and the register of a key get the station, because BuildHotKeyData
            // writes whichever of the two the key's function selects.
            for (byte i = 0; i < GDConst.HFKeyNum; i++)
            {
                switch (GDHead.PLCType)
                {
                    case PLCTypeEnum.PLC_Siemens:						//西门子的站号为2
                        GDVar.HFKey[i].Coil.Station = GDConst.DefaultStation_Siemens;
                        GDVar.HFKey[i].Reg.Station = GDConst.DefaultStation_Siemens;
                        break;
                    case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                    case PLCTypeEnum.PLC_Omron_CPM_CQ:			//欧姆龙的站号为0
                        GDVar.HFKey[i].Coil.Station = GDConst.DefaultStation_Omron;
                        GDVar.HFKey[i].Reg.Station = GDConst.DefaultStation_Omron;
                        break;
                    default:											//其他PLC的站号为1
                        GDVar.HFKey[i].Coil.Station = GDConst.DefaultStation;
                        GDVar.HFKey[i].Reg.Station = GDConst.DefaultStation;
                        break;
                }
                // A key starts disabled. BuildHotKeyData still writes its full record, only with
                // the enable bit clear.
                GDVar.HFKey[i].KeyEnabled = false;
                GDVar.HFKey[i].Encrypt = false;
                GDVar.HFKey[i].Func = KeyFunctionEnum.SetCoil;
                GDVar.HFKey[i].SetMode = SetCoilModeEnum.SetOn;
                GDVar.HFKey[i].JumpTarget = JumpTargetEnum.JumpPage;
                GDVar.HFKey[i].SetValue = 0;
                GDVar.HFKey[i].PageNo = GDConst.DefaultPageNo;
                GDVar.HFKey[i].RegNum = GDConst.DefaultRegNum;
            }

            // One minute, in the minutes unit BuildProjectData expects, and among the values its
            // switch passes through unchanged.
            GDHead.ScreenSaveTime = 1;

            GDHead.ScreenCtrlData = 1;

            GDHead.ScreenSavePageNo = 1;

            GDHead.UseAlarmVoice = (GDHead.GDModel == GDModelEnum.ModelGD815V);			//815V初始化时默认打上了VOICE功能标志

            GDHead.AlarmVoicer = VoicerEnum.VoicerWoman;
        }

        /// <summary>
        /// Counts the characters of str that take two bytes in GBK. For text whose characters each
        /// take one or two bytes, str.Length plus this count is the length of the GBK encoding. For
        /// example, "A" followed by two ideographs gives 2, and 3 + 2 = 5 bytes. Every caller adds
        /// the result to str.Length in just this way. The count is a byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte SBCNumInString(String str)
        {
            byte i;
            byte j = 0;
            Encoding gbk = Encoding.GetEncoding("GBK");
            for (i = 0; i < str.Length; i++)
            {
                // Each character that takes two bytes in GBK counts: ideographs, full-width
                // punctuation and symbols, and the lamp symbols ●○■□ that lamp strings start with.
                if (gbk.GetByteCount(str[i].ToString()) == 2) j += 1;
            }
            return j;
        }

        /// <summary>
        /// Binary search over the sorted entries 0 to DbcLastIndex of GDVar.DBCIndex. A hit returns
        /// its index. A miss returns the index where the range closed, a neighbour of the missing
        /// code, which AddDbcChar compares against to insert before or after it. With {0x30, 0x41,
        /// 0x61}, 0x41 hits at 1. A search for 0x35 narrows to 0..1, then to 1, and returns 1. On
        /// an empty set the loop is skipped and 0 comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte FindDbcIndex(byte DBCCode)
        {
            int BeginPtr, EndPtr, MiddlePtr;
            BeginPtr = 0;
            EndPtr = DbcLastIndex;
            while (BeginPtr < EndPtr)
            {
                MiddlePtr = (BeginPtr + EndPtr) / 2;
                // Rounding up is what lets BeginPtr move past an equal midpoint. With BeginPtr 0
                // and EndPtr 1 it moves to 1 and the loop ends, so every pass shrinks the range.
                if (DBCCode > GDVar.DBCIndex[MiddlePtr]) BeginPtr = (BeginPtr + EndPtr + 1) / 2;
                else if (DBCCode < GDVar.DBCIndex[MiddlePtr]) EndPtr = (BeginPtr + EndPtr) / 2;
                else return (byte)((BeginPtr + EndPtr) / 2);
            }
            return (byte)BeginPtr;
        }

        /// <summary>
        /// Shifts entries ptr through DbcLastIndex up by one, walking down from the end so that no
        /// entry is overwritten before it moves, then stores the code at ptr. GDVar.DBCIndex needs
        /// room for DbcLastIndex + 2 entries. DbcLastIndex is left alone here; AddDbcChar raises it
        /// afterwards. With ptr one past the last entry the loop does nothing and the code is
        /// appended.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InsertDbcChar(int ptr, byte DBCCode)
        {
            int i;
            for (i = DbcLastIndex; i >= ptr; i--) GDVar.DBCIndex[i + 1] = GDVar.DBCIndex[i];
            GDVar.DBCIndex[ptr] = DBCCode;
        }

        /// <summary>
        /// Adds a code to the sorted, duplicate-free set. An empty set takes it at 0. Otherwise the
        /// search result decides: an equal code returns before DbcLastIndex grows, a smaller one
        /// goes in front of the found entry, and a larger one right after it. Continuing the
        /// example, 0x35 finds 0x41 at 1, goes in at 1, and the set becomes {0x30, 0x35, 0x41,
        /// 0x61}.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddDbcChar(byte DBCCode)
        {
            int ptr;
            if (DbcLastIndex == -1) GDVar.DBCIndex[0] = DBCCode;
            else
            {
                ptr = FindDbcIndex(DBCCode);
                if (DBCCode == GDVar.DBCIndex[ptr]) return;
                if (DBCCode < GDVar.DBCIndex[ptr]) InsertDbcChar(ptr, DBCCode);
                else InsertDbcChar(ptr + 1, DBCCode);
            }
            DbcLastIndex++;
        }

        /// <summary>
        /// Same search over GDVar.SBCIndex for 16-bit codes built as lead byte × 256 plus trail
        /// byte. The encoders set bit 15 of the returned index to mark a two-byte character, so the
        /// set has to stay below 0x8000 entries to keep that marker apart from the index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ushort FindSbcIndex(ushort SBCCode)
        {
            int BeginPtr, EndPtr, MiddlePtr;
            BeginPtr = 0;
            EndPtr = SbcLastIndex;
            while (BeginPtr < EndPtr)
            {
                MiddlePtr = (BeginPtr + EndPtr) / 2;
                if (SBCCode > GDVar.SBCIndex[MiddlePtr]) BeginPtr = (BeginPtr + EndPtr + 1) / 2;
                else if (SBCCode < GDVar.SBCIndex[MiddlePtr]) EndPtr = (BeginPtr + EndPtr) / 2;
                else return (ushort)((BeginPtr + EndPtr) / 2);
            }
            return (ushort)BeginPtr;
        }

        /// <summary>
        /// Same shift-and-store as InsertDbcChar, here on GDVar.SBCIndex, which needs room for
        /// SbcLastIndex + 2 entries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InsertSbcChar(int ptr, ushort SBCCode)
        {
            int i;
            for (i = SbcLastIndex; i >= ptr; i--) GDVar.SBCIndex[i + 1] = GDVar.SBCIndex[i];
            GDVar.SBCIndex[ptr] = SBCCode;
        }

        /// <summary>
        /// Same insertion rule as AddDbcChar. The lead byte is always 128 or more, so every code
        /// here is at least 0x8000, and sorting by code sorts by lead byte first and trail byte
        /// second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddSbcChar(ushort SBCCode)
        {
            int ptr;
            if (SbcLastIndex == -1) GDVar.SBCIndex[0] = SBCCode;
            else
            {
                ptr = FindSbcIndex(SBCCode);
                if (SBCCode == GDVar.SBCIndex[ptr]) return;
                if (SBCCode < GDVar.SBCIndex[ptr]) InsertSbcChar(ptr, SBCCode);
                else InsertSbcChar(ptr + 1, SBCCode);
            }
            SbcLastIndex++;
        }

        /// <summary>
        /// Splits a text by its GBK bytes. A byte below 128 is a one-byte character for the DBC
        /// set. A byte of 128 or more starts a two-byte character whose code, the lead byte × 256
        /// plus the next byte, goes to the SBC set, and the loop then steps over the trail byte. sl
        /// is the encoded length. For "A" and one ideograph, sl is 3: byte 0 goes to the DBC set,
        /// and bytes 1 and 2 form one SBC code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CollectTextChars(String TextStr)
        {
            int i, sl;
            byte[] SBC;
            sl = TextStr.Length + SBCNumInString(TextStr);
            SBC = Encoding.GetEncoding("GBK").GetBytes(TextStr);
            for (i = 0; i < sl; i++)
            {
                if (SBC[i] < 128) AddDbcChar(SBC[i]);
                else
                {
                    AddSbcChar((ushort)((SBC[i] << 8) + SBC[i + 1]));
                    i++;
                }
            }
        }

        /// <summary>
        /// Adds every byte pair of the GBK encoding as a two-byte code, without checking the lead
        /// byte. WriteSbcText reads the same string in the same pairs, so each of its lookups finds
        /// an entry gathered here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CollectSbcString(String SBCStr)
        {
            byte i;
            byte[] SBC = Encoding.GetEncoding("GBK").GetBytes(SBCStr);
            // The pairs are taken from the encoded bytes, so a string with single-byte characters
            // (the key texts of VirFuncKeyStr) does not read past its end.
            for (i = 0; i + 1 < SBC.Length; i += 2)
            {
                AddSbcChar((ushort)((SBC[i] << 8) + SBC[i + 1]));
            }
        }

        /// <summary>
        /// Rebuilds both character sets and the page and unit counts from scratch. It walks the
        /// pages from GDAppMain.PageArray[0] through NextPage and, within each page, its linked
        /// list of units. It gathers characters from text units, lamp symbols and lamp texts,
        /// function key captions and each variable text, and then from the alarm texts. Other unit
        /// types add no characters but still count in UnitTotal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CollectAllChars()
        {
            int i, j;
            LinkedListNode<UnitRec> pNode;
            PageRec pPage = GDAppMain.PageArray[0];
            // Resetting to the empty values means each build starts from empty sets rather than
            // adding to the previous project's.
            TotalPages = 0;
            UnitTotal = 0;
            SbcLastIndex = -1;
            DbcLastIndex = -1;
            while (pPage != null)
            {
                pNode = pPage.First;
                while (pNode != null)
                {
                    switch (pNode.Value.UnitType)
                    {
                        case UnitTypeEnum.UnitText:
                            CollectTextChars(pNode.Value.TextContent);
                            break;
                        // A lamp adds its ON and OFF strings: a filled and a hollow circle, or a
                        // filled and a hollow square, each followed by the matching lamp text when
                        // UseLampText is set.
                        case UnitTypeEnum.UnitLamp:
                            string LampONStr, LampOFFStr;
                            LampONStr = string.Empty;
                            LampOFFStr = string.Empty;

                            if (pNode.Value.LampType == LampTypeEnum.LampTypeCircle)
                            {
                                LampONStr = "●";
                                LampOFFStr = "○";
                            }
                            else
                            {
                                LampONStr = "■";
                                LampOFFStr = "□";
                            }

                            if (pNode.Value.UseLampText)
                            {
                                LampONStr += pNode.Value.LampONContent;
                                LampOFFStr += pNode.Value.LampOFFContent;
                            }

                            CollectTextChars(LampONStr);
                            CollectTextChars(LampOFFStr);
                            break;
                        case UnitTypeEnum.UnitFuncKey:
                            // Captions go through the pairwise collector, matching WriteSbcText,
                            // which encodes them as pairs too.
                            CollectSbcString(Init.VirFuncKeyStr(pNode.Value.FuncKeyType, pNode.Value.WithHand));
                            break;
                        case UnitTypeEnum.UnitVarText:
                            // Only the first TextNum entries of TextContentArray are gathered, the
                            // same count WriteVarTextUnit encodes.
                            for (j = 0; j < pNode.Value.TextNum; j++) CollectTextChars(pNode.Value.TextContentArray[j]);
                            break;
                    }
                    // Counted for every unit type, so UnitTotal equals the number of records
                    // BuildUnitData puts in the unit table.
                    UnitTotal++;
                    pNode = pNode.Next;
                }
                TotalPages++;
                pPage = pPage.NextPage;
            }
            // Only the first GDHead.AlarmNum entries of GDVar.AlarmList are gathered, the same
            // entries BuildAlarmData encodes.
            for (j = 0; j < GDHead.AlarmNum; j++) CollectTextChars(GDVar.AlarmList[j]);
        }

        /// <summary>
        /// Writes a 4-byte register address at Buf[Adr] and moves Adr past it: station, register
        /// type, then the register number low byte first. For the PLC types with a case below, the
        /// number first gets an offset chosen by register type. Any other PLC type or register type
        /// keeps the number as it is. For example, PLC_Xinje_XC, type 1, number 100 gives 100 +
        /// 0x4800 = 0x4864, written as 0x64, 0x48.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteRegAddress(byte[] Buf, ref int Adr, RegObject Reg)
        {
            int ValueNo;
            Buf[Adr++] = Reg.Station;
            Buf[Adr++] = Reg.RegType;
            ValueNo = Reg.RegNo;
            switch (GDHead.PLCType)
            {
                case PLCTypeEnum.PLC_Xinje_XC:
                    switch (Reg.RegType)
                    {
                        case 0:
                            // Type 0 numbers from 8000 on move up by 8384; lower numbers stay
                            // unchanged.
                            if (ValueNo >= 8000) ValueNo += 8384;
                            break;
                        case 1:
                            // Type 1 also splits at 8000. 8000 becomes 8000 + 0x48C0 = 0x6800,
                            // while 7999 becomes 7999 + 0x4800 = 0x673F.
                            if (ValueNo < 8000) ValueNo += 0x4800;
                            else ValueNo += 0x48C0;
                            break;
                        case 2:
                            ValueNo += 0x3000;
                            break;
                        case 3:
                            ValueNo += 0x3800;
                            break;
                        case 4:
                            ValueNo += 0x7000;
                            break;
                        case 5:
                            ValueNo += 0x1F40;
                            break;
                        case 6:
                            ValueNo += 0x238C;
                            break;
                    }
                    break;
                case PLCTypeEnum.PLC_Xinje_XD:
                    switch (Reg.RegType)
                    {
                        case 1:
                            ValueNo += 0xA080;
                            break;
                        case 2:
                            ValueNo += 0x7000;
                            break;
                        case 3:
                            ValueNo += 0xB880;
                            break;
                        case 4:
                            ValueNo += 0x8000;
                            break;
                        case 5:
                            ValueNo += 0xBC80;
                            break;
                        case 6:
                            ValueNo += 0xA000;
                            break;
                        case 7:
                            ValueNo += 0x9000;
                            break;
                        case 8:
                            ValueNo += 0xC080;
                            break;
                        case 9:
                            ValueNo += 0xC480;
                            break;
                        case 10:
                            ValueNo += 0xC4C0;
                            break;
                        case 11:
                            ValueNo += 0xE4C0;
                            break;
                        case 12:
                            // Numbers 0 to 99 get 0x5000, 10000 to 11599 get 0x29F0 whichever
                            // hundred they fall in, and 20000 to 20099 get 0x0AB0. Anything else,
                            // such as 150 or 12000, is written unchanged. For example, 10005
                            // becomes 10005 + 0x29F0 = 0x5105.
                            if ((ValueNo >= 0) && (ValueNo <= 99)) ValueNo += 0x5000;
                            else if ((ValueNo >= 10000) && (ValueNo <= 10099)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 10100) && (ValueNo <= 10199)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 10200) && (ValueNo <= 10299)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 10300) && (ValueNo <= 10399)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 10400) && (ValueNo <= 10499)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 10500) && (ValueNo <= 10599)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 10600) && (ValueNo <= 10699)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 10700) && (ValueNo <= 10799)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 10800) && (ValueNo <= 10899)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 10900) && (ValueNo <= 10999)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 11000) && (ValueNo <= 11099)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 11100) && (ValueNo <= 11199)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 11200) && (ValueNo <= 11299)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 11300) && (ValueNo <= 11399)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 11400) && (ValueNo <= 11499)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 11500) && (ValueNo <= 11599)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 20000) && (ValueNo <= 20099)) ValueNo += 0x0AB0;
                            break;
                        case 13:
                            // Same ranges as type 12 with bases 0x6000, 0x39F0 and 0x1AB0, so
                            // 10005 becomes 0x6105.
                            if ((ValueNo >= 0) && (ValueNo <= 99)) ValueNo += 0x6000;
                            else if ((ValueNo >= 10000) && (ValueNo <= 10099)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 10100) && (ValueNo <= 10199)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 10200) && (ValueNo <= 10299)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 10300) && (ValueNo <= 10399)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 10400) && (ValueNo <= 10499)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 10500) && (ValueNo <= 10599)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 10600) && (ValueNo <= 10699)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 10700) && (ValueNo <= 10799)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 10800) && (ValueNo <= 10899)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 10900) && (ValueNo <= 10999)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 11000) && (ValueNo <= 11099)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 11100) && (ValueNo <= 11199)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 11200) && (ValueNo <= 11299)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 11300) && (ValueNo <= 11399)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 11400) && (ValueNo <= 11499)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 11500) && (ValueNo <= 11599)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 20000) && (ValueNo <= 20099)) ValueNo += 0x1AB0;
                            break;
                    }
                    break;
                // Types 1 to 12 add the type × 0x100. Types 13 to 18 use the larger offsets
                // listed. Type 0, or any other type, keeps the number.
                case PLCTypeEnum.Sanch_S2800:
                    switch (Reg.RegType)
                    {
                        case 1:
                            ValueNo += 0x0100;
                            break;
                        case 2:
                            ValueNo += 0x0200;
                            break;
                        case 3:
                            ValueNo += 0x0300;
                            break;
                        case 4:
                            ValueNo += 0x0400;
                            break;
                        case 5:
                            ValueNo += 0x0500;
                            break;
                        case 6:
                            ValueNo += 0x0600;
                            break;
                        case 7:
                            ValueNo += 0x0700;
                            break;
                        case 8:
                            ValueNo += 0x0800;
                            break;
                        case 9:
                            ValueNo += 0x0900;
                            break;
                        case 10:
                            ValueNo += 0x0A00;
                            break;
                        case 11:
                            ValueNo += 0x0B00;
                            break;
                        case 12:
                            ValueNo += 0x0C00;
                            break;
                        case 13:
                            ValueNo += 0x1000;
                            break;
                        case 14:
                            ValueNo += 0x1001;
                            break;
                        case 15:
                            ValueNo += 0x2000;
                            break;
                        case 16:
                            ValueNo += 0x2001;
                            break;
                        case 17:
                            ValueNo += 0x3000;
                            break;
                        case 18:
                            ValueNo += 0x5000;
                            break;
                    }
                    break;
                // Types 1 to 11 add the type × 0x100 as in the Sanch_S2800 case, but from type 12
                // on the offsets continue at 0x0E00.
                case PLCTypeEnum.Sanch_S3800:
                    switch (Reg.RegType)
                    {
                        case 1:
                            ValueNo += 0x0100;
                            break;
                        case 2:
                            ValueNo += 0x0200;
                            break;
                        case 3:
                            ValueNo += 0x0300;
                            break;
                        case 4:
                            ValueNo += 0x0400;
                            break;
                        case 5:
                            ValueNo += 0x0500;
                            break;
                        case 6:
                            ValueNo += 0x0600;
                            break;
                        case 7:
                            ValueNo += 0x0700;
                            break;
                        case 8:
                            ValueNo += 0x0800;
                            break;
                        case 9:
                            ValueNo += 0x0900;
                            break;
                        case 10:
                            ValueNo += 0x0A00;
                            break;
                        case 11:
                            ValueNo += 0x0B00;
                            break;
                        case 12:
                            ValueNo += 0x0E00;
                            break;
                        case 13:
                            ValueNo += 0x0F00;
                            break;
                        case 14:
                            ValueNo += 0x1000;
                            break;
                        case 15:
                            ValueNo += 0x1100;
                            break;
                        case 16:
                            ValueNo += 0x1200;
                            break;
                    }
                    break;
                // Types 10 to 12 use offsets ending in 0xFF, so number 1 of type 10 becomes
                // 0x4000. Type 0 and types past 13 keep their number.
                case PLCTypeEnum.Sanch_SDA2:
                    switch (Reg.RegType)
                    {
                        case 1:
                            ValueNo += 0x0100;
                            break;
                        case 2:
                            ValueNo += 0x1000;
                            break;
                        case 3:
                            ValueNo += 0x2000;
                            break;
                        case 4:
                            ValueNo += 0x2001;
                            break;
                        case 5:
                            ValueNo += 0x2100;
                            break;
                        case 6:
                            ValueNo += 0x2101;
                            break;
                        case 7:
                            ValueNo += 0x2200;
                            break;
                        case 8:
                            ValueNo += 0x3002;
                            break;
                        case 9:
                            ValueNo += 0x3003;
                            break;
                        case 10:
                            ValueNo += 0x3FFF;
                            break;
                        case 11:
                            ValueNo += 0x40FF;
                            break;
                        case 12:
                            ValueNo += 0x41FF;
                            break;
                        case 13:
                            ValueNo += 0x5100;
                            break;
                    }
                    break;
            }
            // Written low byte first, the order that page numbers, offsets and WriteInt32 use as
            // well. Only the low 16 bits of the mapped number are kept.
            Buf[Adr++] = (byte)(ValueNo & 0xFF);
            Buf[Adr++] = (byte)(ValueNo >> 8);
        }

        /// <summary>
        /// Writes one byte: the data length in bytes for RegNum registers. Under PLC_Siemens a
        /// register of type t spans 1 &lt;&lt; t bytes, so type 2 with RegNum 3 gives 3 × 4 = 12.
        /// Other PLC types count 2 bytes per register. The product is cast to a byte, so it has to
        /// stay at or below 255.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteRegNum(byte[] Buf, ref int Adr, RegObject Reg, byte RegNum)
        {
            byte ByteNum;
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens) ByteNum = (byte)(1 << Reg.RegType);
            else ByteNum = 2;
            Buf[Adr++] = (byte)(RegNum * ByteNum);
        }

        /// <summary>
        /// Writes a 4-byte coil address the way WriteRegAddress writes a register address: station,
        /// coil type, then the mapped number low byte first. Only PLC_Xinje_XC, PLC_Xinje_XD and
        /// Sanch_SDA2 map numbers; every other PLC type keeps the number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteCoilAddress(byte[] Buf, ref int Adr, CoilObject Coil)
        {
            int ValueNo;
            Buf[Adr++] = Coil.Station;
            Buf[Adr++] = Coil.CoilType;
            ValueNo = Coil.CoilNo;
            switch (GDHead.PLCType)
            {
                case PLCTypeEnum.PLC_Xinje_XC:
                    switch (Coil.CoilType)
                    {
                        case 0:
                            if (ValueNo >= 8000) ValueNo += 16576;
                            break;
                        case 1:
                            // For these two types the number is entered in octal digits, so its
                            // decimal text is parsed in base 8. For example, 17 becomes 15, and
                            // then 15 + 16384 = 16399. A number containing the digit 8 or 9 makes
                            // Convert.ToInt32 throw a FormatException.
                            ValueNo = Convert.ToInt32(ValueNo.ToString(), 8);
                            ValueNo += 16384;
                            break;
                        case 2:
                            ValueNo = Convert.ToInt32(ValueNo.ToString(), 8);
                            ValueNo += 18432;
                            break;
                        case 3:
                            ValueNo += 25600;
                            break;
                        case 4:
                            ValueNo += 27648;
                            break;
                        case 5:
                            ValueNo += 20480;
                            break;
                    }
                    break;
                case PLCTypeEnum.PLC_Xinje_XD:
                    switch (Coil.CoilType)
                    {
                        case 3:
                            // Numbers 0 to 77, then 10000 to 11777 in blocks of one hundred, then
                            // 20000 to 20077 each get their own base. Each block's offset is 0x24
                            // smaller than the previous one, so the blocks land 0x40 apart: 10000
                            // maps to 0x5100 and 10100 to 0x5140. The 10800 and 10900 blocks, and
                            // anything outside the listed ranges, stay unchanged.
                            if ((ValueNo >= 0) && (ValueNo <= 77)) ValueNo += 20480;
                            else if ((ValueNo >= 10000) && (ValueNo <= 10077)) ValueNo += 0x29F0;
                            else if ((ValueNo >= 10100) && (ValueNo <= 10177)) ValueNo += 0x29CC;
                            else if ((ValueNo >= 10200) && (ValueNo <= 10277)) ValueNo += 0x29A8;
                            else if ((ValueNo >= 10300) && (ValueNo <= 10377)) ValueNo += 0x2984;
                            else if ((ValueNo >= 10400) && (ValueNo <= 10477)) ValueNo += 0x2960;
                            else if ((ValueNo >= 10500) && (ValueNo <= 10577)) ValueNo += 0x293C;
                            else if ((ValueNo >= 10600) && (ValueNo <= 10677)) ValueNo += 0x2918;
                            else if ((ValueNo >= 10700) && (ValueNo <= 10777)) ValueNo += 0x28F4;
                            else if ((ValueNo >= 11000) && (ValueNo <= 11077)) ValueNo += 0x2808;
                            else if ((ValueNo >= 11100) && (ValueNo <= 11177)) ValueNo += 0x27E4;
                            else if ((ValueNo >= 11200) && (ValueNo <= 11277)) ValueNo += 0x27C0;
                            else if ((ValueNo >= 11300) && (ValueNo <= 11377)) ValueNo += 0x279C;
                            else if ((ValueNo >= 11400) && (ValueNo <= 11477)) ValueNo += 0x2778;
                            else if ((ValueNo >= 11500) && (ValueNo <= 11577)) ValueNo += 0x2754;
                            else if ((ValueNo >= 11600) && (ValueNo <= 11677)) ValueNo += 0x2730;
                            else if ((ValueNo >= 11700) && (ValueNo <= 11777)) ValueNo += 0x270C;
                            else if ((ValueNo >= 20000) && (ValueNo <= 20077)) ValueNo += 0x0AB0;
                            break;
                        case 4:
                            // Same ranges as type 3 with every base 0x1000 higher, so 10000 maps
                            // to 0x6100.
                            if ((ValueNo >= 0) && (ValueNo <= 77)) ValueNo += 24576;
                            else if ((ValueNo >= 10000) && (ValueNo <= 10077)) ValueNo += 0x39F0;
                            else if ((ValueNo >= 10100) && (ValueNo <= 10177)) ValueNo += 0x39CC;
                            else if ((ValueNo >= 10200) && (ValueNo <= 10277)) ValueNo += 0x39A8;
                            else if ((ValueNo >= 10300) && (ValueNo <= 10377)) ValueNo += 0x3984;
                            else if ((ValueNo >= 10400) && (ValueNo <= 10477)) ValueNo += 0x3960;
                            else if ((ValueNo >= 10500) && (ValueNo <= 10577)) ValueNo += 0x393C;
                            else if ((ValueNo >= 10600) && (ValueNo <= 10677)) ValueNo += 0x3918;
                            else if ((ValueNo >= 10700) && (ValueNo <= 10777)) ValueNo += 0x38F4;
                            else if ((ValueNo >= 11000) && (ValueNo <= 11077)) ValueNo += 0x3808;
                            else if ((ValueNo >= 11100) && (ValueNo <= 11177)) ValueNo += 0x37E4;
                            else if ((ValueNo >= 11200) && (ValueNo <= 11277)) ValueNo += 0x37C0;
                            else if ((ValueNo >= 11300) && (ValueNo <= 11377)) ValueNo += 0x379C;
                            else if ((ValueNo >= 11400) && (ValueNo <= 11477)) ValueNo += 0x3778;
                            else if ((ValueNo >= 11500) && (ValueNo <= 11577)) ValueNo += 0x3754;
                            else if ((ValueNo >= 11600) && (ValueNo <= 11677)) ValueNo += 0x3730;
                            else if ((ValueNo >= 11700) && (ValueNo <= 11777)) ValueNo += 0x370C;
                            else if ((ValueNo >= 20000) && (ValueNo <= 20077)) ValueNo += 0x1AB0;
                            break;
                        case 1:
                            ValueNo += 49408;
                            break;
                        case 2:
                            ValueNo += 36864;
                            break;
                        case 5:
                            ValueNo += 40960;
                            break;
                        case 6:
                            ValueNo += 57600;
                            break;
                        case 7:
                            ValueNo += 49152;
                            break;
                        case 8:
                            ValueNo += 45056;
                            break;
                        case 9:
                            ValueNo += 58624;
                            break;
                        case 10:
                            ValueNo += 59648;
                            break;
                        case 11:
                            ValueNo += 28672;
                            break;
                        case 12:
                            ValueNo += 55552;
                            break;
                    }
                    break;
                case PLCTypeEnum.Sanch_SDA2:
                    switch (Coil.CoilType)
                    {
                        case 0:
                            ValueNo += 0x01FF;
                            break;
                        case 1:
                            ValueNo += 0x02FF;
                            break;
                        case 2:
                            ValueNo += 0x03FF;
                            break;
                        case 3:
                            ValueNo += 0x04FF;
                            break;
                    }
                    break;
            }
            Buf[Adr++] = (byte)(ValueNo & 0xFF);
            Buf[Adr++] = (byte)(ValueNo >> 8);
        }

        /// <summary>
        /// Appends a 32-bit value to GDVar.UnitBuf, low byte first, and advances UnitAddr by 4.
        /// Negative values go in as two's complement: -1 is FF FF FF FF, and 1000 is E8 03 00 00.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteInt32(int IntData, ref int UnitAddr)
        {
            GDVar.UnitBuf[UnitAddr++] = (byte)(IntData & 0xFF);
            GDVar.UnitBuf[UnitAddr++] = (byte)(IntData >> 8);
            GDVar.UnitBuf[UnitAddr++] = (byte)(IntData >> 16);
            GDVar.UnitBuf[UnitAddr++] = (byte)(IntData >> 24);
        }

        /// <summary>
        /// Keeps only the low 8 bits, so a width of 300 is stored as 44.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteWidthByte(byte[] Buf, ref int Adr, int H)
        {
            Buf[Adr++] = (byte)(H);
        }

        /// <summary>
        /// Same one-byte store for a height, so values from 256 on wrap around.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteHeightByte(byte[] Buf, ref int Adr, int V)
        {
            Buf[Adr++] = (byte)(V);
        }

        /// <summary>
        /// Writes two bytes, each value divided by 3 with the remainder dropped: 100 and 61 become
        /// 33 and 20. BuildUnitData also passes a unit's X and Y through here, so positions get the
        /// same scaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteSizeBytes(byte[] Buf, ref int Adr, int H, int V)
        {
            this.WriteWidthByte(Buf, ref Adr, H / 3);
            this.WriteHeightByte(Buf, ref Adr, V / 3);
        }

        /// <summary>
        /// Writes a key's action record into GDVar.UnitBuf in this order: function byte, a byte
        /// that depends on the function, a 4-byte coil or register address, the page number low
        /// byte first, a byte count from WriteRegNum, and SetValue high byte first. That makes 13
        /// bytes for the three listed functions. BuildHotKeyData writes the same layout for hard
        /// keys, behind a flag byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteKeyFunction(UnitRec FKey, ref int UnitAddr)
        {
            GDVar.UnitBuf[UnitAddr++] = (byte)(FKey.Func);
            // A function outside these three cases writes no second byte, which moves the rest of
            // the record one byte earlier.
            switch (FKey.Func)
            {
                case KeyFunctionEnum.SetCoil:
                    GDVar.UnitBuf[UnitAddr++] = (byte)(FKey.SetMode);
                    break;
                case KeyFunctionEnum.JumpObj:
                    GDVar.UnitBuf[UnitAddr++] = (byte)(FKey.JumpTarget);
                    break;
                case KeyFunctionEnum.SetReg:
                    GDVar.UnitBuf[UnitAddr++] = 0;
                    break;
            }

            // SetCoil takes the coil address; every other function, jumps included, takes the
            // register address.
            if (FKey.Func == KeyFunctionEnum.SetCoil) WriteCoilAddress(GDVar.UnitBuf, ref UnitAddr, FKey.Coil);
            else WriteRegAddress(GDVar.UnitBuf, ref UnitAddr, FKey.Reg);

            GDVar.UnitBuf[UnitAddr++] = (byte)(FKey.PageNo & 0xFF);
            GDVar.UnitBuf[UnitAddr++] = (byte)(FKey.PageNo >> 8);

            // The byte count is taken from the register even when the key sets a coil.
            WriteRegNum(GDVar.UnitBuf, ref UnitAddr, FKey.Reg, FKey.RegNum);

            // SetValue goes high byte first, the reverse of WriteInt32, so 0x01020304 is stored as
            // 01 02 03 04.
            GDVar.UnitBuf[UnitAddr++] = (byte)(FKey.SetValue >> 24);
            GDVar.UnitBuf[UnitAddr++] = (byte)(FKey.SetValue >> 16);
            GDVar.UnitBuf[UnitAddr++] = (byte)(FKey.SetValue >> 8);
            GDVar.UnitBuf[UnitAddr++] = (byte)(FKey.SetValue);
        }

        /// <summary>
        /// Renders Content with PicFont into a bitmap and writes it as dots. The output is a width
        /// byte, then a height byte when With_V is set, then, when WithMapData is set, the dot data
        /// from WriteBitmapData, with a 2-byte count in front when WithNum is set. X and Y only
        /// decide how the dots align to byte bounds. Inverse gives white text on black; because
        /// WriteBitmapData counts every pixel that is not pure white as a dot, the background then
        /// becomes the lit part and the text the gaps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteFontTextBitmap(string Content, Font PicFont, int X, int Y, bool Inverse, bool WithMapData, bool With_V, bool WithNum, ref int UnitAddr)
        {
            int i, j, wid, Temp;
            if (PicFont.Italic || PicFont.Strikeout)					//由于斜体字符放大后的宽度可能超过常规字符的宽度，需要放宽保存区域
            {
                // Half the font size, converted from points at 4/3 pixels per point. A 12-point
                // font adds 12 × 4 / 3 / 2 = 8 columns.
                Temp = (int)(PicFont.SizeInPoints * 4 / 3 / 2);
            }
            else
            {
                Temp = 0;
            }
            wid = FormEdit.FontTextWidth(PicFont, Content) + Temp;
            int Height = FormEdit.FontTextHeight(PicFont, Content);
            // Width and height come from FormEdit's measuring methods for the same font and text.
            // Both have to be above 0, because the Bitmap constructor throws on a zero size.
            Bitmap MyPic = new Bitmap(wid, Height);
            Graphics g = Graphics.FromImage(MyPic);
            SolidBrush brush;
            if (!Inverse)
            {
                // Every pixel is painted one by one, so the pixels the text leaves untouched are
                // pure white, or pure black when Inverse is set.
                for (i = 0; i < wid; i++)
                {
                    for (j = 0; j < Height; j++)
                    {
                        MyPic.SetPixel(i, j, Color.White);
                    }
                }
                brush = new SolidBrush(Color.Black);
            }
            else
            {
                for (i = 0; i < wid; i++)
                {
                    for (j = 0; j < Height; j++)
                    {
                        MyPic.SetPixel(i, j, Color.Black);
                    }
                }
                brush = new SolidBrush(Color.White);
            }
            // The text is drawn 4 pixels left of the bitmap edge. Any pixel it leaves grey counts
            // as a dot later, just as a black one does.
            g.DrawString(Content, PicFont, brush, -4, 0);
            g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
            // Saves a copy of the last rendered text for viewing, and each call overwrites the
            // file in the program folder; where the user cannot write there, the copy is left out.
            try
            {
                MyPic.Save(Application.StartupPath + "\\Unit.bmp", ImageFormat.Bmp);		//保存文字图片，方便在组态中查看
            }
            catch (Exception)
            {
            }

            // The width byte holds the full rendered width, including the italic margin.
            WriteWidthByte(GDVar.UnitBuf, ref UnitAddr, wid);
            if (With_V)
            {
                WriteHeightByte(GDVar.UnitBuf, ref UnitAddr, Height);
            }

            if (WithMapData)
            {
                WriteBitmapData(MyPic, X, Y, wid, Height, WithNum, ref UnitAddr);
            }
            brush.Dispose();
            g.Dispose();
            MyPic.Dispose();
        }

        /// <summary>
        /// Packs the W by H top-left area of Pic into one bit per pixel, in the byte layout of
        /// GDHead.GDModel. A pixel sets its bit when it is not pure white. Models without a case
        /// write nothing. When WithNum is set, the number of data bytes goes first, low byte first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteBitmapData(Bitmap Pic, int X, int Y, int W, int H, bool WithNum, ref int UnitAddr)
        {
            byte DotArrary;
            Color pixel;
            int UnitH;
            int i, j, k, l, Ptr, Bias;
            switch (GDHead.GDModel)
            {
                case GDModelEnum.ModelGD412:
                case GDModelEnum.ModelHD7201:
                case GDModelEnum.ModelGD3708:
                    // Vertical bytes: each byte holds 8 rows of one column, with bit 0 on top. The
                    // rows are shifted down by Y % 8, so byte boundaries fall at multiples of 8 in
                    // display rows. With Y = 13 and H = 10, Bias is 5 and UnitH is (5 + 10 + 7) /
                    // 8 = 2. The first byte of a column then holds rows 0 to 2 in bits 5 to 7, and
                    // the second holds rows 3 to 9 in bits 0 to 6.
                    UnitH = (Y % 8 + H + 8 - 1) / 8;
                    Bias = Y % 8;
                    if (WithNum)
                    {
                        GDVar.UnitBuf[UnitAddr++] = (byte)(UnitH * W & 255);
                        GDVar.UnitBuf[UnitAddr++] = (byte)(UnitH * W >> 8);
                    }

                    // Output runs column by column, UnitH bytes per column, so UnitH × W bytes in
                    // all.
                    for (i = 0; i < W; i++)
                    {
                        for (j = 0; j < UnitH; j++)
                        {
                            DotArrary = 0;
                            // Counting k down while shifting left leaves the bit for row j × 8 + k
                            // − Bias at bit k.
                            for (k = 7; k >= 0; k--)
                            {
                                DotArrary <<= 1;
                                Ptr = j * 8 + k - Bias;
                                if ((Ptr >= 0) && (Ptr < H))
                                {
                                    pixel = Pic.GetPixel(i, Ptr);
                                    if ((pixel.R != 0xFF) || (pixel.G != 0xFF) || (pixel.B != 0xFF)) DotArrary++;
                                }
                            }
                            GDVar.UnitBuf[UnitAddr++] = DotArrary;
                        }
                    }
                    break;
                case GDModelEnum.ModelGD815:
                case GDModelEnum.ModelGD815V:
                    // Horizontal bytes for the 815 models: each byte holds 8 columns of one row,
                    // with the leftmost column in bit 7, shifted right by X % 8. UnitH now counts
                    // bytes per row. With X = 5 and W = 10 it is (5 + 10 + 7) / 8 = 2, and the
                    // first byte holds columns 0 to 2 in bits 2 to 0.
                    UnitH = (X % 8 + W + 8 - 1) / 8;
                    Bias = X % 8;
                    if (WithNum)
                    {
                        GDVar.UnitBuf[UnitAddr++] = (byte)(UnitH * H & 255);
                        GDVar.UnitBuf[UnitAddr++] = (byte)(UnitH * H >> 8);
                    }

                    // Output runs row by row here, so UnitH × H bytes in all.
                    for (i = 0; i < H; i++)
                    {
                        for (j = 0; j < UnitH; j++)
                        {
                            DotArrary = 0;
                            for (k = 0; k <= 7; k++)
                            {
                                DotArrary <<= 1;
                                Ptr = j * 8 + k - Bias;
                                if ((Ptr >= 0) && (Ptr < W))
                                {
                                    pixel = Pic.GetPixel(Ptr, i);
                                    if ((pixel.R != 0xFF) || (pixel.G != 0xFF) || (pixel.B != 0xFF)) DotArrary++;
                                }
                            }
                            GDVar.UnitBuf[UnitAddr++] = DotArrary;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes an alarm as glyph indexes. First comes a byte with its GBK length. Each one-byte
        /// character then becomes one byte, its DBC index. Each two-byte character becomes two
        /// bytes, its SBC index with bit 15 set, high byte first. The output after the length byte
        /// therefore has the size of the GBK encoding. For "A" and one ideograph at SBC index 5,
        /// the bytes are 03, the index of 'A', 0x80, 0x05.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteAlarmText(byte[] Buf, ref int Adr, String TextStr)
        {
            byte i;
            byte[] SBC;
            ushort StrNum;
            Buf[Adr++] = (byte)(TextStr.Length + SBCNumInString(TextStr));
            SBC = Encoding.GetEncoding("GBK").GetBytes(TextStr);

            for (i = 0; i < TextStr.Length + SBCNumInString(TextStr); i++)
            {
                if (SBC[i] < 128)						//英文，不用转码，直接发送
                {
                    Buf[Adr++] = FindDbcIndex(SBC[i]);
                }
                else
                {
                    StrNum = FindSbcIndex((ushort)((SBC[i] << 8) + SBC[i + 1]));
                    i++;
                    StrNum |= 0x8000;
                    Buf[Adr++] = (byte)(StrNum >> 8);
                    Buf[Adr++] = (byte)(StrNum & 0xFF);
                }
            }
        }

        /// <summary>
        /// Same encoding as WriteAlarmText. Each lookup returns the right index only for characters
        /// that CollectAllChars gathered; a code not in the set yields the index where the search
        /// stopped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteTextBytes(byte[] Buf, ref int Adr, String TextStr)
        {
            int j = TextStr.Length + SBCNumInString(TextStr);
            byte[] SBC;
            byte i;
            ushort StrNum;
            Buf[Adr++] = (byte)j;
            SBC = Encoding.GetEncoding("GBK").GetBytes(TextStr);
            for (i = 0; i < j; i++)						//英文，不用转码，直接发送
            {
                if (SBC[i] < 128)
                {
                    Buf[Adr++] = FindDbcIndex(SBC[i]);
                }
                else
                {
                    StrNum = FindSbcIndex((ushort)((SBC[i] << 8) + SBC[i + 1]));
                    i++;
                    StrNum |= 0x8000;
                    Buf[Adr++] = (byte)(StrNum >> 8);
                    Buf[Adr++] = (byte)(StrNum & 0xFF);
                }
            }
        }

        /// <summary>
        /// After the length byte, each byte pair becomes its SBC index with bit 15 set, high byte
        /// first. An odd trailing byte is left out of both the count and the data. A caption of two
        /// ideographs gives a length of 4 followed by four index bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteSbcText(byte[] Buf, ref int Adr, String SBCStr)
        {
            byte i;
            byte[] SBC;
            ushort StrNum;

            SBC = Encoding.GetEncoding("GBK").GetBytes(SBCStr);
            // As in CollectSbcString, the count and the pairs come from the encoded bytes.
            Buf[Adr++] = (byte)(SBC.Length & ~1);

            for (i = 0; i + 1 < SBC.Length; i += 2)
            {
                StrNum = FindSbcIndex((ushort)((SBC[i] << 8) + SBC[i + 1]));
                StrNum |= 0x8000;
                Buf[Adr++] = (byte)(StrNum >> 8);
                Buf[Adr++] = (byte)(StrNum & 0xFF);
            }
        }

        /// <summary>
        /// Transposes an 8 × 8 dot block in place. Input byte r is row r with its leftmost dot in
        /// bit 7; output byte c is column c with row r in bit r. Each pass gathers bit 7 of all
        /// eight rows, shifting right so that row 0 ends in bit 0, then shifts the rows left to
        /// expose the next column. A block whose row 0 is 0x80 and whose other rows are 0 becomes
        /// 0x01 followed by seven zeros. This is the vertical layout WriteBitmapData writes for the
        /// GD412 group.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void TransposeDots(byte[] DotArrary)
        {
            int i, j;
            byte temp;
            byte[] t = new byte[8];
            for (i = 0; i <= 7; i++)
            {
                temp = 0;
                for (j = 0; j <= 7; j++)
                {
                    temp >>= 1;
                    temp += (byte)(DotArrary[j] & 0x80);
                }
                t[i] = temp;
                for (j = 0; j <= 7; j++)
                {
                    DotArrary[j] <<= 1;
                }
            }
            for (i = 0; i <= 7; i++)
            {
                DotArrary[i] = t[i];
            }
        }

        /// <summary>
        /// Reorders a 32-byte 16 × 16 glyph, read as 16 rows of two bytes with the left half at the
        /// even index, into the layout of GDHead.GDModel. The GD412 group gets four transposed 8 ×
        /// 8 blocks in this order: left half rows 0 to 7, left half rows 8 to 15, right half rows 0
        /// to 7, right half rows 8 to 15. The 815 models get the 16 left bytes and then the 16
        /// right bytes. Any other model gets 32 zero bytes. A new array comes back each call, so
        /// callers can reuse the input buffer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ConvertSbcFontBytes(byte[] SBCUnit)
        {
            int i;
            byte[] Unit = new byte[8];
            byte[] SBCBuf = new byte[32];
            switch (GDHead.GDModel)
            {
                case GDModelEnum.ModelGD412:
                case GDModelEnum.ModelHD7201:
                case GDModelEnum.ModelGD3708:
                    for (i = 0; i <= 7; i++) Unit[i] = SBCUnit[i * 2];
                    TransposeDots(Unit);
                    for (i = 0; i <= 7; i++) SBCBuf[i] = Unit[i];
                    for (i = 0; i <= 7; i++) Unit[i] = SBCUnit[16 + i * 2];
                    TransposeDots(Unit);
                    for (i = 0; i <= 7; i++) SBCBuf[8 + i] = Unit[i];
                    for (i = 0; i <= 7; i++) Unit[i] = SBCUnit[1 + i * 2];
                    TransposeDots(Unit);
                    for (i = 0; i <= 7; i++) SBCBuf[16 + i] = Unit[i];
                    for (i = 0; i <= 7; i++) Unit[i] = SBCUnit[17 + i * 2];
                    TransposeDots(Unit);
                    for (i = 0; i <= 7; i++) SBCBuf[24 + i] = Unit[i];
                    break;
                case GDModelEnum.ModelGD815:
                case GDModelEnum.ModelGD815V:
                    for (i = 0; i <= 15; i++) SBCBuf[i] = SBCUnit[i * 2];
                    for (i = 16; i <= 31; i++) SBCBuf[i] = SBCUnit[(i - 16) * 2 + 1];
                    break;
            }
            return SBCBuf;
        }

        /// <summary>
        /// Same reordering for an 8 × 16 character glyph of one byte per row. The GD412 group gets
        /// rows 0 to 7 and rows 8 to 15, each transposed into 8 column bytes. The 815 models keep
        /// the rows as read, and other models get zeros. The result is always a new array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ConvertDbcFontBytes(byte[] DBCUnit)
        {
            int i;
            byte[] Unit = new byte[8];
            byte[] Buf = new byte[16];
            byte[] ByteMat = new byte[16];
            switch (GDHead.GDModel)
            {
                case GDModelEnum.ModelGD412:
                case GDModelEnum.ModelHD7201:
                case GDModelEnum.ModelGD3708:
                    for (i = 0; i <= 7; i++) Unit[i] = DBCUnit[i];
                    TransposeDots(Unit);
                    for (i = 0; i <= 7; i++) Buf[i] = Unit[i];
                    for (i = 0; i <= 7; i++) Unit[i] = DBCUnit[8 + i];
                    TransposeDots(Unit);
                    for (i = 0; i <= 7; i++) Buf[8 + i] = Unit[i];
                    for (i = 0; i < 16; i++) ByteMat[i] = Buf[i];
                    break;
                case GDModelEnum.ModelGD815:
                case GDModelEnum.ModelGD815V:
                    for (i = 0; i < 16; i++) ByteMat[i] = DBCUnit[i];
                    break;
            }
            return ByteMat;
        }

        /// <summary>
        /// Fills GDVar.SBCFontBuf so that entry i holds the glyph of GDVar.SBCIndex[i]. The
        /// encoders write that same i, so the two arrays have to share their order. Each glyph is
        /// read as 32 bytes at entry (lead − 0xA1) × 94 + (trail − 0xA1) of FontHZK16, so code
        /// 0xB0A1 is entry 15 × 94 = 1410, at byte 45120. An IOException, a missing file included,
        /// shows its message and returns false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool LoadSbcFonts()
        {
            int i;
            ushort j;
            byte Msb, Lsb;
            byte[] Unit = new byte[32];
            FileStream sf;
            try
            {
                // The font is only read, so a program folder the user cannot write to still
                // serves it.
                sf = new FileStream(Application.StartupPath + "\\FontHZK16", FileMode.Open, FileAccess.Read);
                for (i = 0; i <= SbcLastIndex; i++)
                {
                    Msb = (byte)(GDVar.SBCIndex[i] >> 8);
                    Lsb = (byte)(GDVar.SBCIndex[i] & 0xFF);
                    // The table holds the GB2312 rows and columns from 0xA1 on; a GBK code outside
                    // them, or past the end of the file, gets a blank glyph, not the previous one.
                    Array.Clear(Unit, 0, 32);
                    if (Msb >= 161 && Lsb >= 161)
                    {
                        // j is a ushort, but j * 32 is computed as an int, so offsets above 65535
                        // still come out right.
                        j = (ushort)((Msb - 161) * 94 + Lsb - 161);
                        sf.Seek(j * 32, SeekOrigin.Begin);
                        sf.Read(Unit, 0, 32);
                    }
                    GDVar.SBCFontBuf[i] = ConvertSbcFontBytes(Unit);
                }
                sf.Close();
            }
            catch (IOException Err)
            {
                MessageBox.Show(Err.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills GDVar.DBCFontBuf in the order of GDVar.DBCIndex, reading 16 bytes at code × 16 in
        /// FontASC16, so '0' (48) is read at byte 768. The same IOException handling as
        /// LoadSbcFonts applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool LoadDbcFonts()
        {
            int i;
            byte j;
            byte[] Unit = new byte[16];
            FileStream sf;
            try
            {
                sf = new FileStream(Application.StartupPath + "\\FontASC16", FileMode.Open, FileAccess.Read);
                for (i = 0; i <= DbcLastIndex; i++)
                {
                    j = GDVar.DBCIndex[i];
                    sf.Seek(j * 16, SeekOrigin.Begin);
                    sf.Read(Unit, 0, 16);
                    GDVar.DBCFontBuf[i] = ConvertDbcFontBytes(Unit);
                }
                sf.Close();
            }
            catch (IOException Err)
            {
                MessageBox.Show(Err.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// BuildUnitData has already stored this unit's flag byte at UnitAddr without moving past
        /// it. Writers like this one, which add no flags, step over that byte before writing their
        /// own fields. The text then follows as a length byte and glyph indexes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteTextUnit(UnitRec pUnit, ref int UnitAddr)
        {
            UnitAddr += 1;
            WriteTextBytes(GDVar.UnitBuf, ref UnitAddr, pUnit.TextContent);
        }

        /// <summary>
        /// Adds this unit's bits to the flag byte BuildUnitData left at UnitAddr, keeping its
        /// inverse (1) and double (2) bits. The added bits are 4 for Prev_0_Flag, 8 for CanSetFlag,
        /// 16 when not UnSigned, 32 for DEC display, 64 for EncryptFlag and 128 for FloatFlag. Next
        /// come an option byte with bit 0 for UseLimitation, the register address, the byte count,
        /// DigitsNum and DecimalDigitsNum. With limits on, MaxLimitation and then MinLimitation
        /// follow, 4 bytes each. The record is 9 bytes, or 17 with limits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteRegUnit(UnitRec pUnit, ref int UnitAddr)
        {
            byte Data;
            Data = GDVar.UnitBuf[UnitAddr];
            if (pUnit.Prev_0_Flag) Data |= 4;
            if (pUnit.CanSetFlag) Data |= 8;
            if (!pUnit.UnSigned) Data |= 16;
            if (pUnit.DispMode == RegValueTypeEnum.DEC) Data |= 32;
            if (pUnit.EncryptFlag) Data |= 64;
            if (pUnit.FloatFlag) Data |= 128;
            GDVar.UnitBuf[UnitAddr++] = Data;

            Data = 0;
            if (pUnit.UseLimitation) Data |= 1;
            GDVar.UnitBuf[UnitAddr++] = Data;
            WriteRegAddress(GDVar.UnitBuf, ref UnitAddr, pUnit.Reg);

            WriteRegNum(GDVar.UnitBuf, ref UnitAddr, pUnit.Reg, pUnit.RegNum);
            GDVar.UnitBuf[UnitAddr++] = pUnit.DigitsNum;
            GDVar.UnitBuf[UnitAddr++] = pUnit.DecimalDigitsNum;

            if (pUnit.UseLimitation)
            {
                this.WriteInt32(pUnit.MaxLimitation, ref UnitAddr);
                this.WriteInt32(pUnit.MinLimitation, ref UnitAddr);
            }
        }

        /// <summary>
        /// After the skipped flag byte, the record holds the coil address, a constant 2, and the
        /// larger GBK width of the ON and OFF strings. Then come both strings as length bytes with
        /// glyph indexes, and finally the raw lamp texts from WriteLampTexts. For example, an ON
        /// string of ● plus "Run" is 5 bytes and a bare ○ is 2, so the width byte is 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteLampUnit(UnitRec pUnit, ref int UnitAddr)
        {
            string StrON, StrOFF;			//指示灯组合数据
            int WidON, WidOFF;
            StrON = Init.VirLampStr(pUnit, true);
            WidON = StrON.Length + SBCNumInString(StrON);
            StrOFF = Init.VirLampStr(pUnit, false);
            WidOFF = StrOFF.Length + SBCNumInString(StrOFF);

            UnitAddr += 1;

            this.WriteCoilAddress(GDVar.UnitBuf, ref UnitAddr, pUnit.Coil);
            GDVar.UnitBuf[UnitAddr++] = 2;
            GDVar.UnitBuf[UnitAddr++] = (byte)((WidON > WidOFF) ? WidON : WidOFF);

            this.WriteTextBytes(GDVar.UnitBuf, ref UnitAddr, StrON);
            this.WriteTextBytes(GDVar.UnitBuf, ref UnitAddr, StrOFF);

            this.WriteLampTexts(GDVar.UnitBuf, ref UnitAddr, pUnit);
        }

        /// <summary>
        /// Here the flag byte is read and then overwritten. Its position receives the value
        /// Init.TableIndex returns for the key type against GDConst.GD815KeyTable, plus one. The
        /// flags, with 4 for HiddenFlag and 64 for EncryptFlag added, move to the next byte. The
        /// 13-byte action from WriteKeyFunction and the caption from WriteSbcText follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteFuncKeyUnit(UnitRec pUnit, ref int UnitAddr)
        {
            byte Data;
            Data = GDVar.UnitBuf[UnitAddr];
            if (pUnit.HiddenFlag) Data |= 4;
            if (pUnit.EncryptFlag) Data |= 64;
            GDVar.UnitBuf[UnitAddr++] = (byte)(Init.TableIndex(pUnit.FuncKeyType, GDConst.GD815KeyTable, 30) + 1);
            GDVar.UnitBuf[UnitAddr++] = Data;

            WriteKeyFunction(pUnit, ref UnitAddr);

            string KeyStr = Init.VirFuncKeyStr(pUnit.FuncKeyType, pUnit.WithHand);
            WriteSbcText(GDVar.UnitBuf, ref UnitAddr, KeyStr);
        }

        /// <summary>
        /// After the flag byte (16 for signed, 32 for DEC, 128 for FloatFlag) come the register
        /// address, byte count, DecimalDigitsNum, and width and height divided by 3. Then come
        /// ZeroValue and FullValue, 4 bytes each, SamplePoints, and SamplePeriod as 2 bytes low
        /// first: 20 bytes in all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteTrendUnit(UnitRec pUnit, ref int UnitAddr)
        {
            byte Data;
            Data = GDVar.UnitBuf[UnitAddr];
            if (!pUnit.UnSigned) Data |= 16;
            if (pUnit.DispMode == RegValueTypeEnum.DEC) Data |= 32;
            if (pUnit.FloatFlag) Data |= 128;
            GDVar.UnitBuf[UnitAddr++] = Data;
            WriteRegAddress(GDVar.UnitBuf, ref UnitAddr, pUnit.Reg);

            WriteRegNum(GDVar.UnitBuf, ref UnitAddr, pUnit.Reg, pUnit.RegNum);
            GDVar.UnitBuf[UnitAddr++] = pUnit.DecimalDigitsNum;

            this.WriteSizeBytes(GDVar.UnitBuf, ref UnitAddr, pUnit.Width, pUnit.Height);

            this.WriteInt32(pUnit.ZeroValue, ref UnitAddr);
            this.WriteInt32(pUnit.FullValue, ref UnitAddr);

            GDVar.UnitBuf[UnitAddr++] = pUnit.SamplePoints;
            GDVar.UnitBuf[UnitAddr++] = (byte)(pUnit.SamplePeriod & 0xFF);
            GDVar.UnitBuf[UnitAddr++] = (byte)(pUnit.SamplePeriod >> 8);
        }

        /// <summary>
        /// The same fields as a trend unit up to FullValue, then a single BarDirection byte in
        /// place of the sample fields: 18 bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteBarUnit(UnitRec pUnit, ref int UnitAddr)
        {
            byte Data;
            Data = GDVar.UnitBuf[UnitAddr];
            if (!pUnit.UnSigned) Data |= 16;
            if (pUnit.DispMode == RegValueTypeEnum.DEC) Data |= 32;
            if (pUnit.FloatFlag) Data |= 128;
            GDVar.UnitBuf[UnitAddr++] = Data;
            WriteRegAddress(GDVar.UnitBuf, ref UnitAddr, pUnit.Reg);

            this.WriteRegNum(GDVar.UnitBuf, ref UnitAddr, pUnit.Reg, pUnit.RegNum);
            GDVar.UnitBuf[UnitAddr++] = pUnit.DecimalDigitsNum;

            this.WriteSizeBytes(GDVar.UnitBuf, ref UnitAddr, pUnit.Width, pUnit.Height);

            this.WriteInt32(pUnit.ZeroValue, ref UnitAddr);
            this.WriteInt32(pUnit.FullValue, ref UnitAddr);
            GDVar.UnitBuf[UnitAddr++] = pUnit.BarDirection;
        }

        /// <summary>
        /// A picture is stored at one third of its edited size. After the skipped flag byte come
        /// width / 3 and height / 3, then the dots of the top-left W by H area of pUnit.MyPic,
        /// without a count. MyPic therefore has to be at least W by H pixels. X and Y, also divided
        /// by 3, only set the bit alignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WritePicUnit(UnitRec pUnit, ref int UnitAddr)
        {
            int X, Y, W, H;
            X = pUnit.X / 3;
            Y = pUnit.Y / 3;
            W = pUnit.Width / 3;
            H = pUnit.Height / 3;

            UnitAddr += 1;

            this.WriteSizeBytes(GDVar.UnitBuf, ref UnitAddr, pUnit.Width, pUnit.Height);
            this.WriteBitmapData(pUnit.MyPic, X, Y, W, H, false, ref UnitAddr);
        }

        /// <summary>
        /// After the flag byte (32 for DEC display) come the register address, TextNum and
        /// VarTextContentMaxLength. Each text then follows as a length byte with glyph indexes, and
        /// WriteVarTexts adds the same texts again as raw inverted GBK bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteVarTextUnit(UnitRec pUnit, ref int UnitAddr)
        {
            int i;
            byte Data;
            Data = GDVar.UnitBuf[UnitAddr];
            if (pUnit.DispMode == RegValueTypeEnum.DEC) Data |= 32;
            GDVar.UnitBuf[UnitAddr++] = Data;

            this.WriteRegAddress(GDVar.UnitBuf, ref UnitAddr, pUnit.Reg);
            // Under PLC_Siemens, the type byte of the address just written is replaced by RegType
            // + 1. That byte sits three bytes back, before the two number bytes. BuildProjectData
            // applies the same patch to its control registers.
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens) GDVar.UnitBuf[UnitAddr - 3] = (byte)(pUnit.Reg.RegType + 1);

            GDVar.UnitBuf[UnitAddr++] = pUnit.TextNum;
            GDVar.UnitBuf[UnitAddr++] = pUnit.VarTextContentMaxLength;
            for (i = 0; i < pUnit.TextNum; i++)
            {
                this.WriteTextBytes(GDVar.UnitBuf, ref UnitAddr, pUnit.TextContentArray[i]);
            }

            this.WriteVarTexts(GDVar.UnitBuf, ref UnitAddr, pUnit);
        }

        /// <summary>
        /// Renders the text at one third of its point size. After the skipped flag byte it writes a
        /// width byte, a height byte and the dots without a count, the same layout WritePicUnit
        /// writes. BuildUnitData lists this unit as UnitPic in the unit table. The scaled Font is
        /// disposed once the bitmap is written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteFontTextUnit(UnitRec pUnit, ref int UnitAddr)
        {
            int X, Y;
            X = pUnit.X / 3;
            Y = pUnit.Y / 3;

            Font FontXY = new Font(pUnit.FFont.Name, pUnit.FFont.SizeInPoints / 3, pUnit.FFont.Style);

            UnitAddr += 1;

            this.WriteFontTextBitmap(pUnit.TextContent, FontXY, X, Y, pUnit.InverseFlag, true, true, false, ref UnitAddr);
            FontXY.Dispose();
        }

        /// <summary>
        /// After the flag byte (32 for DEC) and the register address, which gets the same
        /// PLC_Siemens type patch as in WriteVarTextUnit, come TextNum, VarFontTextContentMaxWidth
        /// and VarFontTextContentHeight. Each text is then rendered at one third of its point size
        /// into a width byte and a counted dot block with no height byte. The raw inverted texts
        /// from WriteVarTexts close the record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteVarFontTextUnit(UnitRec pUnit, ref int UnitAddr)
        {
            int i;
            byte Data;
            Data = GDVar.UnitBuf[UnitAddr];
            if (pUnit.DispMode == RegValueTypeEnum.DEC) Data |= 32;
            GDVar.UnitBuf[UnitAddr++] = Data;

            WriteRegAddress(GDVar.UnitBuf, ref UnitAddr, pUnit.Reg);
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens) GDVar.UnitBuf[UnitAddr - 3] = (byte)(pUnit.Reg.RegType + 1);

            GDVar.UnitBuf[UnitAddr++] = pUnit.TextNum;
            GDVar.UnitBuf[UnitAddr++] = pUnit.VarFontTextContentMaxWidth;
            GDVar.UnitBuf[UnitAddr++] = pUnit.VarFontTextContentHeight;

            int X, Y;
            X = pUnit.X / 3;
            Y = pUnit.Y / 3;
            Font FontXY = new Font(pUnit.FFont.Name, pUnit.FFont.SizeInPoints / 3, pUnit.FFont.Style);
            for (i = 0; i < pUnit.TextNum; i++)
            {
                // An empty or null entry is drawn as three full-width question marks instead.
                if (string.IsNullOrEmpty(pUnit.TextContentArray[i]))
                {
                    this.WriteFontTextBitmap("？？？", FontXY, X, Y, pUnit.InverseFlag, true, false, true, ref UnitAddr);
                }
                else
                {
                    this.WriteFontTextBitmap(pUnit.TextContentArray[i], FontXY, X, Y, pUnit.InverseFlag, true, false, true, ref UnitAddr);
                }
            }
            FontXY.Dispose();

            this.WriteVarTexts(GDVar.UnitBuf, ref UnitAddr, pUnit);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteAsciiTextUnit(UnitRec pUnit, ref int UnitAddr)
        {
            UnitAddr += 1;
            this.WriteRegAddress(GDVar.UnitBuf, ref UnitAddr, pUnit.Reg);
            this.WriteRegNum(GDVar.UnitBuf, ref UnitAddr, pUnit.Reg, pUnit.RegNum);
            GDVar.UnitBuf[UnitAddr++] = pUnit.CharNum;
        }

        /// <summary>
        /// Writes the ON and then the OFF lamp text, each as a length byte followed by its GBK
        /// bytes XORed with 0xFF, so 'A' (0x41) is stored as 0xBE. Unlike the index encoders, these
        /// bytes are the text itself rather than glyph indexes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteLampTexts(byte[] Buf, ref int Adr, UnitRec pUnit)
        {
            byte j;
            byte[] SBC;
            int StrLenON = pUnit.LampONContent.Length + SBCNumInString(pUnit.LampONContent);
            int StrLenOFF = pUnit.LampOFFContent.Length + SBCNumInString(pUnit.LampOFFContent);
            Buf[Adr++] = (byte)StrLenON;
            SBC = Encoding.GetEncoding("GBK").GetBytes(pUnit.LampONContent);
            for (j = 0; j < StrLenON; j++) Buf[Adr++] = (byte)(SBC[j] ^ 0xFF);
            Buf[Adr++] = (byte)(StrLenOFF);
            SBC = Encoding.GetEncoding("GBK").GetBytes(pUnit.LampOFFContent);
            for (j = 0; j < StrLenOFF; j++) Buf[Adr++] = (byte)(SBC[j] ^ 0xFF);
        }

        /// <summary>
        /// Same inverted form for each of the first TextNum variable texts, in order, each behind
        /// its own length byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteVarTexts(byte[] Buf, ref int Adr, UnitRec pUnit)
        {
            int i;
            int StrLen;
            byte j;
            byte[] SBC;
            for (i = 0; i < pUnit.TextNum; i++)
            {
                StrLen = pUnit.TextContentArray[i].Length + SBCNumInString(pUnit.TextContentArray[i]);
                Buf[Adr++] = (byte)(StrLen);
                SBC = Encoding.GetEncoding("GBK").GetBytes(pUnit.TextContentArray[i]);
                for (j = 0; j < StrLen; j++) Buf[Adr++] = (byte)(SBC[j] ^ 0xFF);
            }
        }

        /// <summary>
        /// Serializes all units into GDVar.UnitBuf and fills the page and unit address tables,
        /// walking pages and units in the same order as CollectAllChars. Each offset kept here is
        /// relative: a page's points into the unit address table and a unit's into UnitBuf, and
        /// BuildProjectData adds the absolute bases later. Each unit starts with its position, X /
        /// 3 and Y / 3, followed by a flag byte that the type's writer then extends or steps over.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void BuildUnitData()
        {
            UnitRec pUnit;
            byte j, EncryptVoiceData;
            byte PageNum;
            // UnitNum counts the units of all pages, which can be more than 255.
            int UnitNum;
            UnitTypeEnum UnitType;

            PageNum = 0;
            UnitNum = 0;
            PageDataLen = 0;
            UnitDataLen = 0;

            PageRec pPage = GDAppMain.PageArray[0];
            while (pPage != null)
            {
                GDVar.PageAddrRecBuf[PageNum].PageNo = pPage.PageNo;
                GDVar.PageAddrRecBuf[PageNum].PrevPageNo = pPage.PrevPageNo;
                GDVar.PageAddrRecBuf[PageNum].NextPageNo = pPage.NextPageNo;
                // PageDataLen is the unit-table offset of this page's first unit. With pages of 3
                // and 2 units and a BytesOfUnitStruct of 5, the second page starts at 15.
                GDVar.PageAddrRecBuf[PageNum].PageAdr = PageDataLen;

                j = 0;
                LinkedListNode<UnitRec> pNode;
                pNode = pPage.First;
                while (pNode != null)
                {
                    pUnit = pNode.Value;
                    UnitType = pUnit.UnitType;
                    // A font text unit is listed as a picture, since its record has a picture's
                    // layout; the writer below is still chosen by the real type.
                    if (UnitType == UnitTypeEnum.UnitFontText) UnitType = UnitTypeEnum.UnitPic;
                    GDVar.UnitAddrRecBuf[UnitNum].UnitType = UnitType;
                    GDVar.UnitAddrRecBuf[UnitNum].UnitAddr = UnitDataLen;

                    this.WriteSizeBytes(GDVar.UnitBuf, ref UnitDataLen, pUnit.X, pUnit.Y);

                    EncryptVoiceData = 0;
                    // Bits 0 and 1 are common to every type. The cases below add voice bits for
                    // three types, and each writer may OR in further bits of its own.
                    if (pUnit.InverseFlag) EncryptVoiceData |= (byte)(1);
                    if (pUnit.DoubleFlag) EncryptVoiceData |= (byte)(1 << 1);
                    switch (pUnit.UnitType)
                    {
                        case UnitTypeEnum.UnitLamp:
                            if (pUnit.UseLampText) EncryptVoiceData |= (byte)(0x80);
                            if (pUnit.UseUnitVoice) EncryptVoiceData |= (byte)(0x40);
                            if (pUnit.HiddenWhenUseVoice) EncryptVoiceData |= (byte)(0x08);
                            if (pUnit.Voicer == VoicerEnum.VoicerWoman) EncryptVoiceData |= (byte)(0x10);
                            break;
                        case UnitTypeEnum.UnitVarText:
                            if (pUnit.UseUnitVoice) EncryptVoiceData |= (byte)(0x40);
                            if (pUnit.HiddenWhenUseVoice) EncryptVoiceData |= (byte)(0x08);
                            if (pUnit.Voicer == VoicerEnum.VoicerWoman) EncryptVoiceData |= (byte)(0x10);
                            break;
                        case UnitTypeEnum.UnitVarFontText:
                            if (pUnit.UseUnitVoice) EncryptVoiceData |= (byte)(0x40);
                            if (pUnit.Voicer == VoicerEnum.VoicerWoman) EncryptVoiceData |= (byte)(0x10);
                            break;
                    }
                    // Stored without advancing UnitDataLen. Each writer below either ORs into this
                    // byte and moves past it, or steps over it with UnitAddr += 1;
                    // WriteFuncKeyUnit moves the flags one byte on.
                    GDVar.UnitBuf[UnitDataLen] = EncryptVoiceData;
                    switch (pUnit.UnitType)
                    {
                        case UnitTypeEnum.UnitText:
                            this.WriteTextUnit(pUnit, ref UnitDataLen);
                            break;
                        case UnitTypeEnum.UnitVarText:
                            this.WriteVarTextUnit(pUnit, ref UnitDataLen);
                            break;
                        case UnitTypeEnum.UnitFontText:
                            this.WriteFontTextUnit(pUnit, ref UnitDataLen);
                            break;
                        case UnitTypeEnum.UnitVarFontText:
                            this.WriteVarFontTextUnit(pUnit, ref UnitDataLen);
                            break;
                        case UnitTypeEnum.UnitASCIIText:
                            this.WriteAsciiTextUnit(pUnit, ref UnitDataLen);
                            break;
                        case UnitTypeEnum.UnitLamp:
                            this.WriteLampUnit(pUnit, ref UnitDataLen);
                            break;
                        case UnitTypeEnum.UnitReg:
                            this.WriteRegUnit(pUnit, ref UnitDataLen);
                            break;
                        case UnitTypeEnum.UnitBar:
                            this.WriteBarUnit(pUnit, ref UnitDataLen);
                            break;
                        case UnitTypeEnum.UnitTrend:
                            this.WriteTrendUnit(pUnit, ref UnitDataLen);
                            break;
                        case UnitTypeEnum.UnitPic:
                            this.WritePicUnit(pUnit, ref UnitDataLen);
                            break;
                        case UnitTypeEnum.UnitFuncKey:
                            this.WriteFuncKeyUnit(pUnit, ref UnitDataLen);
                            break;
                    }
                    // j counts this page's units in a byte, and the page record stores that byte,
                    // so a page record holds at most 255.
                    j++;
                    UnitNum++;
                    pNode = pNode.Next;
                }
                GDVar.PageAddrRecBuf[PageNum].UnitNum = j;
                // Moves the page offset past this page's unit records, keeping it in step with the
                // unit table BuildProjectData writes.
                PageDataLen += j * GDConst.BytesOfUnitStruct;
                PageNum++;
                pPage = pPage.NextPage;
            }
        }

        /// <summary>
        /// Encodes the first GDHead.AlarmNum alarms back to back into GDVar.AlarmDataBuf. Each
        /// alarm's start, relative to that buffer, goes into GDVar.AlarmAdrBuf, and
        /// BuildProjectData later makes those starts absolute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void BuildAlarmData()
        {
            int i;
            AlarmBufLen = 0;
            for (i = 0; i < GDHead.AlarmNum; i++)
            {
                GDVar.AlarmAdrBuf[i] = AlarmBufLen;
                this.WriteAlarmText(GDVar.AlarmDataBuf, ref AlarmBufLen, GDVar.AlarmList[i]);
            }
        }

        /// <summary>
        /// Writes one record per hard key into GDVar.HFKeyDataBuf. Each record is a flag byte, with
        /// bit 0 for KeyEnabled and 0x40 for Encrypt, followed by the action fields in
        /// WriteKeyFunction's layout, 14 bytes per key for the three handled functions. For the 815
        /// models, BuildProjectData copies the first 140 bytes of this buffer, room for ten such
        /// records.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void BuildHotKeyData()
        {
            int i, j;
            byte TmpValue;
            j = 0;
            for (i = 0; i < GDConst.HFKeyNum; i++)
            {
                TmpValue = 0;
                if (GDVar.HFKey[i].KeyEnabled) TmpValue |= 1;

                if (GDVar.HFKey[i].Encrypt) TmpValue |= 0x40;
                GDVar.HFKeyDataBuf[j++] = TmpValue;

                GDVar.HFKeyDataBuf[j++] = (byte)(GDVar.HFKey[i].Func);
                switch (GDVar.HFKey[i].Func)
                {
                    case KeyFunctionEnum.SetCoil:
                        GDVar.HFKeyDataBuf[j++] = (byte)(GDVar.HFKey[i].SetMode);
                        break;
                    case KeyFunctionEnum.SetReg:
                        GDVar.HFKeyDataBuf[j++] = 0;
                        break;
                    case KeyFunctionEnum.JumpObj:
                        GDVar.HFKeyDataBuf[j++] = (byte)(GDVar.HFKey[i].JumpTarget);
                        break;
                }
                if (GDVar.HFKey[i].Func == KeyFunctionEnum.SetCoil)
                {
                    this.WriteCoilAddress(GDVar.HFKeyDataBuf, ref j, GDVar.HFKey[i].Coil);
                }
                else
                {
                    this.WriteRegAddress(GDVar.HFKeyDataBuf, ref j, GDVar.HFKey[i].Reg);
                }
                GDVar.HFKeyDataBuf[j++] = (byte)(GDVar.HFKey[i].PageNo & 0xFF);
                GDVar.HFKeyDataBuf[j++] = (byte)(GDVar.HFKey[i].PageNo >> 8);

                this.WriteRegNum(GDVar.HFKeyDataBuf, ref j, GDVar.HFKey[i].Reg, GDVar.HFKey[i].RegNum);

                GDVar.HFKeyDataBuf[j++] = (byte)(GDVar.HFKey[i].SetValue >> 24);
                GDVar.HFKeyDataBuf[j++] = (byte)(GDVar.HFKey[i].SetValue >> 16);
                GDVar.HFKeyDataBuf[j++] = (byte)(GDVar.HFKey[i].SetValue >> 8);
                GDVar.HFKeyDataBuf[j++] = (byte)(GDVar.HFKey[i].SetValue & 0xFF);
            }
        }

        /// <summary>
        /// For ModelGD815V, builds a second copy of the alarms as raw GBK bytes XORed with 0xFF,
        /// each behind its length byte, in a buffer sized exactly. With alarms of 4 and 6 bytes the
        /// buffer is 4 + 6 + 2 = 12 bytes, and the offsets are 0 and 5. These offsets start
        /// relative and become absolute in BuildProjectData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void BuildAlarmTextData()
        {
            int i, j = 0, CombNum;
            byte StrLen;
            byte[] BufChk;
            for (i = 0; i < GDHead.AlarmNum; i++) j += GDVar.AlarmList[i].Length + SBCNumInString(GDVar.AlarmList[i]);
            AlarmTextBuf = new byte[j + GDHead.AlarmNum];
            AlarmTextBufLen = 0;
            AlarmTextAdr = new int[GDHead.AlarmNum];
            for (i = 0; i < GDHead.AlarmNum; i++)
            {
                AlarmTextAdr[i] = AlarmTextBufLen;
                StrLen = (byte)(GDVar.AlarmList[i].Length + SBCNumInString(GDVar.AlarmList[i]));
                AlarmTextBuf[AlarmTextBufLen++] = StrLen;
                BufChk = Encoding.GetEncoding("GBK").GetBytes(GDVar.AlarmList[i]);
                for (CombNum = 0; CombNum < StrLen; CombNum++)
                {
                    AlarmTextBuf[AlarmTextBufLen++] = (byte)(BufChk[CombNum] ^ 0xFF);
                }
            }
        }

        /// <summary>
        /// Stores GDVar.MakerInfoStr as one length byte and its GBK bytes XORed with 0xFF, at
        /// relative offset 0. BuildProjectData places it right after its own 4-byte address.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void BuildMakerInfoData()
        {
            MakerInfoBufLen = 0;
            MakerInfoAdr[0] = MakerInfoBufLen;
            string MakerInfo = GDVar.MakerInfoStr;
            byte StrLen = (byte)(MakerInfo.Length + SBCNumInString(MakerInfo));
            MakerInfoBuf = new byte[StrLen + 1];
            MakerInfoBuf[MakerInfoBufLen++] = StrLen;
            byte[] BufChk = Encoding.GetEncoding("GBK").GetBytes(MakerInfo);
            for (int i = 0; i < StrLen; i++) MakerInfoBuf[MakerInfoBufLen++] = (byte)(BufChk[i] ^ 0xFF);
        }

        /// <summary>
        /// Assembles the final image in GDVar.DataBuf from the pieces the earlier steps left. It
        /// first writes the settings header after a front block of addresses. It then measures
        /// every section and, if the sum passes GDConst.DataMaxLen, stops with a message and
        /// returns false. Otherwise it fills in the front addresses and copies the sections in
        /// order: hard keys on the 815 models, two-byte glyphs, one-byte glyphs, page table, unit
        /// table, unit data, alarm address table and alarm data, and then, on ModelGD815V, the
        /// maker text and the second alarm copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool BuildProjectData()
        {
            int i, j;
            int SaveAddr;
            int Len_HZ_16, Len_ZM_16;
            int PageTableAddr;
            int DataSum;
            // The front block is four 0xFF bytes plus four 4-byte addresses, 20 bytes in all.
            // ModelGD815V adds two more addresses, making 28.
            if (GDHead.GDModel == GDModelEnum.ModelGD815V) j = 28;
            else j = 20;

            GDVar.DataBuf[j++] = GDHead.GDStation;
            GDVar.DataBuf[j++] = UserData.TotalPages;
            GDVar.DataBuf[j++] = GDHead.AlarmNum;
            GDVar.DataBuf[j++] = (byte)((GDHead.UseAlarmVoice) ? 255 : 0);		//是否打开段落语音
            GDVar.DataBuf[j++] = (byte)(GDHead.AlarmVoicer);                    //报警语音性别
            this.WriteCoilAddress(GDVar.DataBuf, ref j, GDHead.AlarmCoil);
            GDVar.DataBuf[j++] = (byte)(GDHead.HomePageNo & 0xFF);
            GDVar.DataBuf[j++] = (byte)(GDHead.HomePageNo >> 8);
            // Only the last six decimal digits of the password are kept, one digit per byte from
            // hundred-thousands down, so 123456 gives 1, 2, 3, 4, 5, 6.
            GDVar.DataBuf[j++] = (byte)(GDHead.Password % 1000000 / 100000);
            GDVar.DataBuf[j++] = (byte)(GDHead.Password % 100000 / 10000);
            GDVar.DataBuf[j++] = (byte)(GDHead.Password % 10000 / 1000);
            GDVar.DataBuf[j++] = (byte)(GDHead.Password % 1000 / 100);
            GDVar.DataBuf[j++] = (byte)(GDHead.Password % 100 / 10);
            GDVar.DataBuf[j++] = (byte)(GDHead.Password % 10);
            // Each of the next six bytes is the bitwise complement of the digit six places before
            // it. C# evaluates the index j++ before the right side, so j − 7 there names the slot
            // six back from the one being written. Digit 1 yields 0xFE.
            GDVar.DataBuf[j++] = (byte)(~GDVar.DataBuf[j - 7]);
            GDVar.DataBuf[j++] = (byte)(~GDVar.DataBuf[j - 7]);
            GDVar.DataBuf[j++] = (byte)(~GDVar.DataBuf[j - 7]);
            GDVar.DataBuf[j++] = (byte)(~GDVar.DataBuf[j - 7]);
            GDVar.DataBuf[j++] = (byte)(~GDVar.DataBuf[j - 7]);
            GDVar.DataBuf[j++] = (byte)(~GDVar.DataBuf[j - 7]);
            GDVar.DataBuf[j++] = (byte)(GDHead.Baudrate);
            GDVar.DataBuf[j++] = (byte)(GDHead.Parity);
            GDVar.DataBuf[j++] = (byte)(GDHead.DataBits);
            GDVar.DataBuf[j++] = (byte)(GDHead.StopBits);
            if (GDHead.GDModel == GDModelEnum.ModelGD412)
            {
                GDVar.DataBuf[j++] = FormDateTime.UpdateGDTimeToPLC;
                this.WriteRegAddress(GDVar.DataBuf, ref j, FormDateTime.UpdateTimeCtrlReg);
                // Same PLC_Siemens patch of the register type byte as in WriteVarTextUnit. The
                // interaction and screen control registers below get it too.
                if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens) GDVar.DataBuf[j - 3] = (byte)(FormDateTime.UpdateTimeCtrlReg.RegType + 1);
            }
            // Bit 3 of the interaction control byte is always set in the image.
            GDVar.DataBuf[j++] = (byte)(GDHead.InteractCtrlData | 0x08);
            this.WriteRegAddress(GDVar.DataBuf, ref j, GDHead.InteractCtrlReg);
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens) GDVar.DataBuf[j - 3] = (byte)(GDHead.InteractCtrlReg.RegType + 1);
            // The screen saver time is stored in minutes (FormScreenProtection) and written as
            // those minutes. Any value the display does not take is written as 255.
            switch (GDHead.ScreenSaveTime)
            {
                case 0: GDVar.DataBuf[j++] = 0; break;
                case 1: GDVar.DataBuf[j++] = 1; break;
                case 2: GDVar.DataBuf[j++] = 2; break;
                case 3: GDVar.DataBuf[j++] = 3; break;
                case 5: GDVar.DataBuf[j++] = 5; break;
                case 10: GDVar.DataBuf[j++] = 10; break;
                case 15: GDVar.DataBuf[j++] = 15; break;
                case 30: GDVar.DataBuf[j++] = 30; break;
                case 60: GDVar.DataBuf[j++] = 60; break;
                default: GDVar.DataBuf[j++] = 255; break;
            }
            GDVar.DataBuf[j++] = GDHead.ScreenCtrlData;
            GDVar.DataBuf[j++] = (byte)(GDHead.ScreenSavePageNo & 0xFF);
            GDVar.DataBuf[j++] = (byte)(GDHead.ScreenSavePageNo >> 8);
            this.WriteRegAddress(GDVar.DataBuf, ref j, GDHead.ScreenCtrlReg);
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens) GDVar.DataBuf[j - 3] = (byte)(GDHead.ScreenCtrlReg.RegType + 1);

            // Two voice configuration bytes, followed by 0x55 and 0xAA, close the settings header.
            for (i = 0; i < 2; i++)
            {
                GDVar.DataBuf[j++] = GDVar.VoiceConfigBuf[i];
            }
            GDVar.DataBuf[j++] = 0x55;
            GDVar.DataBuf[j++] = 0xAA;

            // The 815 models reserve 140 bytes after the header for the hard key records copied in
            // later, and UserPrjHeadLen includes that reserve.
            SaveAddr = j;
            switch (GDHead.GDModel)
            {
                case GDModelEnum.ModelGD815:
                case GDModelEnum.ModelGD815V:
                    SaveAddr += 140;
                    break;
            }
            GDVar.UserPrjHeadLen = SaveAddr;
            // 32 bytes per two-byte glyph and 16 per one-byte glyph. An empty set, with index -1,
            // gives 0.
            Len_HZ_16 = (SbcLastIndex + 1) * 32;
            Len_ZM_16 = (DbcLastIndex + 1) * 16;

            // The sum is the full image length, and j ends there below. Example without
            // ModelGD815V, taking the page and unit record sizes as the 11 and 5 bytes written
            // below: a 100-byte header, 10 two-byte and 20 one-byte glyphs (320 + 320), 2 pages, 5
            // units, 400 unit bytes, and 3 alarms with 60 bytes. That gives 100 + 640 + 22 + 25 +
            // 400 + 12 + 60 = 1259.
            if (GDHead.GDModel == GDModelEnum.ModelGD815V) DataSum = SaveAddr + Len_HZ_16 + Len_ZM_16 + TotalPages * GDConst.BytesOfPageStruct + UnitTotal * GDConst.BytesOfUnitStruct + UnitDataLen + GDHead.AlarmNum * 4 + AlarmBufLen + 4 + MakerInfoBufLen + GDHead.AlarmNum * 4 + AlarmTextBufLen;
            else DataSum = SaveAddr + Len_HZ_16 + Len_ZM_16 + TotalPages * GDConst.BytesOfPageStruct + UnitTotal * GDConst.BytesOfUnitStruct + UnitDataLen + GDHead.AlarmNum * 4 + AlarmBufLen;
            if (DataSum > GDConst.DataMaxLen)
            {
                MessageBox.Show("GD组态的数据大于65536字节");
                return false;
            }
            else
            {
                j = 0;
                // The front block starts with four 0xFF bytes, followed by the absolute addresses,
                // each low byte first.
                GDVar.DataBuf[j++] = 255;
                GDVar.DataBuf[j++] = 255;
                GDVar.DataBuf[j++] = 255;
                GDVar.DataBuf[j++] = 255;
                // Every offset stored in the image is absolute and starts from 65536, so the first
                // header fields are written only after all the section sizes are known. The page
                // table sits just after the header and both glyph tables.
                PageTableAddr = GDConst.UserDataOffset + SaveAddr + Len_HZ_16 + Len_ZM_16;                //页面起始地址转为组态文件中的绝对偏移地址
                // i is the start of the alarm address table, just after the unit data. In the
                // example above, PageTableAddr is UserDataOffset + 740 and i is UserDataOffset +
                // 1187.
                i = GDConst.UserDataOffset + SaveAddr + Len_HZ_16 + Len_ZM_16 + TotalPages * GDConst.BytesOfPageStruct + UnitTotal * GDConst.BytesOfUnitStruct + UnitDataLen;    //计算指令起始地址
                // AlarmDataEnd is where the alarm data ends and the maker text's address begins.
                // MakerInfoEnd is where the second alarm address table begins.
                int AlarmDataEnd = GDConst.UserDataOffset + SaveAddr + Len_HZ_16 + Len_ZM_16 + TotalPages * GDConst.BytesOfPageStruct + UnitTotal * GDConst.BytesOfUnitStruct + UnitDataLen + GDHead.AlarmNum * 4 + AlarmBufLen;
                int MakerInfoEnd = GDConst.UserDataOffset + SaveAddr + Len_HZ_16 + Len_ZM_16 + TotalPages * GDConst.BytesOfPageStruct + UnitTotal * GDConst.BytesOfUnitStruct + UnitDataLen + GDHead.AlarmNum * 4 + AlarmBufLen + 4 + MakerInfoBufLen;
                int Addr_HZ_16_Dest = GDConst.UserDataOffset + SaveAddr;
                int Addr_ZM_16_Dest = GDConst.UserDataOffset + SaveAddr + Len_HZ_16;
                GDVar.DataBuf[j++] = (byte)(PageTableAddr & 0xFF);
                GDVar.DataBuf[j++] = (byte)(PageTableAddr >> 8);
                GDVar.DataBuf[j++] = (byte)(PageTableAddr >> 16);
                GDVar.DataBuf[j++] = (byte)(PageTableAddr >> 24);
                GDVar.DataBuf[j++] = (byte)(i & 0xFF);
                GDVar.DataBuf[j++] = (byte)(i >> 8);
                GDVar.DataBuf[j++] = (byte)(i >> 16);
                GDVar.DataBuf[j++] = (byte)(i >> 24);
                if (GDHead.GDModel == GDModelEnum.ModelGD815V)
                {
                    GDVar.DataBuf[j++] = (byte)(AlarmDataEnd & 0xFF);
                    GDVar.DataBuf[j++] = (byte)(AlarmDataEnd >> 8);
                    GDVar.DataBuf[j++] = (byte)(AlarmDataEnd >> 16);
                    GDVar.DataBuf[j++] = (byte)(AlarmDataEnd >> 24);
                    GDVar.DataBuf[j++] = (byte)(MakerInfoEnd & 0xFF);
                    GDVar.DataBuf[j++] = (byte)(MakerInfoEnd >> 8);
                    GDVar.DataBuf[j++] = (byte)(MakerInfoEnd >> 16);
                    GDVar.DataBuf[j++] = (byte)(MakerInfoEnd >> 24);
                }
                GDVar.DataBuf[j++] = (byte)(Addr_HZ_16_Dest & 0xFF);
                GDVar.DataBuf[j++] = (byte)(Addr_HZ_16_Dest >> 8);
                GDVar.DataBuf[j++] = (byte)(Addr_HZ_16_Dest >> 16);
                GDVar.DataBuf[j++] = (byte)(Addr_HZ_16_Dest >> 24);
                GDVar.DataBuf[j++] = (byte)(Addr_ZM_16_Dest & 0xFF);
                GDVar.DataBuf[j++] = (byte)(Addr_ZM_16_Dest >> 8);
                GDVar.DataBuf[j++] = (byte)(Addr_ZM_16_Dest >> 16);
                GDVar.DataBuf[j++] = (byte)(Addr_ZM_16_Dest >> 24);
                // Returns to the header end to copy the sections in the order the addresses above
                // describe.
                j = SaveAddr;

                switch (GDHead.GDModel)
                {
                    case GDModelEnum.ModelGD815:
                    case GDModelEnum.ModelGD815V:
                        j -= 140;		//此后数据区域都是以GD815的要求为准
                        for (i = 0; i < 140; i++)
                        {
                            GDVar.DataBuf[j++] = GDVar.HFKeyDataBuf[i];
                        }
                        break;
                }

                // Glyphs go in set order, so glyph n lies at Addr_HZ_16_Dest + n × 32, matching
                // the indexes the encoders wrote.
                for (i = 0; i <= SbcLastIndex; i++)
                {
                    for (int k = 0; k <= 31; k++)
                    {
                        GDVar.DataBuf[j] = GDVar.SBCFontBuf[i][k];
                        j++;
                    }
                }
                // Likewise, one-byte glyph n lies at Addr_ZM_16_Dest + n × 16.
                for (i = 0; i <= DbcLastIndex; i++)
                {
                    for (int k = 0; k <= 15; k++)
                    {
                        GDVar.DataBuf[j] = GDVar.DBCFontBuf[i][k];
                        j++;
                    }
                }
                // Each page record is 11 bytes: page number, unit count, previous and next page
                // numbers, and the page's absolute unit-table address. GDConst.BytesOfPageStruct
                // must equal 11 for the addresses computed above to hold.
                for (i = 0; i < TotalPages; i++)
                {
                    GDVar.DataBuf[j++] = (byte)(GDVar.PageAddrRecBuf[i].PageNo & 0xFF);
                    GDVar.DataBuf[j++] = (byte)(GDVar.PageAddrRecBuf[i].PageNo >> 8);
                    GDVar.DataBuf[j++] = GDVar.PageAddrRecBuf[i].UnitNum;
                    GDVar.DataBuf[j++] = (byte)(GDVar.PageAddrRecBuf[i].PrevPageNo & 0xFF);
                    GDVar.DataBuf[j++] = (byte)(GDVar.PageAddrRecBuf[i].PrevPageNo >> 8);
                    GDVar.DataBuf[j++] = (byte)(GDVar.PageAddrRecBuf[i].NextPageNo & 0xFF);
                    GDVar.DataBuf[j++] = (byte)(GDVar.PageAddrRecBuf[i].NextPageNo >> 8);
                    // The += changes the stored record, so this method must run only once per
                    // BuildUnitData; a second call would add the base twice. The same holds for
                    // the unit, alarm and maker text offsets below.
                    GDVar.PageAddrRecBuf[i].PageAdr += PageTableAddr + TotalPages * GDConst.BytesOfPageStruct;
                    GDVar.DataBuf[j++] = (byte)(GDVar.PageAddrRecBuf[i].PageAdr & 0xFF);
                    GDVar.DataBuf[j++] = (byte)(GDVar.PageAddrRecBuf[i].PageAdr >> 8);
                    GDVar.DataBuf[j++] = (byte)(GDVar.PageAddrRecBuf[i].PageAdr >> 16);
                    GDVar.DataBuf[j++] = (byte)(GDVar.PageAddrRecBuf[i].PageAdr >> 24);
                }
                // Each unit record is 5 bytes: its type and its absolute data address.
                // GDConst.BytesOfUnitStruct must equal 5.
                for (i = 0; i < UnitTotal; i++)
                {
                    GDVar.DataBuf[j++] = (byte)(GDVar.UnitAddrRecBuf[i].UnitType);
                    // Unit data starts after the page table and the unit table. In the example,
                    // the first unit's data is at UserDataOffset + 740 + 22 + 25 = UserDataOffset
                    // + 787.
                    GDVar.UnitAddrRecBuf[i].UnitAddr += PageTableAddr + TotalPages * GDConst.BytesOfPageStruct + UnitTotal * GDConst.BytesOfUnitStruct;
                    GDVar.DataBuf[j++] = (byte)(GDVar.UnitAddrRecBuf[i].UnitAddr & 0xFF);
                    GDVar.DataBuf[j++] = (byte)(GDVar.UnitAddrRecBuf[i].UnitAddr >> 8);
                    GDVar.DataBuf[j++] = (byte)(GDVar.UnitAddrRecBuf[i].UnitAddr >> 16);
                    GDVar.DataBuf[j++] = (byte)(GDVar.UnitAddrRecBuf[i].UnitAddr >> 24);
                }
                for (i = 0; i < UnitDataLen; i++)
                {
                    GDVar.DataBuf[j++] = GDVar.UnitBuf[i];
                }
                for (i = 0; i < GDHead.AlarmNum; i++)
                {
                    // Alarm data starts after the alarm address table's 4 bytes per alarm, so the
                    // first alarm lands at i + AlarmNum × 4.
                    GDVar.AlarmAdrBuf[i] += PageTableAddr + TotalPages * GDConst.BytesOfPageStruct + UnitTotal * GDConst.BytesOfUnitStruct + UnitDataLen + GDHead.AlarmNum * 4;
                    GDVar.DataBuf[j++] = (byte)(GDVar.AlarmAdrBuf[i] & 0xFF);
                    GDVar.DataBuf[j++] = (byte)(GDVar.AlarmAdrBuf[i] >> 8);
                    GDVar.DataBuf[j++] = (byte)(GDVar.AlarmAdrBuf[i] >> 16);
                    GDVar.DataBuf[j++] = (byte)(GDVar.AlarmAdrBuf[i] >> 24);
                }
                for (i = 0; i < AlarmBufLen; i++)
                {
                    GDVar.DataBuf[j++] = GDVar.AlarmDataBuf[i];
                }
                if (GDHead.GDModel == GDModelEnum.ModelGD815V)	//写进厂家信息区数据的起始地
                {
                    // The 4-byte address written here points just past itself, at the maker text
                    // that follows it.
                    MakerInfoAdr[0] += PageTableAddr + TotalPages * GDConst.BytesOfPageStruct + UnitTotal * GDConst.BytesOfUnitStruct + UnitDataLen + GDHead.AlarmNum * 4 + AlarmBufLen + 4;
                    GDVar.DataBuf[j++] = (byte)(MakerInfoAdr[0] & 0xFF);
                    GDVar.DataBuf[j++] = (byte)(MakerInfoAdr[0] >> 8);
                    GDVar.DataBuf[j++] = (byte)(MakerInfoAdr[0] >> 16);
                    GDVar.DataBuf[j++] = (byte)(MakerInfoAdr[0] >> 24);
                    for (i = 0; i < MakerInfoBufLen; i++)//厂家信息
                    {
                        GDVar.DataBuf[j++] = MakerInfoBuf[i];
                    }
                }
                if (GDHead.GDModel == GDModelEnum.ModelGD815V)
                {
                    for (i = 0; i < GDHead.AlarmNum; i++)
                    {
                        // The second alarm table begins at MakerInfoEnd, and its texts start right
                        // after its 4-byte entries.
                        AlarmTextAdr[i] += PageTableAddr + TotalPages * GDConst.BytesOfPageStruct + UnitTotal * GDConst.BytesOfUnitStruct + UnitDataLen + GDHead.AlarmNum * 4 + AlarmBufLen + 4 + MakerInfoBufLen + GDHead.AlarmNum * 4;
                        GDVar.DataBuf[j++] = (byte)(AlarmTextAdr[i] & 0xFF);
                        GDVar.DataBuf[j++] = (byte)(AlarmTextAdr[i] >> 8);
                        GDVar.DataBuf[j++] = (byte)(AlarmTextAdr[i] >> 16);
                        GDVar.DataBuf[j++] = (byte)(AlarmTextAdr[i] >> 24);
                    }
                    for (i = 0; i < AlarmTextBufLen; i++)
                    {
                        GDVar.DataBuf[j++] = AlarmTextBuf[i];
                    }
                }
                // j now equals DataSum, the image length.
                GDVar.UserPrjDataLen = j;
            }
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool BuildAllData()
        {
            // Order matters. The character sets have to be fully collected and sorted before the
            // fonts are loaded and before any text is encoded, because the encoders write glyph
            // indexes found by searching those sets. BuildProjectData goes last since it needs
            // every length. A font that cannot be read, or a project too big for the display,
            // stops the build after its message and returns false: no image is made.
            this.CollectAllChars();

            // || stops at the first failed load, so FontASC16 is not read when FontHZK16 fails.
            if (!this.LoadSbcFonts() || !this.LoadDbcFonts()) return false;

            this.BuildUnitData();
            this.BuildAlarmData();
            this.BuildHotKeyData();
            // Only ModelGD815V needs the maker text and the second alarm copy; BuildProjectData
            // reads their lengths only for that model.
            if (GDHead.GDModel == GDModelEnum.ModelGD815V)
            {
                this.BuildMakerInfoData();
                this.BuildAlarmTextData();
            }
            return this.BuildProjectData();
        }
    }
}
