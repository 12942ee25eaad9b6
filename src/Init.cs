/*
 * Fills coil and register records with default station, type and number values based on the
 * globally selected PLC type, and builds the text strings used to preview virtual function keys,
 * lamps and numeric registers. The string builders read only their arguments and fixed tables,
 * except that one function-key entry comes from the resource string table. TableIndex looks up a
 * key code's position in the key table.
 */
using System.Runtime.CompilerServices;
using Fenmeria.GDPro.Source;

namespace Fenmeria.GDPro
{
	public static class Init
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InitCoil(ref CoilObject Coil)
		{
			// Both Omron families share the Omron default station; every other PLC type uses the
			// general default.
			switch (GDHead.PLCType)
			{
				case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
				case PLCTypeEnum.PLC_Omron_CPM_CQ:
					Coil.Station = GDConst.DefaultStation_Omron;
					break;
				default:
					Coil.Station = GDConst.DefaultStation;
					break;
			}
			Coil.CoilType = GDConst.DefaultCoilType;
			// Only the CPM/CQ Omron family gets its own default coil number, so the
			// CP1/CJ1/CJ2/CS1 family shares the Omron station with CPM/CQ but takes the general
			// coil number.
			switch (GDHead.PLCType)
			{
				case PLCTypeEnum.PLC_Omron_CPM_CQ:
					Coil.CoilNo = GDConst.DefaultCoilNo_Omron;
					return;
			}
			Coil.CoilNo = GDConst.DefaultCoilNo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InitReg(ref RegObject Reg, bool SiemensVW)
		{
			switch (GDHead.PLCType)
			{
				case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
				case PLCTypeEnum.PLC_Omron_CPM_CQ:
					Reg.Station = GDConst.DefaultStation_Omron;
					break;
				default:
					Reg.Station = GDConst.DefaultStation;
					break;
			}
			Reg.RegType = GDConst.DefaultRegType;
			// For Siemens, the general register type is kept only when SiemensVW is true;
			// otherwise the Siemens default type replaces it.
			switch (GDHead.PLCType)
			{
				case PLCTypeEnum.PLC_Siemens:
					if (!SiemensVW) Reg.RegType = GDConst.DefaultRegType_Siemens;
					break;
			}
			Reg.RegNo = GDConst.DefaultRegNo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string VirFuncKeyStr(byte FKeyType, bool WithHand)
		{
			// An FKeyType above 29 matches no case and leaves the string empty, so the result is
			// empty or just the hand prefix.
			string str = "";
			switch (FKeyType)
			{
				case 0: str = "F R6 Info 0 8 &System"; break;
				case 1: str = "F R7 Graph 0 8 &Graph"; break;
				case 2: str = "F R8 M10 0 8 &M10"; break;
				case 3: str = "F R9 M11 0 8 &M11"; break;
				case 4: str = "F R10 M12 0 8 &M12"; break;
				case 5: str = "F R11 M13 0 8 &M13"; break;
				case 6: str = "F R12 M14 0 8 &M14"; break;
				case 7: str = "F R13 M15 0 8 &M15"; break;
				case 8: str = "F R14 CP 0 8 &CP"; break;
				case 9: str = "F R15 Exit 0 8 &End(ESC)"; break;
				case 10: str = "F R16 PI 0 8 &PageJump"; break;
				case 11: str = "F R17 E(^) 0 8 &Foward(^)"; break;
				case 12: str = "F R18 F(v) 0 8 &Back(v)"; break;
				case 13: str = "F R19 B(<) 0 8 &Left(<)"; break;
				case 14: str = "F R20 N(>) 0 8 &Right(>)"; break;
				case 15: str = "F R21 A(L10) 0 8 &A/L10"; break;
				case 16: str = "F R22 T(L12) 0 8 &T/L12"; break;
				case 17: str = "F R23 G(L14) 0 8 &G/L14"; break;
				case 18: str = "F R24 Y(Equal) 0 8 &Y/Equal"; break;
				case 19: str = "F R25 Y(L16) 0 8 &J/L16"; break;
				case 20: str = "F R26 S(L18) 0 8 &S/L18"; break;
				case 21: str = "F R27 D(EOT) 0 8 &D/EOT"; break;
				case 22: str = "F R28 C L20 0 8 &C/L20"; break;
				case 23: str = "F R29 Z(PageUp) 0 8 &Z/PageUp"; break;
				case 24: str = "F R30 F(L22) 0 8 &F/L22"; break;
				case 25: str = "F R31 H(L24) 0 8 &H/L24"; break;
				case 26: str = "F R32 V(BS) 0 8 &V/BS"; break;
				case 27: str = "F R33 X(PageDown) 0 8 &X/PageDown"; break;
				case 28: str = "F R34 .(F35) 0 8 &Dot/F35"; break;
				case 29: str = ResourceStrings.StringTable.GetString(29850); break;
			}
			if (WithHand)
			{
				str = "[Hand]" + str;
			}
			return str;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string VirLampStr(UnitRec pUnit, bool IsOn_notOff)
		{
			string outStr = string.Empty;
			// A lamp type other than circle or square leaves the shape part empty, though lamp
			// text may still be appended.
			switch (pUnit.LampType)
			{
				case LampTypeEnum.LampTypeCircle:
					outStr = IsOn_notOff ? "H16 1 0 0" : "H15 1 0 0";
					break;
				case LampTypeEnum.LampTypeSquare:
					outStr = IsOn_notOff ? "ONSquare" : "OFFSquare";
					break;
			}
			if (pUnit.UseLampText)
			{
				outStr = outStr + (IsOn_notOff ? pUnit.LampONContent : pUnit.LampOFFContent);
			}
			return outStr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string VirRegStr(UnitRec pUnit)
		{
			int index;
			string outStr = "";
			// The non-short-circuit OR adds the sign prefix when the value is signed or a float.
			if (!pUnit.UnSigned | pUnit.FloatFlag)
			{
				outStr = outStr + "S 0 10";
			}
			// Sample digits cycle 1 to 9 then 0 and keep counting across the decimal point:
			// DigitsNum 5 and DecimalDigitsNum 2 give "123.45", or "000.00" with Prev_0_Flag.
			uint pChar = 1;
			if (pUnit.DigitsNum > pUnit.DecimalDigitsNum)
			{
				index = 1;
				while (index <= (pUnit.DigitsNum - pUnit.DecimalDigitsNum))
				{
					if (pUnit.Prev_0_Flag)
					{
						outStr = outStr + "0";
					}
					else
					{ outStr = outStr + pChar.ToString(); }
					pChar++;
					pChar = pChar % 10;
					index++;
				}
				// With no decimal digits, no point is written, so DigitsNum 3 gives "123".
				if (pUnit.DecimalDigitsNum != 0) outStr = outStr + ".";
				index = 1;
				while (index <= pUnit.DecimalDigitsNum)
				{
					if (pUnit.Prev_0_Flag)
					{
						outStr = outStr + "0";
					}
					else
					{ outStr = outStr + pChar.ToString(); }
					pChar++;
					pChar = pChar % 10;
					index++;
				}
			}
			else if (pUnit.DigitsNum == pUnit.DecimalDigitsNum)
			{
				if (pUnit.Prev_0_Flag)
				{
					// As in the branch below, the sign prefix stays and DigitsNum zeros follow the
					// point: DigitsNum 3 gives "00.000".
					outStr = outStr + "00.".PadRight(pUnit.DigitsNum + 3, '0');
				}
				else
				{
					outStr = outStr + "00.";
					index = 1;
					while (index <= pUnit.DigitsNum)
					{
						outStr = outStr + pChar.ToString();
						pChar++;
						pChar = pChar % 10;
						index++;
					}
				}
			}
			// When DecimalDigitsNum exceeds DigitsNum, neither branch runs, and the result is only
			// the sign prefix or empty.
			return outStr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static byte TableIndex(byte FuncKeyType, byte[] KeyTable, byte KeyNum)
		{
			byte index = 0;
			// The loop does not stop at the first match, so the last matching index below KeyNum
			// is returned, and 0 is returned when nothing matches, which cannot be told apart from
			// a match at index 0.
			for (byte i = 0; i < KeyNum; i++)
			{
				if (GDConst.GD815KeyTable[i] == FuncKeyType) index = i;
			}
			return index;
		}
	}
}
