/*
 * Describes one display unit of a page: its kind, position, size, flags, value scaling and limits,
 * the register or coil it binds, and its text, font or picture. Both constructors allocate a
 * 255-slot text array, and the typed constructor also sets the unit kind.
 */
using System;
using System.Drawing;

namespace Fenmeria.GDPro.Source
{
	public class UnitRec
	{
		public UnitTypeEnum UnitType;
		public bool HiddenFlag;
		public bool DoubleFlag;
		public bool EncryptFlag;
		public bool FloatFlag;
		public bool InverseFlag;
		public bool UseLimitation;
		public bool CanSetFlag;
		public bool PosLogic;
		public bool Prev_0_Flag;
		public bool UnSigned;
		public bool WithHand;
		public bool UseLampText;
		public bool UseUnitVoice;
		public bool HiddenWhenUseVoice;
		public VoicerEnum Voicer;
		public int X;
		public int Y;
		public byte DigitsNum;
		public byte DecimalDigitsNum;
		public int SetValue;
		public int Width;
		public int Height;
		public int MinLimitation;
		public int MaxLimitation;
		public int ZeroValue;
		public int FullValue;
		public byte TextNum;
		public byte RegNum;
		public byte CharNum;
		public byte VarTextContentMaxLength;
		public byte VarFontTextContentMaxWidth;
		public byte VarFontTextContentHeight;
		public byte SamplePoints;
		public ushort SamplePeriod;
		public LampTypeEnum LampType;
		public byte BarDirection;
		public byte FuncKeyType;
		public byte PageNo;
		public string TextContent;
		public string LampONContent;
		public string LampOFFContent;
		public string[] TextContentArray;
		public RegObject Reg;
		public CoilObject Coil;
		public RegValueTypeEnum DispMode;
		public KeyFunctionEnum Func;
		public SetCoilModeEnum SetMode;
		public JumpTargetEnum JumpTarget;
		public Font FFont;
		public Bitmap MyPic;

		public UnitRec()
		{
			// The slots stay null here, and no unit type is set, so UnitType keeps the enum's
			// default zero value.
			this.TextContentArray = new string[255];
		}

		public UnitRec(byte iType)
		{
			this.TextContentArray = new string[255];
			// The byte is cast to UnitTypeEnum, and a value that matches no listed case leaves
			// UnitType at its default.
			switch ((UnitTypeEnum)iType)
			{
			case UnitTypeEnum.UnitText:
				this.UnitType = UnitTypeEnum.UnitText;
				break;
			case UnitTypeEnum.UnitVarText:
				this.UnitType = UnitTypeEnum.UnitVarText;
				// Only the two variable-text kinds fill all 255 slots with empty strings, while
				// the other kinds keep null slots.
				for (int i = 0; i < 255; i++)
				{
					this.TextContentArray[i] = "";
				}
				break;
			case UnitTypeEnum.UnitFontText:
				this.UnitType = UnitTypeEnum.UnitFontText;
				break;
			case UnitTypeEnum.UnitVarFontText:
				this.UnitType = UnitTypeEnum.UnitVarFontText;
				// Same blank fill as the variable text case above.
				for (int j = 0; j < 255; j++)
				{
					this.TextContentArray[j] = "";
				}
				break;
			case UnitTypeEnum.UnitASCIIText:
				this.UnitType = UnitTypeEnum.UnitASCIIText;
				break;
			case UnitTypeEnum.UnitLamp:
				this.UnitType = UnitTypeEnum.UnitLamp;
				break;
			case UnitTypeEnum.UnitReg:
				this.UnitType = UnitTypeEnum.UnitReg;
				break;
			case UnitTypeEnum.UnitTrend:
				this.UnitType = UnitTypeEnum.UnitTrend;
				break;
			case UnitTypeEnum.UnitBar:
				this.UnitType = UnitTypeEnum.UnitBar;
				break;
			case UnitTypeEnum.UnitPic:
				this.UnitType = UnitTypeEnum.UnitPic;
				break;
			case UnitTypeEnum.UnitFuncKey:
				this.UnitType = UnitTypeEnum.UnitFuncKey;
				break;
			}
		}
	}
}
