/*
 * Event handlers for FormAttr's attribute panel copy each control change into the object reached
 * through GDVar.CurrentPage.Last.Value and keep the dependent controls consistent. Each handler
 * except OnEmptyEvent writes to that same object, so an edit lands on whatever entry is last in
 * GDVar.CurrentPage when the event fires. Radio choices are kept exclusive by hand: a selection
 * handler stores its enum value, unchecks the sibling radios, and sometimes enables or disables
 * the controls that belong to the choice. The size, key-look and hidden handlers then redraw
 * through GDAppMain.FrmEdit.PanelForImage_Paint; the rest leave redrawing alone. Coil and register
 * numbers are packed according to GDHead.PLCType, so one control value can map to different stored
 * numbers.
 */
namespace Fenmeria.GDPro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using Fenmeria.GDPro.Source;

    public partial class FormAttr : DockContent
    {
        /// <summary>
        /// Choosing hex display also forces the value to be unsigned. The model gets HEX and
        /// UnSigned true, and the decimal radio is cleared. The signed box is cleared and disabled,
        /// so it cannot ask for signed hex while hex is chosen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTrendHexDisplaySelected(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.DispMode = RegValueTypeEnum.HEX;
            this.trendDecDisplayRadio.Checked = false;
            GDVar.CurrentPage.Last.Value.UnSigned = true;
            // This runs after UnSigned is set, so the model already holds its final state if
            // clearing the box raises OnTrendSignedChanged.
            this.enableCheckBox19.Checked = false;
            this.enableCheckBox19.Enabled = false;
        }

        /// <summary>
        /// The box is the inverse of UnSigned: a checked box means signed and stores UnSigned
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTrendSignedChanged(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.UnSigned = !this.enableCheckBox19.Checked;
        }

        /// <summary>
        /// The stored width is three times the box value, so 10 gives 30. The decimal-to-int cast
        /// drops any fraction. The panel is repainted at once with the new size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPicWidthChanged(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.Width
                = (int)this.countUpDown27.Value * 3;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        /// <summary>
        /// Same scaling as the width: a box value of 7 stores a Height of 21, followed by a
        /// repaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPicHeightChanged(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.Height
                 = (int)this.countUpDown26.Value * 3;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        /// <summary>
        /// The body is empty: an event attached here changes neither the model nor the panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEmptyEvent(object c, EventArgs e)
        {
        }
        
        /// <summary>
        /// While the hidden flag is set, OnHiddenFlagChanged keeps this box cleared and disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFuncKeyDoubleFlagChanged(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.DoubleFlag 
                = this.doubleCheckBox.Checked;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        /// <summary>
        /// Paired with enableCheckBox21, which OnHiddenFlagChanged clears and disables while the
        /// key is hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFuncKeyInverseFlagChanged(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.InverseFlag 
                = this.enableCheckBox21.Checked;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        /// <summary>
        /// The combo's position is stored as the type code, so the order of its items fixes the
        /// code each one gets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFuncKeyTypeChanged(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.FuncKeyType 
                = (byte) this.FuncKeyTypeComboBox.SelectedIndex;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        /// <summary>
        /// Paired with enableCheckBox25, the third box that the hidden flag clears and locks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnWithHandChanged(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.WithHand = this.enableCheckBox25.Checked;
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        /// <summary>
        /// A hidden key cannot also carry the double, inverse or with-hand flags. Setting hidden
        /// clears all three in the model and in the boxes, then disables the boxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnHiddenFlagChanged(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.HiddenFlag
                    = this.enableCheckBox24.Checked;
            if (this.enableCheckBox24.Checked)
            {
                // The model is cleared before the boxes are unchecked. If unchecking a box raises
                // one of the handlers above, that handler stores false again and repaints, which
                // leaves the same state.
                GDVar.CurrentPage.Last.Value.DoubleFlag = false;
                GDVar.CurrentPage.Last.Value.InverseFlag = false;
                GDVar.CurrentPage.Last.Value.WithHand = false;
                this.doubleCheckBox.Checked = false;
                this.enableCheckBox21.Checked = false;
                this.enableCheckBox25.Checked = false;
                this.doubleCheckBox.Enabled = false;
                this.enableCheckBox21.Enabled = false;
                this.enableCheckBox25.Enabled = false;
            }
            else
            {
                // Unhiding only re-enables the three boxes. They stay cleared, so their values
                // from before hiding are not restored.
                this.doubleCheckBox.Enabled = true;
                this.enableCheckBox21.Enabled = true;
                this.enableCheckBox25.Enabled = true;
            }
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

        /// <summary>
        /// Unlike the other flag handlers, nothing is repainted after the encrypt flag is stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEncryptFlagChanged(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.EncryptFlag
                = this.enableCheckBox23.Checked;
        }

        /// <summary>
        /// Selecting a key function stores it and unchecks the two other function radios.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSetCoilSelected(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.Func = KeyFunctionEnum.SetCoil;
            this.setRegRadio.Checked = false;
            this.jumpObjRadio.Checked = false;
            // Each options group follows its own radio's current Checked state, so only the group
            // of the radio left checked stays enabled. For example, after OnSetRegSelected with
            // setRegRadio checked, only regOptionsGroup is enabled.
            this.coilOptionsGroup.Enabled = this.setCoilRadio.Checked;
            this.regOptionsGroup.Enabled = this.setRegRadio.Checked;
            this.jumpOptionsGroup.Enabled = this.jumpObjRadio.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSetRegSelected(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.Func = KeyFunctionEnum.SetReg;
            this.setCoilRadio.Checked = false;
            this.jumpObjRadio.Checked = false;
            this.coilOptionsGroup.Enabled = this.setCoilRadio.Checked;
            this.regOptionsGroup.Enabled = this.setRegRadio.Checked;
            this.jumpOptionsGroup.Enabled = this.jumpObjRadio.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnJumpObjSelected(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.Func = KeyFunctionEnum.JumpObj;
            this.setCoilRadio.Checked = false;
            this.setRegRadio.Checked = false;
            this.coilOptionsGroup.Enabled = this.setCoilRadio.Checked;
            this.regOptionsGroup.Enabled = this.setRegRadio.Checked;
            this.jumpOptionsGroup.Enabled = this.jumpObjRadio.Checked;
        }

        /// <summary>
        /// A decimal box value above 255 makes the byte cast throw OverflowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCoilStationChanged(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.Coil.Station
                = (byte) this.FuncKeyCoilStationNumUpDown.Value;
        }

        /// <summary>
        /// As with the key type, the item position in the combo becomes the stored coil type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCoilTypeChanged(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.Coil.CoilType 
                = (byte) this.FuncKeyCoilTypeComboBox.SelectedIndex;
        }

        /// <summary>
        /// For some PLC types CoilNo packs a unit number and a bit offset. This handler changes
        /// only the unit part and keeps the bit chosen through OnCoilNoComboChanged. The casts from
        /// decimal to ushort throw OverflowException past 65535, which happens for Siemens unit
        /// numbers above 8191 and for the base-16 group above 4095.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCoilNoNumericChanged(object c, EventArgs e)
        {
            int num = 0;
            switch (GDHead.PLCType)
            {
                case PLCTypeEnum.PLC_Siemens:
                    // Example: CoilNo 21 holds bit 5 (21 % 8). Setting the box to 3 stores 3 * 8 +
                    // 5 = 29.
                    num = GDVar.CurrentPage.Last.Value.Coil.CoilNo % 8;
                    GDVar.CurrentPage.Last.Value.Coil.CoilNo 
                        = (ushort)(this.coilNoNumeric.Value * 8M + num);
                     break;
                case PLCTypeEnum.PLC_National:
                case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                case PLCTypeEnum.PLC_Omron_CPM_CQ:
                case PLCTypeEnum.PLC_LGProgram:
                case PLCTypeEnum.PLC_LGModbus:
                case PLCTypeEnum.PLC_Free:
                    // Example: CoilNo 53 holds bit 5 (53 % 16). Setting the box to 7 stores 7 * 16
                    // + 5 = 117.
                    num = GDVar.CurrentPage.Last.Value.Coil.CoilNo % 0x10;
                    GDVar.CurrentPage.Last.Value.Coil.CoilNo 
                        = (ushort)(this.coilNoNumeric.Value * 16M + num);
                    break;

                case PLCTypeEnum.PLC_Delta:
                case PLCTypeEnum.PLC_Xinje_XC:
                case PLCTypeEnum.PLC_Xinje_XD:
                case PLCTypeEnum.PLC_YongHong:
                // For these types the box value is the whole coil number, with no bit part.
                default:
                    GDVar.CurrentPage.Last.Value.Coil.CoilNo 
                        = (ushort)this.coilNoNumeric.Value;
                    break;
            }
        }

        /// <summary>
        /// This is the counterpart of OnCoilNoNumericChanged. It keeps the unit part of CoilNo and
        /// replaces the bit with the combo index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCoilNoComboChanged(object c, EventArgs e)
        {
            int num = 0;
            // The switch has no default, so for Delta, Xinje, YongHong and any unlisted type the
            // combo leaves CoilNo unchanged.
            switch (GDHead.PLCType)
            {
                case PLCTypeEnum.PLC_Siemens:
                    // Example: CoilNo 29 with combo index 2 gives 24 + 2 = 26.
                    num = (GDVar.CurrentPage.Last.Value.Coil.CoilNo / 8) * 8;
                    GDVar.CurrentPage.Last.Value.Coil.CoilNo 
                        = (ushort)(num + this.FuncKeyCoilNoComboBox.SelectedIndex);
                    break;

                case PLCTypeEnum.PLC_National:
                case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                case PLCTypeEnum.PLC_Omron_CPM_CQ:
                case PLCTypeEnum.PLC_LGProgram:
                case PLCTypeEnum.PLC_LGModbus:
                case PLCTypeEnum.PLC_Free:
                    num = (GDVar.CurrentPage.Last.Value.Coil.CoilNo / 0x10) * 0x10;
                    GDVar.CurrentPage.Last.Value.Coil.CoilNo 
                        = (ushort)(num + this.FuncKeyCoilNoComboBox.SelectedIndex);
                    break;
            }
        }

        /// <summary>
        /// Each set-mode handler unchecks three of the four mode radios and leaves its own alone:
        /// modeRadio17 for SetOn, 16 for ResetOff, 15 for Reverse and 14 for PressOnReleaseOff.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSetOnSelected(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.SetMode = SetCoilModeEnum.SetOn;
            this.modeRadio16.Checked = false;
            this.modeRadio15.Checked = false;
            this.modeRadio14.Checked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnResetOffSelected(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.SetMode = SetCoilModeEnum.ResetOff;
            this.modeRadio17.Checked = false;
            this.modeRadio15.Checked = false;
            this.modeRadio14.Checked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnReverseSelected(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.SetMode = SetCoilModeEnum.Reverse;
            this.modeRadio17.Checked = false;
            this.modeRadio16.Checked = false;
            this.modeRadio14.Checked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPressOnReleaseOffSelected(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.SetMode 
                = SetCoilModeEnum.PressOnReleaseOff;
            this.modeRadio17.Checked = false;
            this.modeRadio16.Checked = false;
            this.modeRadio15.Checked = false;
        }

        /// <summary>
        /// Values above 255 make the byte cast throw OverflowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFuncKeyRegStationChanged(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.Reg.Station 
                = (byte) this.FuncKeyRegStationNumUpDown.Value;
        }

        /// <summary>
        /// RegType sets the step used by OnFuncKeyRegNoChanged on Siemens. This handler does not
        /// touch that box, so a new step only takes effect at the box's next change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFuncKeyRegTypeChanged(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.Reg.RegType 
                = (byte) this.FuncKeyRegTypeComboBox.SelectedIndex;
        }

        /// <summary>
        /// On Siemens the register box steps by 1 &lt;&lt; RegType, its value is snapped down to a
        /// multiple of that step, and RegNo is stored as eight times the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFuncKeyRegNoChanged(object c, EventArgs e)
        {
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
            {
                this.funcKeyRegNoUpDown.Increment 
                    = (decimal) (1 << GDVar.CurrentPage.Last.Value.Reg.RegType);
                // The decimal quotient is truncated by the cast. For example, RegType 2 gives a
                // step of 4, and a value of 13 becomes 3.
                ushort num 
                    = (ushort) (this.funcKeyRegNoUpDown.Value / this.funcKeyRegNoUpDown.Increment);
                // Writing the snapped value back can raise this handler again if it is attached to
                // the box's ValueChanged. That second pass finds a multiple already and changes
                // nothing more.
                this.funcKeyRegNoUpDown.Value 
                    = (decimal) ((ushort) (num * this.funcKeyRegNoUpDown.Increment));
                // Continuing the example, a box value of 12 stores RegNo 96. Box values above 8191
                // overflow the ushort cast and throw.
                GDVar.CurrentPage.Last.Value.Reg.RegNo
                       = (ushort)(this.funcKeyRegNoUpDown.Value * 8M);
            }
            else
            {
                // Other PLC types use a step of 1 and store the box value unscaled.
                this.funcKeyRegNoUpDown.Increment 
                    = 1M;
                GDVar.CurrentPage.Last.Value.Reg.RegNo
                       = (ushort)this.funcKeyRegNoUpDown.Value;
            }
        }

        /// <summary>
        /// The register count must fit a byte; above 255 the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFuncKeyRegNumChanged(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.RegNum 
                = (byte) this.FuncKeyRegNumNumUpDown.Value;
        }

        /// <summary>
        /// Examples of the unchecked cast: 4294967295 becomes -1 and 2147483648 becomes
        /// int.MinValue, while values up to int.MaxValue pass unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSetValueChanged(object c, EventArgs e)
        {
            // The box runs to the unsigned 32-bit maximum: its 32 bits are kept, as the hardware
            // keys keep theirs, and a value past the signed maximum no longer overflows.
            GDVar.CurrentPage.Last.Value.SetValue = unchecked((int)(long)this.countUpDown30.Value);
        }

        /// <summary>
        /// Only a page jump uses the page-number box, so it is enabled here and disabled by the
        /// three other jump handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnJumpPageSelected(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.JumpTarget 
                = JumpTargetEnum.JumpPage;
            this.jumpPasswordRadio.Checked = false;
            this.jumpAlarmListRadio.Checked = false;
            this.jumpDateTimeRadio.Checked = false;
            this.countUpDown31.Enabled = true;
        }

        /// <summary>
        /// Switching to a non-page target disables countUpDown31 but leaves the stored PageNo as it
        /// was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnJumpPasswordSelected(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.JumpTarget 
                = JumpTargetEnum.JumpPassword;
            this.jumpAlarmListRadio.Checked = false;
            this.jumpDateTimeRadio.Checked = false;
            this.jumpPageRadio.Checked = false;
            this.countUpDown31.Enabled = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnJumpAlarmListSelected(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.JumpTarget 
                = JumpTargetEnum.JumpAlarmList;
            this.jumpPageRadio.Checked = false;
            this.jumpPasswordRadio.Checked = false;
            this.jumpDateTimeRadio.Checked = false;
            this.countUpDown31.Enabled = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnJumpDateTimeSelected(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.JumpTarget 
                = JumpTargetEnum.JumpDateTime;
            this.jumpPageRadio.Checked = false;
            this.jumpAlarmListRadio.Checked = false;
            this.jumpPasswordRadio.Checked = false;
            this.countUpDown31.Enabled = false;
        }

        /// <summary>
        /// Stores the page number from countUpDown31. A value above 255 makes the byte cast throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPageNoChanged(object c, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.PageNo 
                = (byte) this.countUpDown31.Value;
        }
    }
}
