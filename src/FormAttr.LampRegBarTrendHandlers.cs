using System;
namespace Fenmeria.GDPro
{
    public partial class FormAttr : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region Event Handlers

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnLampCoilNoChanged(object c, EventArgs e)
        {
            // Every handler here writes straight to CurrentPage.Last.Value, so the page's last
            // element must exist when they run.
            int i = 0;
            switch (Source.GDHead.PLCType)
            {
                case Source.PLCTypeEnum.PLC_Siemens:
                    // Siemens coil numbers are byte * 8 + bit, with the bit in 0-7. This keeps the
                    // current bit and replaces only the byte. CoilNo 21 is bit 5, so a new byte of
                    // 3 gives 3 * 8 + 5 = 29.
                    i = (Source.GDVar.CurrentPage.Last.Value.Coil.CoilNo % 8);
                    Source.GDVar.CurrentPage.Last.Value.Coil.CoilNo = (ushort)(countUpDown32.Value * 8 + i);
                    break;
                case Source.PLCTypeEnum.PLC_National:
                case Source.PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                case Source.PLCTypeEnum.PLC_Omron_CPM_CQ:
                case Source.PLCTypeEnum.PLC_LGProgram:
                case Source.PLCTypeEnum.PLC_LGModbus:
                case Source.PLCTypeEnum.PLC_Free:
                    // These PLC types use 16 bits per word, so word 2 with bit 5 gives 2 * 16 + 5
                    // = 37.
                    i = (Source.GDVar.CurrentPage.Last.Value.Coil.CoilNo % 16);
                    // The decimal-to-ushort cast throws OverflowException if the result passes
                    // 65535.
                    Source.GDVar.CurrentPage.Last.Value.Coil.CoilNo = (ushort)(countUpDown32.Value * 16 + i);
                    break;
                default:
                    // Any other PLC type takes the up-down value as the whole coil number, with no
                    // bit part.
                    Source.GDVar.CurrentPage.Last.Value.Coil.CoilNo = (ushort)countUpDown32.Value;
                    break;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnLampCoilNoSelected(object c, EventArgs e)
        {
            int i = 0;
            switch (Source.GDHead.PLCType)
            {
                case Source.PLCTypeEnum.PLC_Siemens:
                    // This is the counterpart of OnLampCoilNoChanged: it keeps the byte part and
                    // puts the selected index in as the bit. CoilNo 29 gives base 24, so index 2
                    // gives 26.
                    i = (Source.GDVar.CurrentPage.Last.Value.Coil.CoilNo / 8 * 8);
                    Source.GDVar.CurrentPage.Last.Value.Coil.CoilNo = (ushort)(i + LampCoilNoComboBox.SelectedIndex);
                    break;
                case Source.PLCTypeEnum.PLC_National:
                case Source.PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                case Source.PLCTypeEnum.PLC_Omron_CPM_CQ:
                case Source.PLCTypeEnum.PLC_LGProgram:
                case Source.PLCTypeEnum.PLC_LGModbus:
                case Source.PLCTypeEnum.PLC_Free:
                    // The same rule applies here with 16 bits per word. Other PLC types have no
                    // case, so a selection leaves CoilNo unchanged.
                    i = (Source.GDVar.CurrentPage.Last.Value.Coil.CoilNo / 16 * 16);
                    Source.GDVar.CurrentPage.Last.Value.Coil.CoilNo = (ushort)(i + LampCoilNoComboBox.SelectedIndex);
                    break;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnLampTypeCircleChecked(object c, EventArgs e)
        {
            // modeRadio28 is cleared here so it cannot stay checked together with this option.
            Source.GDVar.CurrentPage.Last.Value.LampType = Source.LampTypeEnum.LampTypeCircle;
            modeRadio28.Checked = false;
            // Redraws the editor panel so the preview shows the change at once. The paint
            // arguments are passed as null.
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnLampTypeSquareChecked(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.LampType = Source.LampTypeEnum.LampTypeSquare;
            modeRadio29.Checked = false;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnUseLampTextChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.UseLampText = enableCheckBox34.Checked;
            valueTextBox4.Enabled = enableCheckBox34.Checked;
            valueTextBox5.Enabled = enableCheckBox34.Checked;
            // The on and off texts follow the checkbox. optionsGroup48 is enabled only when texts
            // are used on a GD815V.
            optionsGroup48.Enabled = enableCheckBox34.Checked && Source.GDHead.GDModel == Source.GDModelEnum.ModelGD815V;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnLampOnTextChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.LampONContent = valueTextBox4.Text;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnLampOffTextChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.LampOFFContent = valueTextBox5.Text;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnRegDoubleFlagChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.DoubleFlag = doubleFlagCheckBox.Checked;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnRegInverseFlagChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.InverseFlag = enableCheckBox11.Checked;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnRegStationChanged(object c, EventArgs e)
        {
            // The decimal-to-byte cast throws OverflowException if the up-down allows values above
            // 255.
            Source.GDVar.CurrentPage.Last.Value.Reg.Station = (byte)RegStationNumUpDown.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnRegTypeChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.Reg.RegType = (byte)(RegTypeComboBox.SelectedIndex);
            if (Source.GDHead.PLCType == Source.PLCTypeEnum.PLC_Siemens)
            {
                // On Siemens the register up-down steps by 1 << RegType, so RegType 0, 1 and 2
                // step by 1, 2 and 4. Every other PLC type steps by 1.
                countUpDown7.Increment = 1 << Source.GDVar.CurrentPage.Last.Value.Reg.RegType;
            }
            else
            {
                countUpDown7.Increment = 1;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnRegNoChanged(object c, EventArgs e)
        {
            if (Source.GDHead.PLCType == Source.PLCTypeEnum.PLC_Siemens)
            {
                // Recomputed here so the snapping below always uses the current RegType.
                countUpDown7.Increment = 1 << Source.GDVar.CurrentPage.Last.Value.Reg.RegType;
                // On Siemens the up-down steps by 1 << RegType, so the value is snapped down to a
                // multiple of that step. The division is done in decimal and the cast to ushort
                // truncates. With RegType 1 the step is 2, so a typed 7 gives 7 / 2 = 3.5,
                // truncated to 3, and 6 is written back.
                ushort ChangedRegNo = (ushort)(countUpDown7.Value / (decimal)countUpDown7.Increment);
                // Writing Value back raises ValueChanged again only when the value differs. The
                // second pass finds it already aligned and stops.
                countUpDown7.Value = (decimal)(ushort)(ChangedRegNo * countUpDown7.Increment);
                // On Siemens, RegNo holds the aligned value times 8, so 6 stores 48. The
                // decimal-to-ushort cast throws OverflowException once the product passes 65535.
                Source.GDVar.CurrentPage.Last.Value.Reg.RegNo = (ushort)(countUpDown7.Value * 8);
            }
            else
            {
                countUpDown7.Increment = 1;
                Source.GDVar.CurrentPage.Last.Value.Reg.RegNo = (ushort)countUpDown7.Value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnRegNumChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.RegNum = (byte)RegNumNumUpDown.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnCanSetChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.CanSetFlag = enableCheckBox15.Checked;
            enableCheckBox14.Enabled = Source.GDVar.CurrentPage.Last.Value.CanSetFlag;
            enableCheckBox13.Enabled = Source.GDVar.CurrentPage.Last.Value.CanSetFlag;
            // Clearing CanSetFlag also clears encryption and limitation. Both the checkboxes and
            // the stored flags are reset, so those flags never stay true while CanSetFlag is
            // false.
            if (!Source.GDVar.CurrentPage.Last.Value.CanSetFlag)
            {
                enableCheckBox14.Checked = false;
                enableCheckBox13.Checked = false;
                Source.GDVar.CurrentPage.Last.Value.EncryptFlag = false;
                Source.GDVar.CurrentPage.Last.Value.UseLimitation = false;
            }
            // This runs after the clear above, so the limit up-downs always end disabled when
            // CanSetFlag is false.
            countUpDown9.Enabled = enableCheckBox13.Checked;
            countUpDown8.Enabled = enableCheckBox13.Checked;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnEncryptChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.EncryptFlag = enableCheckBox14.Checked;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnUseLimitationChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.UseLimitation = enableCheckBox13.Checked;
            countUpDown9.Enabled = Source.GDVar.CurrentPage.Last.Value.UseLimitation;
            countUpDown8.Enabled = Source.GDVar.CurrentPage.Last.Value.UseLimitation;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnMaxLimitationChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.MaxLimitation = (int)countUpDown9.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnMinLimitationChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.MinLimitation = (int)countUpDown8.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnDigitsNumChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.DigitsNum = (byte)digitsNumUpDown.Value;
            // Keeps DecimalDigitsNum no greater than DigitsNum. Lowering digits to 3 with 4
            // decimals pulls decimals down to 3. Setting the other up-down raises its
            // ValueChanged, so any attached handler stores that value too.
            if (digitsNumUpDown.Value < decimalDigitsNumUpDown.Value)
            {
                decimalDigitsNumUpDown.Value = digitsNumUpDown.Value;
            }
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnDecimalDigitsNumChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.DecimalDigitsNum = (byte)decimalDigitsNumUpDown.Value;
            // The same rule is applied from the other side: raising decimals above the total
            // raises the total with it.
            if (decimalDigitsNumUpDown.Value > digitsNumUpDown.Value)
            {
                digitsNumUpDown.Value = decimalDigitsNumUpDown.Value;
            }
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnFloatFlagChanged(object c, EventArgs e)
        {
            bool f = enableCheckBox28.Checked;
            Source.GDVar.CurrentPage.Last.Value.FloatFlag = f;
            // The display group is locked while FloatFlag is set.
            optionsGroup28.Enabled = !f;
            if (!f)
            {
                // Leaving float mode restores the display radios and the sign box from the stored
                // DispMode and UnSigned.
                modeRadio6.Checked = Source.GDVar.CurrentPage.Last.Value.DispMode == Source.RegValueTypeEnum.DEC;
                hexDisplayRadio.Checked = Source.GDVar.CurrentPage.Last.Value.DispMode == Source.RegValueTypeEnum.HEX;
                // enableCheckBox16 is checked for signed values, the opposite of UnSigned.
                enableCheckBox16.Checked = Source.GDVar.CurrentPage.Last.Value.UnSigned ? false : true;
                // In non-float mode the register count is reset to 1. In float mode it is forced
                // to 2 and the up-down is locked. Setting Value raises ValueChanged, so any
                // attached handler stores the new count.
                RegNumNumUpDown.Value = 1;
            }
            else
            {
                RegNumNumUpDown.Value = 2;
            }
            RegNumNumUpDown.Enabled = !f;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnPrev0FlagChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.Prev_0_Flag = enableCheckBox17.Checked;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnDecDisplaySelected(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.DispMode = Source.RegValueTypeEnum.DEC;
            hexDisplayRadio.Checked = false;
            enableCheckBox16.Enabled = true;
            // Decimal display makes the sign box editable again and restores it from the stored
            // UnSigned.
            enableCheckBox16.Checked = Source.GDVar.CurrentPage.Last.Value.UnSigned ? false : true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnHexDisplaySelected(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.DispMode = Source.RegValueTypeEnum.HEX;
            modeRadio6.Checked = false;
            // Hex display is always unsigned. UnSigned is forced true before the sign box is
            // cleared and disabled, so no signed hex setting is left behind.
            Source.GDVar.CurrentPage.Last.Value.UnSigned = true;
            enableCheckBox16.Checked = false;
            enableCheckBox16.Enabled = false;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnSignedChanged(object c, EventArgs e)
        {
            // Checked means signed, so UnSigned is the negation.
            Source.GDVar.CurrentPage.Last.Value.UnSigned = enableCheckBox16.Checked ? false : true;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnBarWidthChanged(object c, EventArgs e)
        {
            // Width and Height are stored at three times the up-down value, the same factor used
            // for the screen border. An entry of 10 stores 30.
            Source.GDVar.CurrentPage.Last.Value.Width = (int)countUpDown13.Value * 3;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnBarHeightChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.Height = (int)countUpDown12.Value * 3;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnBarRegStationChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.Reg.Station = (byte)BarRegStationNumUpDown.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnBarRegTypeChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.Reg.RegType = (byte)(BarRegTypeComboBox.SelectedIndex);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnBarRegNoChanged(object c, EventArgs e)
        {
            if (Source.GDHead.PLCType == Source.PLCTypeEnum.PLC_Siemens)
            {
                // On Siemens, RegNo is the up-down value times 8, so 5 stores 40. Unlike
                // OnRegNoChanged, the value is not snapped to the register-type step.
                Source.GDVar.CurrentPage.Last.Value.Reg.RegNo = (ushort)(countUpDown16.Value * 8);
            }
            else
            {
                Source.GDVar.CurrentPage.Last.Value.Reg.RegNo = (ushort)countUpDown16.Value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnBarRegNumChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.RegNum = (byte)BarRegNumNumUpDown.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnFullValueChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.FullValue = (int)countUpDown15.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnZeroValueChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.ZeroValue = (int)countUpDown14.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnBarDirectionChanged(object c, EventArgs e)
        {
            // The old direction has to be read before it is overwritten, because it decides below
            // whether width and height swap.
            byte oldBarDirection = Source.GDVar.CurrentPage.Last.Value.BarDirection;
            Source.GDVar.CurrentPage.Last.Value.BarDirection = (byte)valueComboBox1.SelectedIndex;
            int tmpWidth;
            int borderX = 0, borderY = 0;
            // Directions 0 and 1 form one group and 2 and up the other. Only a move between the
            // two groups swaps Width and Height. A move within a group keeps the size.
            if (oldBarDirection <= 1 && valueComboBox1.SelectedIndex >= 2 || oldBarDirection >= 2 && valueComboBox1.SelectedIndex <= 1)
            {
                tmpWidth = Source.GDVar.CurrentPage.Last.Value.Width;
                Source.GDVar.CurrentPage.Last.Value.Width = Source.GDVar.CurrentPage.Last.Value.Height;
                Source.GDVar.CurrentPage.Last.Value.Height = tmpWidth;
            }
            // The screen border uses the same factor of 3 as the Width and Height handlers. Models
            // not listed leave both borders at 0.
            switch (Source.GDHead.GDModel)
            {
                case Source.GDModelEnum.ModelGD412:
                case Source.GDModelEnum.ModelHD7201:
                case Source.GDModelEnum.ModelGD3708:
                    borderX = Source.GDConst.GD412Width * 3;
                    borderY = Source.GDConst.GD412Height * 3;
                    break;
                case Source.GDModelEnum.ModelGD815:
                case Source.GDModelEnum.ModelGD815V:
                    borderX = Source.GDConst.GD815Width * 3;
                    borderY = Source.GDConst.GD815Height * 3;
                    break;
            }
            // When the swapped size would reach or pass the border, the object is pulled back so
            // its far edge sits on the border. With borderX 300, X 250 and Width 80, X becomes
            // 220. Only the right and bottom edges are checked.
            if (!(Source.GDVar.CurrentPage.Last.Value.X + Source.GDVar.CurrentPage.Last.Value.Width < borderX))
            {
                Source.GDVar.CurrentPage.Last.Value.X = borderX - Source.GDVar.CurrentPage.Last.Value.Width;
            }
            if (!(Source.GDVar.CurrentPage.Last.Value.Y + Source.GDVar.CurrentPage.Last.Value.Height < borderY))
            {
                Source.GDVar.CurrentPage.Last.Value.Y = borderY - Source.GDVar.CurrentPage.Last.Value.Height;
            }
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnBarFloatFlagChanged(object c, EventArgs e)
        {
            bool f = enableCheckBox29.Checked;
            Source.GDVar.CurrentPage.Last.Value.FloatFlag = f;
            valueLabel27.Enabled = f;
            countUpDown17.Enabled = f;
            // Decimal digits can be edited only for float values. The display-mode group can be
            // edited only for non-float values.
            optionsGroup27.Enabled = !f;
            if (!f)
            {
                modeRadio8.Checked = Source.GDVar.CurrentPage.Last.Value.DispMode == Source.RegValueTypeEnum.DEC;
                modeRadio7.Checked = Source.GDVar.CurrentPage.Last.Value.DispMode == Source.RegValueTypeEnum.HEX;
                // Leaving float mode restores the radios and the sign box from the stored
                // settings.
                enableCheckBox18.Checked = Source.GDVar.CurrentPage.Last.Value.UnSigned ? false : true;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnBarDecimalDigitsChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.DecimalDigitsNum = (byte)countUpDown17.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnBarDecDisplaySelected(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.DispMode = Source.RegValueTypeEnum.DEC;
            modeRadio7.Checked = false;
            enableCheckBox18.Enabled = true;
            enableCheckBox18.Checked = Source.GDVar.CurrentPage.Last.Value.UnSigned ? false : true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnBarHexDisplaySelected(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.DispMode = Source.RegValueTypeEnum.HEX;
            modeRadio8.Checked = false;
            // Hex is always unsigned, as in OnHexDisplaySelected.
            Source.GDVar.CurrentPage.Last.Value.UnSigned = true;
            enableCheckBox18.Checked = false;
            enableCheckBox18.Enabled = false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnBarUnSignedChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.UnSigned = enableCheckBox18.Checked ? false : true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnTrendWidthChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.Width = (int)countUpDown21.Value * 3;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnTrendHeightChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.Height = (int)countUpDown20.Value * 3;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnTrendRegStationChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.Reg.Station = (byte)TrendRegStationNumUpDown.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnTrendRegTypeChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.Reg.RegType = (byte)(TrendRegTypeComboBox.SelectedIndex);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnTrendRegNoChanged(object c, EventArgs e)
        {
            if (Source.GDHead.PLCType == Source.PLCTypeEnum.PLC_Siemens)
            {
                // This is the same Siemens rule as the bar: the value times 8, with no snapping.
                Source.GDVar.CurrentPage.Last.Value.Reg.RegNo = (ushort)(countUpDown19.Value * 8);
            }
            else
            {
                Source.GDVar.CurrentPage.Last.Value.Reg.RegNo = (ushort)countUpDown19.Value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnTrendRegNumChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.RegNum = (byte)TrendRegNumNumUpDown.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnTrendFullValueChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.FullValue = (int)countUpDown18.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnTrendZeroValueChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.ZeroValue = (int)countUpDown22.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnSamplePointsChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.SamplePoints = (byte)countUpDown25.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnSamplePeriodChanged(object c, EventArgs e)
        {
            // SamplePeriod is a ushort, so values past 65535 throw on the cast.
            Source.GDVar.CurrentPage.Last.Value.SamplePeriod = (ushort)countUpDown24.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnTrendFloatFlagChanged(object c, EventArgs e)
        {
            bool f = enableCheckBox30.Checked;
            Source.GDVar.CurrentPage.Last.Value.FloatFlag = f;
            valueLabel45.Enabled = f;
            countUpDown23.Enabled = f;
            // This follows the same float rule as the bar handler: digits are editable only for
            // float, and the display group only for non-float.
            optionsGroup33.Enabled = !f;
            if (!f)
            {
                trendDecDisplayRadio.Checked = Source.GDVar.CurrentPage.Last.Value.DispMode == Source.RegValueTypeEnum.DEC;
                modeRadio9.Checked = Source.GDVar.CurrentPage.Last.Value.DispMode == Source.RegValueTypeEnum.HEX;
                enableCheckBox19.Checked = Source.GDVar.CurrentPage.Last.Value.UnSigned ? false : true;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnTrendDecimalDigitsChanged(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.DecimalDigitsNum = (byte)countUpDown23.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnTrendDecDisplaySelected(object c, EventArgs e)
        {
            Source.GDVar.CurrentPage.Last.Value.DispMode = Source.RegValueTypeEnum.DEC;
            modeRadio9.Checked = false;
            enableCheckBox19.Enabled = true;
            enableCheckBox19.Checked = Source.GDVar.CurrentPage.Last.Value.UnSigned ? false : true;
        }
        #endregion
    }
}
