/*
 * Loads one layout unit's stored settings into the matching attribute panel of this docked form,
 * and sends a few text-unit flags from the form back to the page. ViewUnitAttr picks the controls
 * by the unit's UnitType and turns stored values into shown ones: coordinates and sizes are
 * divided by 3, and register and coil numbers are split by the PLC type in GDHead.
 * UpdateUnitCoordinate refreshes only the position labels, using the same label pairs. The two
 * change handlers write a checkbox state onto the unit in the last node of GDVar.CurrentPage and
 * then repaint the edit form through GDAppMain.FrmEdit. GDHead, GDVar and GDAppMain are static
 * state shared with the rest of the program.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Fenmeria.GDPro.Source;
using System.Runtime.CompilerServices;

namespace Fenmeria.GDPro
{
    public partial class FormAttr : DockContent
    {

        /// <summary>
        /// Fills the panel controls for pUnit's type from its fields. It only sets control values
        /// and enabled states and does not write back to pUnit. Unit types with no case here change
        /// nothing, so their panels keep what they showed before. Every NumericUpDown.Value
        /// assignment needs the stored value to lie within that control's Minimum and Maximum, or
        /// WinForms throws ArgumentOutOfRangeException. Every SelectedIndex assignment needs an
        /// index below the combo's item count, or -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ViewUnitAttr(UnitRec pUnit)
        {
            // Work variables for clearing and refilling the two text-list grids, shared by the
            // UnitVarText and UnitVarFontText cases.
            int removeRow, slot, row;

            switch (pUnit.UnitType)
            {
                #region UnitText

                case UnitTypeEnum.UnitText:
                    // Positions are stored at three times their shown value, and integer division
                    // truncates. For example, X = 91 is shown as "30". Every case in this method
                    // scales coordinates the same way.
                    valueLabel60.Text = (pUnit.X / 3).ToString();
                    valueLabel59.Text = (pUnit.Y / 3).ToString();
                    TextDoubleFlagBox.Checked = pUnit.DoubleFlag;
                    TextInverseFlagBox.Checked = pUnit.InverseFlag;
                    TextContentBox.Text = pUnit.TextContent;
                    break;
                #endregion

                #region UnitVarText
                // A variable text unit shows one entry from a list of texts, chosen by a register
                // value. This case loads the flags, the voice options, the register address and
                // the text list grid.
                case UnitTypeEnum.UnitVarText:
                    valueLabel62.Text = (pUnit.X / 3).ToString();
                    valueLabel61.Text = (pUnit.Y / 3).ToString();
                    VarDoubleFlagBox.Checked = pUnit.DoubleFlag;
                    VarInverseFlagBox.Checked = pUnit.InverseFlag;

                    VarUseUnitVoiceBox.Checked = pUnit.UseUnitVoice;
                    VarHiddenWhenUseVoiceBox.Checked = pUnit.HiddenWhenUseVoice;
                    // The hidden-when-voice box and both voicer radios can be edited only while
                    // the unit's own voice is on. Their checked state is still loaded when they
                    // are disabled.
                    VarHiddenWhenUseVoiceBox.Enabled = pUnit.UseUnitVoice;
                    VarVoicerManRadio.Checked = pUnit.Voicer == VoicerEnum.VoicerMan;
                    VarVoicerManRadio.Enabled = pUnit.UseUnitVoice;

                    VarVoicerWomanRadio.Checked = pUnit.Voicer == VoicerEnum.VoicerWoman;
                    VarVoicerWomanRadio.Enabled = pUnit.UseUnitVoice;
                    // The voice options group depends only on the device model in GDHead, not on
                    // the unit. It is enabled only for ModelGD815V.
                    optionsGroup46.Enabled = GDHead.GDModel == GDModelEnum.ModelGD815V;

                    VarTextRegStationNumUpDown.Value = pUnit.Reg.Station;
                    // A stored register type past the end of the combo's list clears the selection
                    // instead of throwing. For example, with 4 items and RegType 5, the index
                    // becomes -1, and RegType 3 selects the last item.
                    VarTextRegTypeComboBox.SelectedIndex = (pUnit.Reg.RegType <= (VarTextRegTypeComboBox.Items.Count - 1)) ? pUnit.Reg.RegType : -1;
                    // For Siemens the stored register number is divided by 8 before it is shown.
                    // For example, 80 is shown as 10, and 83 is also shown as 10 because of
                    // truncation. Other PLC types show the number unchanged.
                    if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
                    {
                        VarTextRegNoNumUpDown.Value = pUnit.Reg.RegNo / 8;
                    }
                    else
                    {
                        VarTextRegNoNumUpDown.Value = pUnit.Reg.RegNo;
                    }
                    VarDecModeRadio.Checked = pUnit.DispMode == RegValueTypeEnum.DEC;
                    VarHexModeRadio.Checked = pUnit.DispMode == RegValueTypeEnum.HEX;
                    // Removes rows from index RowCount-2 down to index 1, leaving row 0 and the
                    // final row. For example, with 5 rows it removes indices 3, 2 and 1 in that
                    // order. Going from high to low indices keeps the indices still to be removed
                    // valid.
                    removeRow = DGVVarText.RowCount - 2;
                    while (removeRow > 0)
                    {
                        DGVVarText.Rows.RemoveAt(removeRow);
                        removeRow--;
                    }
                    // Trims the grid to a single row. The loop below adds one row for each
                    // non-empty text, so the grid ends with one filled row per text plus one
                    // trailing empty row.
                    DGVVarText.RowCount = 1;
                    slot = 0;
                    row = 0;
                    // slot walks every text slot up to TextNum, while row counts only the
                    // grid rows filled. Slots holding "" are skipped, so they get no row.
                    while (slot < pUnit.TextNum)
                    {
                        if (pUnit.TextContentArray[slot] != "")
                        {
                            // Growing RowCount first makes sure grid row [row] exists before
                            // its cells are written.
                            DGVVarText.RowCount = DGVVarText.RowCount + 1;
                            // The first column stores the slot index, not the grid row. For
                            // example, texts {"A", "", "C"} with TextNum 3 give the rows (0, "A")
                            // and (2, "C").
                            DGVVarText.Rows[row].Cells[0].Value = slot;
                            DGVVarText.Rows[row].Cells[1].Value = pUnit.TextContentArray[slot];
                            slot++;
                            row++;
                        }
                        else
                        {
                            slot++;
                        }
                    }
                    // The slot number in the first row's index cell cannot be edited.
                    DGVVarText.Rows[0].Cells[0].ReadOnly = true;
                    break;

                #endregion

                #region UnitFontText

                case UnitTypeEnum.UnitFontText:
                    valueLabel64.Text = (pUnit.X / 3).ToString();
                    valueLabel63.Text = (pUnit.Y / 3).ToString();
                    FontInverseFlagBox.Checked = GDVar.CurrentPage.Last.Value.InverseFlag;
                    FontTextContentBox.Text = GDVar.CurrentPage.Last.Value.TextContent;
                    break;
                #endregion

                #region UnitVarFontText

                // Works the same way as UnitVarText, using this panel's controls. One difference
                // is that this case has no hidden-when-voice control.
                case UnitTypeEnum.UnitVarFontText:
                    valueLabel66.Text = (pUnit.X / 3).ToString();
                    valueLabel65.Text = (pUnit.Y / 3).ToString();
                    VarFontInverseFlagBox.Checked = pUnit.InverseFlag;
                    FontUseUnitVoiceBox.Checked = pUnit.UseUnitVoice;
                    FontVoicerManRadio.Checked = pUnit.Voicer == VoicerEnum.VoicerMan;
                    FontVoicerManRadio.Enabled = pUnit.UseUnitVoice;
                    FontVoicerWomanRadio.Checked = pUnit.Voicer == VoicerEnum.VoicerWoman;
                    FontVoicerWomanRadio.Enabled = pUnit.UseUnitVoice;
                    // As at the UnitVarText case, voice options can be edited only on the GD815V
                    // model.
                    optionsGroup47.Enabled = GDHead.GDModel == GDModelEnum.ModelGD815V;

                    VarFontTextRegStationNumUpDown.Value = pUnit.Reg.Station;
                    VarFontTextRegTypeComboBox.SelectedIndex = (pUnit.Reg.RegType <= (VarFontTextRegTypeComboBox.Items.Count - 1)) ? pUnit.Reg.RegType : -1;
                    if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
                    {
                        VarFontRegNoNumUpDown.Value = pUnit.Reg.RegNo / 8;
                    }
                    else
                    {
                        VarFontRegNoNumUpDown.Value = pUnit.Reg.RegNo;
                    }
                    VarFontDecModeRadio.Checked = pUnit.DispMode == RegValueTypeEnum.DEC;
                    VarFontHexModeRadio.Checked = pUnit.DispMode == RegValueTypeEnum.HEX;
                    removeRow = DGVVarFontText.RowCount - 2;
                    while (removeRow > 0)
                    {
                        DGVVarFontText.Rows.RemoveAt(removeRow);
                        removeRow--;
                    }
                    DGVVarFontText.RowCount = 1;
                    slot = 0;
                    row = 0;
                    while (slot < pUnit.TextNum)
                    {
                        if (pUnit.TextContentArray[slot] != "")
                        {
                            // Adds the grid row before its cells are written, in the same way as
                            // the UnitVarText loop.
                            DGVVarFontText.RowCount = DGVVarFontText.RowCount + 1;
                            DGVVarFontText.Rows[row].Cells[0].Value = slot;
                            DGVVarFontText.Rows[row].Cells[1].Value = pUnit.TextContentArray[slot];
                            slot++;
                            row++;
                        }
                        else
                        {
                            slot++;
                        }
                    }
                    DGVVarFontText.Rows[0].Cells[0].ReadOnly = true;
                    break;

                #endregion

                // An ASCII text unit reads its characters from registers, so this case loads a
                // register address, a register count and a character count.
                case UnitTypeEnum.UnitASCIIText:
                    valueLabel68.Text = (pUnit.X / 3).ToString();
                    valueLabel67.Text = (pUnit.Y / 3).ToString();
                    AsciiDoubleFlagBox.Checked = pUnit.DoubleFlag;
                    AsciiInverseFlagBox.Checked = pUnit.InverseFlag;
                    ASCIITextRegStationNumUpDown.Value = pUnit.Reg.Station;
                    ASCIITextRegTypeComboBox.SelectedIndex = (pUnit.Reg.RegType <= (ASCIITextRegTypeComboBox.Items.Count - 1)) ? pUnit.Reg.RegType : -1;
                    // The PLC type decides both how the register number is shown and whether the
                    // character count can be edited. Siemens shows RegNo/8 and locks the count.
                    // National shows RegNo unchanged and locks the count. Every other type shows
                    // RegNo unchanged and leaves the count editable.
                    switch (GDHead.PLCType)
                    {
                        case PLCTypeEnum.PLC_Siemens:
                            AsciiRegNoNumUpDown.Value = pUnit.Reg.RegNo / 8;
                            CharNumUpDown.Enabled = false;
                            break;
                        case PLCTypeEnum.PLC_National:
                            AsciiRegNoNumUpDown.Value = pUnit.Reg.RegNo;
                            CharNumUpDown.Enabled = false;
                            break;
                        default:
                            AsciiRegNoNumUpDown.Value = pUnit.Reg.RegNo;
                            CharNumUpDown.Enabled = true;
                            break;
                    }
                    // The register count and the character count are loaded even when the
                    // character count field is disabled.
                    ASCIITextRegNumNumUpDown.Value = pUnit.RegNum;
                    CharNumUpDown.Value = pUnit.CharNum;
                    break;

                // A lamp is tied to a coil address and is shown as a circle or a square. It can
                // carry optional ON and OFF texts.
                case UnitTypeEnum.UnitLamp:
                    lampXLabel.Text = (pUnit.X / 3).ToString();
                    lampYLabel.Text = (pUnit.Y / 3).ToString();
                    LampDoubleFlagBox.Checked = pUnit.DoubleFlag;
                    LampUseUnitVoiceBox.Checked = pUnit.UseUnitVoice;
                    LampHiddenWhenUseVoiceBox.Checked = pUnit.HiddenWhenUseVoice;
                    LampHiddenWhenUseVoiceBox.Enabled = pUnit.UseUnitVoice;
                    LampVoicerManRadio.Checked = pUnit.Voicer == VoicerEnum.VoicerMan;
                    LampVoicerManRadio.Enabled = pUnit.UseUnitVoice;
                    LampVoicerWomanRadio.Checked = pUnit.Voicer == VoicerEnum.VoicerWoman;
                    LampVoicerWomanRadio.Enabled = pUnit.UseUnitVoice;
                    // The lamp-text voice group needs both conditions: the unit uses lamp text,
                    // and the model is GD815V.
                    optionsGroup48.Enabled = pUnit.UseLampText == true && GDHead.GDModel == GDModelEnum.ModelGD815V;
                    LampCoilStationNumUpDown.Value = pUnit.Coil.Station;
                    LampCoilTypeComboBox.SelectedIndex = (pUnit.Coil.CoilType <= (LampCoilTypeComboBox.Items.Count - 1)) ? pUnit.Coil.CoilType : -1;
                    // The coil number is split into a word number and a bit number, using the bit
                    // width for the PLC type.
                    switch (GDHead.PLCType)
                    {
                        case PLCTypeEnum.PLC_Siemens:
                            countUpDown32.Value = pUnit.Coil.CoilNo / 8;
                            // For Siemens, 8 bits make a word. For example, CoilNo 21 shows word 2
                            // in the numeric field and selects bit 5 in the combo, which needs at
                            // least 8 items.
                            LampCoilNoComboBox.SelectedIndex = pUnit.Coil.CoilNo % 8;
                            break;

                        case PLCTypeEnum.PLC_National:
                        case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                        case PLCTypeEnum.PLC_Omron_CPM_CQ:
                        case PLCTypeEnum.PLC_LGProgram:
                        case PLCTypeEnum.PLC_LGModbus:
                        case PLCTypeEnum.PLC_Free:
                            // For these PLC types, 16 bits make a word. For example, CoilNo 37
                            // shows word 2 and bit 5, so the combo must hold at least 16 items.
                            countUpDown32.Value = pUnit.Coil.CoilNo / 16;
                            LampCoilNoComboBox.SelectedIndex = pUnit.Coil.CoilNo % 16;
                            break;
                        case PLCTypeEnum.PLC_Delta:
                        case PLCTypeEnum.PLC_YongHong:
                        case PLCTypeEnum.PLC_Xinje_XD:
                        case PLCTypeEnum.PLC_Xinje_XC:
                        default:
                            // Linear coil numbers go into the numeric field unchanged, and the bit
                            // combo is cleared to -1.
                            countUpDown32.Value = pUnit.Coil.CoilNo;
                            LampCoilNoComboBox.SelectedIndex = -1;
                            break;
                    }

                    // If LampType matches neither shape, both radios are left unchecked.
                    modeRadio29.Checked = pUnit.LampType == LampTypeEnum.LampTypeCircle;
                    modeRadio28.Checked = pUnit.LampType == LampTypeEnum.LampTypeSquare;
                    valueTextBox4.Text = pUnit.LampONContent;
                    valueTextBox5.Text = pUnit.LampOFFContent;
                    enableCheckBox34.Checked = pUnit.UseLampText;
                    // The ON and OFF text fields can be edited only while lamp text is in use.
                    // Their stored text is shown either way.
                    valueTextBox4.Enabled = pUnit.UseLampText;
                    valueTextBox5.Enabled = pUnit.UseLampText;
                    break;

                // A register display unit: it shows the address, the digit layout and the input
                // rules, plus the number format when the value is not a float.
                case UnitTypeEnum.UnitReg:
                    valueLabel70.Text = (pUnit.X / 3).ToString();
                    valueLabel69.Text = (pUnit.Y / 3).ToString();
                    doubleFlagCheckBox.Checked = pUnit.DoubleFlag;
                    enableCheckBox11.Checked = pUnit.InverseFlag;

                    RegStationNumUpDown.Value = pUnit.Reg.Station;
                    RegTypeComboBox.SelectedIndex = (pUnit.Reg.RegType <= (RegTypeComboBox.Items.Count - 1)) ? pUnit.Reg.RegType : -1;
                    if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
                    {
                        countUpDown7.Value = pUnit.Reg.RegNo / 8;
                    }
                    else
                    {
                        countUpDown7.Value = pUnit.Reg.RegNo;
                    }
                    // The register count is loaded first. It is locked for Sanch_SDA2 here, and it
                    // is enabled again or kept locked further down by the float rule.
                    RegNumNumUpDown.Value = pUnit.RegNum;
                    if (GDHead.PLCType == PLCTypeEnum.Sanch_SDA2)
                    {
                        RegNumNumUpDown.Enabled = false;
                    }

                    // The encrypt and limit boxes can be edited only when the value can be set
                    // from the device.
                    enableCheckBox15.Checked = pUnit.CanSetFlag;
                    enableCheckBox14.Enabled = pUnit.CanSetFlag;
                    enableCheckBox13.Enabled = pUnit.CanSetFlag;
                    enableCheckBox14.Checked = pUnit.EncryptFlag;
                    enableCheckBox13.Checked = pUnit.UseLimitation;
                    // The minimum and maximum fields follow UseLimitation alone, not CanSetFlag.
                    countUpDown8.Enabled = pUnit.UseLimitation;
                    countUpDown9.Enabled = pUnit.UseLimitation;
                    countUpDown8.Value = pUnit.MinLimitation;
                    countUpDown9.Value = pUnit.MaxLimitation;
                    enableCheckBox17.Checked = pUnit.Prev_0_Flag;

                    // The digit count and the decimal digit count are shown for every register
                    // unit, float or not.
                    digitsNumUpDown.Value = pUnit.DigitsNum;
                    decimalDigitsNumUpDown.Value = pUnit.DecimalDigitsNum;

                    enableCheckBox28.Checked = pUnit.FloatFlag;
                    // A float value fixes the register count, so the count is locked while
                    // FloatFlag is set, and it stays locked for Sanch_SDA2 as set above.
                    RegNumNumUpDown.Enabled = !pUnit.FloatFlag && GDHead.PLCType != PLCTypeEnum.Sanch_SDA2;
                    // For a float value the format group is disabled, and its DEC, HEX and signed
                    // controls are not reloaded.
                    if (pUnit.FloatFlag)
                    {
                        optionsGroup28.Enabled = false;
                    }
                    else
                    {
                        optionsGroup28.Enabled = true;

                        modeRadio6.Checked = pUnit.DispMode == RegValueTypeEnum.DEC;
                        hexDisplayRadio.Checked = pUnit.DispMode == RegValueTypeEnum.HEX;
                        // The checkbox means "signed", so it shows the opposite of UnSigned.
                        enableCheckBox16.Checked = !pUnit.UnSigned;
                    }
                    break;

                // A bar graph: its size is stored at three times the shown value, like its
                // position. Its range is set by the full and zero values and its direction by
                // BarDirection.
                case UnitTypeEnum.UnitBar:
                    valueLabel72.Text = (pUnit.X / 3).ToString();
                    valueLabel71.Text = (pUnit.Y / 3).ToString();
                    // For example, a stored Width of 120 is shown as 40.
                    countUpDown13.Value = pUnit.Width / 3;
                    countUpDown12.Value = pUnit.Height / 3;

                    BarRegStationNumUpDown.Value = pUnit.Reg.Station;
                    BarRegTypeComboBox.SelectedIndex = (pUnit.Reg.RegType <= (BarRegTypeComboBox.Items.Count - 1)) ? pUnit.Reg.RegType : -1;
                    if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
                    {
                        countUpDown16.Value = pUnit.Reg.RegNo / 8;
                    }
                    else
                    {
                        countUpDown16.Value = pUnit.Reg.RegNo;
                    }
                    BarRegNumNumUpDown.Value = pUnit.RegNum;
                    if (GDHead.PLCType == PLCTypeEnum.Sanch_SDA2)
                    {
                        BarRegNumNumUpDown.Enabled = false;
                    }
                    countUpDown15.Value = pUnit.FullValue;
                    countUpDown14.Value = pUnit.ZeroValue;
                    // BarDirection's numeric value is used directly as the combo index, with no
                    // range check. The combo's items must therefore follow the enum's order.
                    valueComboBox1.SelectedIndex = (int)pUnit.BarDirection;

                    countUpDown17.Value = pUnit.DecimalDigitsNum;
                    // Float values enable the decimal digit label and field and disable the
                    // DEC/HEX/sign group. Integer values do the opposite and reload that group.
                    if (pUnit.FloatFlag)
                    {
                        valueLabel27.Enabled = true;
                        countUpDown17.Enabled = true;
                        optionsGroup27.Enabled = false;
                    }
                    else
                    {
                        valueLabel27.Enabled = false;
                        countUpDown17.Enabled = false;
                        optionsGroup27.Enabled = true;

                        modeRadio8.Checked = pUnit.DispMode == RegValueTypeEnum.DEC;
                        modeRadio7.Checked = pUnit.DispMode == RegValueTypeEnum.HEX;
                        enableCheckBox18.Checked = !pUnit.UnSigned;
                    }
                    break;

                // A trend unit is set up like a bar graph, with sample points and a sample period
                // in place of a direction.
                case UnitTypeEnum.UnitTrend:
                    valueLabel74.Text = (pUnit.X / 3).ToString();
                    valueLabel73.Text = (pUnit.Y / 3).ToString();
                    countUpDown21.Value = pUnit.Width / 3;
                    countUpDown20.Value = pUnit.Height / 3;

                    TrendRegStationNumUpDown.Value = pUnit.Reg.Station;
                    TrendRegTypeComboBox.SelectedIndex = (pUnit.Reg.RegType <= (TrendRegTypeComboBox.Items.Count - 1)) ? pUnit.Reg.RegType : -1;
                    if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
                    {
                        countUpDown19.Value = pUnit.Reg.RegNo / 8;
                    }
                    else
                    {
                        countUpDown19.Value = pUnit.Reg.RegNo;
                    }
                    TrendRegNumNumUpDown.Value = pUnit.RegNum;
                    if (GDHead.PLCType == PLCTypeEnum.Sanch_SDA2)
                    {
                        TrendRegNumNumUpDown.Enabled = false;
                    }
                    countUpDown18.Value = pUnit.FullValue;
                    countUpDown22.Value = pUnit.ZeroValue;
                    countUpDown25.Value = pUnit.SamplePoints;
                    countUpDown24.Value = pUnit.SamplePeriod;

                    countUpDown23.Value = pUnit.DecimalDigitsNum;
                    // The float rule is the same as for UnitBar: decimal digits can be edited only
                    // for floats, and the format group only for integers.
                    if (pUnit.FloatFlag)
                    {
                        valueLabel45.Enabled = true;
                        countUpDown23.Enabled = true;
                        optionsGroup33.Enabled = false;
                    }
                    else
                    {
                        valueLabel45.Enabled = false;
                        countUpDown23.Enabled = false;
                        optionsGroup33.Enabled = true;

                        trendDecDisplayRadio.Checked = pUnit.DispMode == RegValueTypeEnum.DEC;
                        modeRadio9.Checked = pUnit.DispMode == RegValueTypeEnum.HEX;
                        enableCheckBox19.Checked = !pUnit.UnSigned;
                    }
                    break;

                // A picture unit: position, size at one third of the stored value, and the inverse
                // flag.
                case UnitTypeEnum.UnitPic:
                    valueLabel76.Text = (pUnit.X / 3).ToString();
                    valueLabel75.Text = (pUnit.Y / 3).ToString();
                    countUpDown27.Value = pUnit.Width / 3;
                    countUpDown26.Value = pUnit.Height / 3;
                    enableCheckBox20.Checked = pUnit.InverseFlag;
                    break;

                // A function key does one of three things: set a coil, set a register, or jump to
                // a target. The settings of all three actions are loaded, whatever Func is.
                case UnitTypeEnum.UnitFuncKey:
                    funcKeyXLabel.Text = (pUnit.X / 3).ToString();
                    funcKeyYLabel.Text = (pUnit.Y / 3).ToString();
                    doubleCheckBox.Checked = pUnit.DoubleFlag;
                    enableCheckBox21.Checked = pUnit.InverseFlag;
                    // The same out-of-range guard as the register type combos. A key type index
                    // past the end clears the selection.
                    FuncKeyTypeComboBox.SelectedIndex = (pUnit.FuncKeyType <= (FuncKeyTypeComboBox.Items.Count - 1)) ? pUnit.FuncKeyType : -1;

                    enableCheckBox25.Checked = pUnit.WithHand;
                    enableCheckBox24.Checked = pUnit.HiddenFlag;
                    enableCheckBox23.Checked = pUnit.EncryptFlag;
                    setCoilRadio.Checked = pUnit.Func == KeyFunctionEnum.SetCoil;
                    setRegRadio.Checked = pUnit.Func == KeyFunctionEnum.SetReg;
                    jumpObjRadio.Checked = pUnit.Func == KeyFunctionEnum.JumpObj;

                    // Each option group is enabled from the radio just set. If Func matches none
                    // of the three values, all three groups are disabled.
                    coilOptionsGroup.Enabled = setCoilRadio.Checked;
                    regOptionsGroup.Enabled = setRegRadio.Checked;
                    jumpOptionsGroup.Enabled = jumpObjRadio.Checked;

                    // The double, inverse and with-hand checkboxes are locked while the key is
                    // hidden, as OnHiddenFlagChanged locks them. This is set from the stored value,
                    // so it also applies to a freshly selected key.
                    if (!pUnit.HiddenFlag)
                    {
                        doubleCheckBox.Enabled = true;
                        enableCheckBox21.Enabled = true;
                        enableCheckBox25.Enabled = true;
                    }
                    else
                    {
                        doubleCheckBox.Enabled = false;
                        enableCheckBox21.Enabled = false;
                        enableCheckBox25.Enabled = false;
                    }

                    // coil Func
                    FuncKeyCoilStationNumUpDown.Value = pUnit.Coil.Station;
                    // The coil address is split as in the lamp case: by 8 for Siemens, by 16 for
                    // the listed types, and unchanged otherwise.
                    FuncKeyCoilTypeComboBox.SelectedIndex = (pUnit.Coil.CoilType <= (FuncKeyCoilTypeComboBox.Items.Count - 1)) ? pUnit.Coil.CoilType : -1;
                    switch (GDHead.PLCType)
                    {
                        case PLCTypeEnum.PLC_Siemens:
                            coilNoNumeric.Value = pUnit.Coil.CoilNo / 8;
                            FuncKeyCoilNoComboBox.SelectedIndex = pUnit.Coil.CoilNo % 8;
                            break;

                        case PLCTypeEnum.PLC_National:
                        case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                        case PLCTypeEnum.PLC_Omron_CPM_CQ:
                        case PLCTypeEnum.PLC_LGProgram:
                        case PLCTypeEnum.PLC_LGModbus:
                        case PLCTypeEnum.PLC_Free:
                            coilNoNumeric.Value = pUnit.Coil.CoilNo / 16;
                            FuncKeyCoilNoComboBox.SelectedIndex = pUnit.Coil.CoilNo % 16;
                            break;

                        // For linear coil addressing the whole number goes into the numeric field,
                        // and the bit combo is cleared, as for lamps.
                        default:
                            coilNoNumeric.Value = pUnit.Coil.CoilNo;
                            FuncKeyCoilNoComboBox.SelectedIndex = -1;
                            break;
                    }

                    // At most one coil set mode radio is checked. It is none when SetMode has
                    // another value.
                    modeRadio17.Checked = pUnit.SetMode == SetCoilModeEnum.SetOn;
                    modeRadio16.Checked = pUnit.SetMode == SetCoilModeEnum.ResetOff;
                    modeRadio15.Checked = pUnit.SetMode == SetCoilModeEnum.Reverse;
                    modeRadio14.Checked = pUnit.SetMode == SetCoilModeEnum.PressOnReleaseOff;

                    // Reg Func
                    FuncKeyRegStationNumUpDown.Value = pUnit.Reg.Station;
                    FuncKeyRegTypeComboBox.SelectedIndex = (pUnit.Reg.RegType <= (FuncKeyRegTypeComboBox.Items.Count - 1)) ? pUnit.Reg.RegType : -1;
                    if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
                    {
                        funcKeyRegNoUpDown.Value = pUnit.Reg.RegNo / 8;
                    }
                    else
                    {
                        funcKeyRegNoUpDown.Value = pUnit.Reg.RegNo;
                    }
                    // The register count is locked for Sanch_SDA2. There is no float rule here, so
                    // for other PLC types its enabled state is not set by this case.
                    FuncKeyRegNumNumUpDown.Value = pUnit.RegNum;
                    if (GDHead.PLCType == PLCTypeEnum.Sanch_SDA2)
                    {
                        FuncKeyRegNumNumUpDown.Enabled = false;
                    }
                    // The value is written to the register when the key acts in SetReg mode. It is
                    // loaded even while the register group is disabled.
                    countUpDown30.Value = pUnit.SetValue;

                    // jump Func
                    jumpPageRadio.Checked = pUnit.JumpTarget == JumpTargetEnum.JumpPage;
                    jumpPasswordRadio.Checked = pUnit.JumpTarget == JumpTargetEnum.JumpPassword;
                    jumpAlarmListRadio.Checked = pUnit.JumpTarget == JumpTargetEnum.JumpAlarmList;
                    jumpDateTimeRadio.Checked = pUnit.JumpTarget == JumpTargetEnum.JumpDateTime;
                    // The page number is loaded whatever the jump target is, so choosing the page
                    // radio later shows the stored number.
                    countUpDown31.Value = pUnit.PageNo;

                    break;
            }
        }
        /// <summary>
        /// Refreshes only the position labels of pUnit's panel. The X and Y text is computed once
        /// and written to the same label pairs that ViewUnitAttr fills. Unit types with no case
        /// here change nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateUnitCoordinate(UnitRec pUnit)
        {
            string sTmpX, sTmpY;

            // The same scaling by 3 as in ViewUnitAttr. For example, Y = 59 gives "19".
            sTmpX = (pUnit.X / 3).ToString();
            sTmpY = (pUnit.Y / 3).ToString();

            switch (pUnit.UnitType)
            {
                case UnitTypeEnum.UnitText:
                    valueLabel60.Text = sTmpX;
                    valueLabel59.Text = sTmpY;
                    break;

                case UnitTypeEnum.UnitVarText:
                    valueLabel62.Text = sTmpX;
                    valueLabel61.Text = sTmpY;
                    break;

                case UnitTypeEnum.UnitFontText:
                    valueLabel64.Text = sTmpX;
                    valueLabel63.Text = sTmpY;
                    break;

                case UnitTypeEnum.UnitVarFontText:
                    valueLabel66.Text = sTmpX;
                    valueLabel65.Text = sTmpY;
                    break;

                case UnitTypeEnum.UnitASCIIText:
                    valueLabel68.Text = sTmpX;
                    valueLabel67.Text = sTmpY;
                    break;

                case UnitTypeEnum.UnitLamp:
                    lampXLabel.Text = sTmpX;
                    lampYLabel.Text = sTmpY;
                    break;

                case UnitTypeEnum.UnitReg:
                    valueLabel70.Text = sTmpX;
                    valueLabel69.Text = sTmpY;
                    break;

                case UnitTypeEnum.UnitBar:
                    valueLabel72.Text = sTmpX;
                    valueLabel71.Text = sTmpY;
                    break;

                case UnitTypeEnum.UnitTrend:
                    valueLabel74.Text = sTmpX;
                    valueLabel73.Text = sTmpY;
                    break;

                case UnitTypeEnum.UnitPic:
                    valueLabel76.Text = sTmpX;
                    valueLabel75.Text = sTmpY;
                    break;

                case UnitTypeEnum.UnitFuncKey:
                    funcKeyXLabel.Text = sTmpX;
                    funcKeyYLabel.Text = sTmpY;
                    break;
            }
        }
        /// <summary>
        /// Copies the text unit's double flag onto the unit in the last node of GDVar.CurrentPage
        /// and then repaints. The page must hold at least one unit, or Last is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTextDoubleFlagChanged(object sender, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.DoubleFlag = TextDoubleFlagBox.Checked;
            // Redraws the edit panel at once by calling its paint method directly, with null event
            // arguments, so the change shows on screen.
            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);

        }

        /// <summary>
        /// The same as OnTextDoubleFlagChanged, for the inverse flag. It writes to the last unit of
        /// the current page and then repaints the edit panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTextInverseFlagChanged(object sender, EventArgs e)
        {
            GDVar.CurrentPage.Last.Value.InverseFlag = TextInverseFlagBox.Checked;

            GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
        }

    }
}
