/*
 * Event handlers for the attribute dock panel copy each control's value into
 * GDVar.CurrentPage.Last.Value, the last item of the current page. Handlers that change appearance
 * then call GDAppMain.FrmEdit.PanelForImage_Paint to redraw the preview. Separate control groups
 * for plain text, variable text, variable font text, ASCII text and lamp items write into the same
 * item fields, such as InverseFlag, Voicer and Reg. UpdateVarTextContents and
 * UpdateVarFontContents turn the two variable-text grids into TextNum and TextContentArray, and
 * the validating, value-changed and user-added-row handlers share the newRowTyped flag so that a
 * row typed into a grid's new row is committed first. Register-number handlers snap and scale the
 * address when GDHead.PLCType is Siemens.
 */
namespace Fenmeria.GDPro
{
	using Fenmeria.GDPro.Source;
	using System;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using WeifenLuo.WinFormsUI.Docking;
	public partial class FormAttr : DockContent
	{
		/// <summary>
		/// Every handler here reaches the item through Last.Value, so the current page must hold at
		/// least one item; with an empty list Last is null and the access throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnTextContentChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.TextContent = TextContentBox.Text;
			GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarDoubleFlagChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.DoubleFlag = VarDoubleFlagBox.Checked;
			GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarInverseFlagChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.InverseFlag = VarInverseFlagBox.Checked;
			GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
		}
		/// <summary>
		/// The hide-when-voiced box and both voicer radios are enabled only while the unit-voice
		/// box is checked. The stored Voicer value is left unchanged when they are disabled, and
		/// this handler does not repaint the preview.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarUseUnitVoiceChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.UseUnitVoice = VarUseUnitVoiceBox.Checked;
			VarHiddenWhenUseVoiceBox.Enabled = VarUseUnitVoiceBox.Checked;
			VarVoicerManRadio.Enabled = VarUseUnitVoiceBox.Checked;
			VarVoicerWomanRadio.Enabled = VarUseUnitVoiceBox.Checked;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarHiddenWhenUseVoiceChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.HiddenWhenUseVoice = VarHiddenWhenUseVoiceBox.Checked;
		}
		/// <summary>
		/// Sets the man voice and clears the woman radio by hand so the two never show checked
		/// together; the woman handler below mirrors this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarVoicerManChecked(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.Voicer = VoicerEnum.VoicerMan;
			VarVoicerWomanRadio.Checked = false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarVoicerWomanChecked(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.Voicer = VoicerEnum.VoicerWoman;
			VarVoicerManRadio.Checked = false;
		}
		/// <summary>
		/// Station and register type are stored without a repaint. The register type is the combo
		/// box's SelectedIndex cast to byte, so the order of the combo's items defines the stored
		/// codes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarTextStationChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.Reg.Station = (byte)VarTextRegStationNumUpDown.Value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarTextRegTypeChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.Reg.RegType = (byte)VarTextRegTypeComboBox.SelectedIndex;
		}
		/// <summary>
		/// For a Siemens PLC the box steps by 2 and its value is snapped down to an even number,
		/// and RegNo is stored as eight times that value. For example, 7 gives steps 3 because the
		/// ushort cast truncates 3.5, so the box becomes 6 and RegNo becomes 48. Other PLC types
		/// store the box value unchanged with a step of 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarTextRegNoChanged(object c, EventArgs e)
		{
			if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
			{
				VarTextRegNoNumUpDown.Increment = 2;
				ushort steps = (ushort)(VarTextRegNoNumUpDown.Value / VarTextRegNoNumUpDown.Increment);
				VarTextRegNoNumUpDown.Value = (decimal)((ushort)((decimal)steps * VarTextRegNoNumUpDown.Increment));
				GDVar.CurrentPage.Last.Value.Reg.RegNo = (ushort)(VarTextRegNoNumUpDown.Value * 8);
			}
			else
			{
				VarTextRegNoNumUpDown.Increment = 1;
				GDVar.CurrentPage.Last.Value.Reg.RegNo = (ushort)VarTextRegNoNumUpDown.Value;
			}
		}
		/// <summary>
		/// Decimal and hex display are kept exclusive by clearing the opposite radio.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarTextDecModeChecked(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.DispMode = RegValueTypeEnum.DEC;
			VarHexModeRadio.Checked = false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarTextHexModeChecked(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.DispMode = RegValueTypeEnum.HEX;
			VarDecModeRadio.Checked = false;
		}
		/// <summary>
		/// A left click deletes the grid's current row and rebuilds the text table. Row 0 is never
		/// removed and shows a message instead, which is what lets UpdateVarTextContents always
		/// read Rows[0]. Any exception from the removal, such as a missing current row, is shown in
		/// a message box instead of propagating.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarTextMouseDown(object c, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				try
				{
					if (DGVVarText.CurrentRow.Index == 0)
					{
						MessageBox.Show(ResourceStrings.StringTable.GetString(0x4da0));
					}
					else
					{
						DGVVarText.Rows.RemoveAt(DGVVarText.CurrentRow.Index);
						UpdateVarTextContents();
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}
		/// <summary>
		/// Column 0 must parse as a byte, so text indexes range from 0 to 255, and column 1 must be
		/// non-empty. Setting e.Cancel keeps the cell in edit mode, and ErrorText marks the row
		/// until the next accepted value clears it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarTextCellValidating(object c, DataGridViewCellValidatingEventArgs e)
		{
			// The trailing new-row is not validated while blank (under Mono a row typed into it is
			// still the new-row here), so the user can leave it blank.
			if ((e.ColumnIndex == 0) && (e.RowIndex != (DGVVarText.RowCount - 1) || e.FormattedValue.ToString() != ""))
			{
				byte parsed;
				if (!byte.TryParse(e.FormattedValue.ToString(), out parsed))
				{
					DGVVarText.Rows[e.RowIndex].ErrorText = ResourceStrings.StringTable.GetString(0x4db4);
					e.Cancel = true;
				}
			}
			if ((e.ColumnIndex == 1) && (e.RowIndex != (DGVVarText.RowCount - 1)))
			{
				if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
				{
					DGVVarText.Rows[e.RowIndex].ErrorText = ResourceStrings.StringTable.GetString(0x4dcc);
					e.Cancel = true;
				}
			}
		}
		/// <summary>
		/// Clears the row error set during validation once a value has been accepted.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarTextCellValueChanged(object c, DataGridViewCellEventArgs e)
		{
			DGVVarText.Rows[e.RowIndex].ErrorText = string.Empty;
			// Under Mono a row typed into the new row is still the new row here and reads empty.
			// The grid commits it next and raises UserAddedRow, which ends its edit again.
			newRowTyped = e.RowIndex == DGVVarText.NewRowIndex;
			if (!newRowTyped) UpdateVarTextContents();
		}
		// Set while a row typed into a grid's new row waits for the grid to commit it (Mono).
		private bool newRowTyped;
		/// <summary>
		/// Handles both grids and picks the right one by sender. Once the typed row is committed,
		/// it sits just above the new placeholder row e.Row, so index e.Row.Index - 1 is replayed
		/// through that grid's value-changed handler. That row is no longer NewRowIndex, so the
		/// flag resets and the contents update runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnGridUserAddedRow(object c, DataGridViewRowEventArgs e)
		{
			if (!newRowTyped) return;
			DataGridViewCellEventArgs ended = new DataGridViewCellEventArgs(1, e.Row.Index - 1);
			if (c == DGVVarText) OnVarTextCellValueChanged(c, ended);
			else OnVarFontCellValueChanged(c, ended);
		}
		/// <summary>
		/// Rebuilds TextNum and TextContentArray from the grid, where column 0 holds a text index
		/// and column 1 its content; the last grid row is the placeholder and is skipped. A single
		/// data row is handled alone. Otherwise the rows are scanned for the longest content,
		/// missing indexes are assigned, and the array is filled index by index.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateVarTextContents()
		{
			string indexText = "";
			string contentText = "";
			// Two rows or fewer means row 0 plus the placeholder, and an unparsable or blank index
			// reads as 0. For a single row (3, "ON"), TextNum becomes 4, slots 0 to 2 are blanked
			// and slot 3 holds "ON". The maximum length and the repaint are only refreshed when
			// the index is 0.
			if (DGVVarText.RowCount <= 2)
			{
				indexText = Convert.ToString(DGVVarText.Rows[0].Cells[0].Value);
				contentText = Convert.ToString(DGVVarText.Rows[0].Cells[1].Value);
				int.TryParse(indexText, out int index);
				GDVar.CurrentPage.Last.Value.TextNum = (byte)(index + 1);
				for (int i = 0; i < index; i++)
				{
					GDVar.CurrentPage.Last.Value.TextContentArray[i] = "";
				}
				GDVar.CurrentPage.Last.Value.TextContentArray[index] = contentText;
				if (index == 0)
				{
					// The length counts each character once, plus the count
					// UserData.SBCNumInString returns for the string.
					GDVar.CurrentPage.Last.Value.VarTextContentMaxLength = (byte)(GDVar.CurrentPage.Last.Value.TextContentArray[0].Length + UserData.SBCNumInString(GDVar.CurrentPage.Last.Value.TextContentArray[0]));
					GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
				}
			}
			else
			{
				int rowCount = DGVVarText.RowCount - 1;
				int maxLength = 0;
				int length = 0;
				// Finds the longest content over the data rows, skipping empty contents and
				// counting characters the same way as the single-row case.
				for (int j = 0; j < rowCount; j++)
				{
					contentText = Convert.ToString(DGVVarText.Rows[j].Cells[1].Value);
					if (!string.IsNullOrEmpty(contentText))
					{
						length = contentText.Length + UserData.SBCNumInString(contentText);
					}
					else
					{
						continue;
					}
					if (length > maxLength)
					{
						maxLength = length;
					}
				}
				// The byte cast keeps only the low eight bits, so a length of 300 is compared and
				// stored as 44. The repaint runs only when the stored value changes.
				if (((byte)maxLength) != GDVar.CurrentPage.Last.Value.VarTextContentMaxLength)
				{
					GDVar.CurrentPage.Last.Value.VarTextContentMaxLength = (byte)maxLength;
					GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
				}
				// maxIndex is the highest parsed index; rows whose index does not parse count as
				// 0.
				int maxIndex = 0;
				for (int k = 0; k < rowCount; k++)
				{
					indexText = Convert.ToString(DGVVarText.Rows[k].Cells[0].Value);
					int.TryParse(indexText, out int rowIndex);
					if (rowIndex >= maxIndex)
					{
						maxIndex = rowIndex;
					}
				}
				// Rows with content but no index are numbered after the current maximum, and the
				// number is written back into the grid. For rows (0, "A"), (2, "C"), ("", "D"),
				// the third row gets 3.
				for (int l = 0; l < rowCount; l++)
				{
					indexText = Convert.ToString(DGVVarText.Rows[l].Cells[0].Value);
					contentText = Convert.ToString(DGVVarText.Rows[l].Cells[1].Value);
					if (string.IsNullOrEmpty(indexText) && (!string.IsNullOrEmpty(contentText)))
					{
						maxIndex++;
						DGVVarText.Rows[l].Cells[0].Value = maxIndex;
					}
				}
				// TextNum is one more than the highest index, so in that example it is 4.
				GDVar.CurrentPage.Last.Value.TextNum = (byte)(maxIndex + 1);
				// For each index from 0 upward, the first row carrying that index supplies the
				// content. Each non-matching row checked before it sets the slot to "", so an
				// index with no row ends as "". The example gives "A", "", "C", "D".
				for (int m = 0; m <= maxIndex; m++)
				{
					for (int n = 0; n < rowCount; n++)
					{
						indexText = Convert.ToString(DGVVarText.Rows[n].Cells[0].Value);
						int.TryParse(indexText, out int cellIndex);
						if (cellIndex == m)
						{
							GDVar.CurrentPage.Last.Value.TextContentArray[m] = Convert.ToString(DGVVarText.Rows[n].Cells[1].Value);
							break;
						}
						GDVar.CurrentPage.Last.Value.TextContentArray[m] = "";
					}
				}
			}
		}
		/// <summary>
		/// This box writes the same item field, InverseFlag, as the inverse boxes of the other
		/// panels.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFontInverseFlagChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.InverseFlag = FontInverseFlagBox.Checked;
			GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
		}
		/// <summary>
		/// The item's font is stored at three times the size shown in the dialog: the dialog opens
		/// at a third of the stored size, and the chosen size is multiplied by 3. So a stored 36
		/// opens as 12, and picking 14 stores 42. Cancelling leaves the font and the preview
		/// untouched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarFontSelectClicked(object c, EventArgs e)
		{
			FontDialog dialog = new FontDialog();
			dialog.Font = new Font(GDVar.CurrentPage.Last.Value.FFont.Name, GDVar.CurrentPage.Last.Value.FFont.Size / 3f, GDVar.CurrentPage.Last.Value.FFont.Style);
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				GDVar.CurrentPage.Last.Value.FFont = new Font(dialog.Font.Name, dialog.Font.Size * 3f, dialog.Font.Style);
				GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFontTextContentChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.TextContent = FontTextContentBox.Text;
			GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarFontInverseFlagChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.InverseFlag = VarFontInverseFlagBox.Checked;
			GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
		}
		/// <summary>
		/// Unlike the variable-text group, this panel has no hide-when-voiced box, so only the two
		/// voicer radios follow the check box.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarFontUseUnitVoiceChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.UseUnitVoice = FontUseUnitVoiceBox.Checked;
			FontVoicerManRadio.Enabled = FontUseUnitVoiceBox.Checked;
			FontVoicerWomanRadio.Enabled = FontUseUnitVoiceBox.Checked;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarFontVoicerManChecked(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.Voicer = VoicerEnum.VoicerMan;
			FontVoicerWomanRadio.Checked = false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarFontVoicerWomanChecked(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.Voicer = VoicerEnum.VoicerWoman;
			FontVoicerManRadio.Checked = false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarFontStationChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.Reg.Station = (byte)VarFontTextRegStationNumUpDown.Value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarFontRegTypeChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.Reg.RegType = (byte)VarFontTextRegTypeComboBox.SelectedIndex;
		}
		/// <summary>
		/// Uses the same Siemens snapping as the variable-text register number: a box value of 5
		/// becomes 4, and RegNo becomes 32.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarFontRegNoChanged(object c, EventArgs e)
		{
			if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
			{
				VarFontRegNoNumUpDown.Increment = 2;
				ushort steps = (ushort)(VarFontRegNoNumUpDown.Value / VarFontRegNoNumUpDown.Increment);
				VarFontRegNoNumUpDown.Value = (decimal)((ushort)((decimal)steps * VarFontRegNoNumUpDown.Increment));
				GDVar.CurrentPage.Last.Value.Reg.RegNo = (ushort)(VarFontRegNoNumUpDown.Value * 8);
			}
			else
			{
				VarFontRegNoNumUpDown.Increment = 1;
				GDVar.CurrentPage.Last.Value.Reg.RegNo = (ushort)VarFontRegNoNumUpDown.Value;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarFontDecModeChecked(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.DispMode = RegValueTypeEnum.DEC;
			VarFontHexModeRadio.Checked = false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarFontHexModeChecked(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.DispMode = RegValueTypeEnum.HEX;
			VarFontDecModeRadio.Checked = false;
		}
		/// <summary>
		/// Follows the same deletion rules as the variable-text grid, rebuilding through
		/// UpdateVarFontContents.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarFontMouseDown(object c, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				try
				{
					if (DGVVarFontText.CurrentRow.Index == 0)
					{
						MessageBox.Show(ResourceStrings.StringTable.GetString(0x4da0));
					}
					else
					{
						DGVVarFontText.Rows.RemoveAt(DGVVarFontText.CurrentRow.Index);
						UpdateVarFontContents();
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}
		/// <summary>
		/// Applies the same validation as the variable-text grid. Column 0 needs a byte index
		/// unless the placeholder row is blank, and column 1 needs non-empty content except on the
		/// last row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarFontCellValidating(object c, DataGridViewCellValidatingEventArgs e)
		{
			if ((e.ColumnIndex == 0) && (e.RowIndex != (DGVVarFontText.RowCount - 1) || e.FormattedValue.ToString() != ""))
			{
				byte parsed;
				if (!byte.TryParse(e.FormattedValue.ToString(), out parsed))
				{
					DGVVarFontText.Rows[e.RowIndex].ErrorText = ResourceStrings.StringTable.GetString(0x4db4);
					e.Cancel = true;
				}
			}
			if ((e.ColumnIndex == 1) && (e.RowIndex != (DGVVarFontText.RowCount - 1)))
			{
				if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
				{
					DGVVarFontText.Rows[e.RowIndex].ErrorText = ResourceStrings.StringTable.GetString(0x4dcc);
					e.Cancel = true;
				}
			}
		}
		/// <summary>
		/// Handles a typed new row the same way as OnVarTextCellValueChanged, using the same shared
		/// flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVarFontCellValueChanged(object c, DataGridViewCellEventArgs e)
		{
			DGVVarFontText.Rows[e.RowIndex].ErrorText = string.Empty;
			newRowTyped = e.RowIndex == DGVVarFontText.NewRowIndex;
			if (!newRowTyped) UpdateVarFontContents();
		}
		/// <summary>
		/// Mirrors UpdateVarTextContents, but stores a pixel width in VarFontTextContentMaxWidth
		/// instead of a character length.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateVarFontContents()
		{
			string indexText = "";
			string contentText = "";
			if (DGVVarFontText.RowCount <= 2)
			{
				indexText = Convert.ToString(DGVVarFontText.Rows[0].Cells[0].Value);
				contentText = Convert.ToString(DGVVarFontText.Rows[0].Cells[1].Value);
				int.TryParse(indexText, out int index);
				GDVar.CurrentPage.Last.Value.TextNum = (byte)(index + 1);
				for (int i = 0; i < index; i++)
				{
					GDVar.CurrentPage.Last.Value.TextContentArray[i] = "";
				}
				GDVar.CurrentPage.Last.Value.TextContentArray[index] = contentText;
				if (index == 0)
				{
					// The width is the counted length times a third of the font's size in points
					// times 4/3, halved, then capped at 240. For a length of 7 and SizeInPoints
					// 36, that is 7 × 16 / 2 = 56.
					int width = (int)(((GDVar.CurrentPage.Last.Value.TextContentArray[0].Length + UserData.SBCNumInString(GDVar.CurrentPage.Last.Value.TextContentArray[0])) * (GDVar.CurrentPage.Last.Value.FFont.SizeInPoints / 3f * 4f / 3f)) / 2f);
					GDVar.CurrentPage.Last.Value.VarFontTextContentMaxWidth = (width > 240) ? ((byte)240) : ((byte)width);
					GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
				}
			}
			else
			{
				int rowCount = DGVVarFontText.RowCount - 1;
				int maxLength = 0;
				int length = 0;
				for (int j = 0; j < rowCount; j++)
				{
					contentText = Convert.ToString(DGVVarFontText.Rows[j].Cells[1].Value);
					if (!string.IsNullOrEmpty(contentText))
					{
						length = contentText.Length + UserData.SBCNumInString(contentText);
					}
					else
					{
						continue;
					}
					if (length > maxLength)
					{
						maxLength = length;
					}
				}
				// Applies the same formula to the longest content. The comparison uses the
				// uncapped width, so a width above 240 never equals the stored 240, and the
				// repaint runs on every update.
				int width = (int)(((maxLength * (GDVar.CurrentPage.Last.Value.FFont.SizeInPoints / 3f * 4f / 3f)) / 2f));
				if (((int)GDVar.CurrentPage.Last.Value.VarFontTextContentMaxWidth) != width)
				{
					GDVar.CurrentPage.Last.Value.VarFontTextContentMaxWidth = (width > 240) ? ((byte)240) : ((byte)width);
					GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
				}
				// Index assignment and array filling match the variable-text grid, including
				// numbering rows that have content but no index.
				int maxIndex = 0;
				for (int k = 0; k < rowCount; k++)
				{
					indexText = Convert.ToString(DGVVarFontText.Rows[k].Cells[0].Value);
					int.TryParse(indexText, out int rowIndex);
					if (rowIndex >= maxIndex)
					{
						maxIndex = rowIndex;
					}
				}
				for (int l = 0; l < rowCount; l++)
				{
					indexText = Convert.ToString(DGVVarFontText.Rows[l].Cells[0].Value);
					contentText = Convert.ToString(DGVVarFontText.Rows[l].Cells[1].Value);
					if (string.IsNullOrEmpty(indexText) && (!string.IsNullOrEmpty(contentText)))
					{
						maxIndex++;
						DGVVarFontText.Rows[l].Cells[0].Value = maxIndex;
					}
				}
				GDVar.CurrentPage.Last.Value.TextNum = (byte)(maxIndex + 1);
				for (int m = 0; m <= maxIndex; m++)
				{
					for (int n = 0; n < rowCount; n++)
					{
						indexText = Convert.ToString(DGVVarFontText.Rows[n].Cells[0].Value);
						int.TryParse(indexText, out int cellIndex);
						if (cellIndex == m)
						{
							GDVar.CurrentPage.Last.Value.TextContentArray[m] = Convert.ToString(DGVVarFontText.Rows[n].Cells[1].Value);
							break;
						}
						GDVar.CurrentPage.Last.Value.TextContentArray[m] = "";
					}
				}
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnAsciiDoubleFlagChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.DoubleFlag = AsciiDoubleFlagBox.Checked;
			GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnAsciiInverseFlagChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.InverseFlag = AsciiInverseFlagBox.Checked;
			GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnAsciiStationChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.Reg.Station = (byte)ASCIITextRegStationNumUpDown.Value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnAsciiRegTypeChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.Reg.RegType = (byte)ASCIITextRegTypeComboBox.SelectedIndex;
		}
		/// <summary>
		/// For a Siemens PLC the step is 1 shifted left by the item's stored register type, so type
		/// 0 steps by 1, type 1 by 2 and type 2 by 4. The box is snapped down to a multiple of the
		/// step and RegNo is eight times it; for example, a value of 10 with type 2 becomes 8 and
		/// RegNo 64. Changing the type alone does not re-snap the number until the number changes
		/// again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnAsciiRegNoChanged(object c, EventArgs e)
		{
			if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
			{
				AsciiRegNoNumUpDown.Increment = 1 << GDVar.CurrentPage.Last.Value.Reg.RegType;
				ushort steps = (ushort)(AsciiRegNoNumUpDown.Value / AsciiRegNoNumUpDown.Increment);
				AsciiRegNoNumUpDown.Value = (decimal)((ushort)((decimal)steps * AsciiRegNoNumUpDown.Increment));
				GDVar.CurrentPage.Last.Value.Reg.RegNo = (ushort)(AsciiRegNoNumUpDown.Value * 8);
			}
			else
			{
				AsciiRegNoNumUpDown.Increment = 1;
				GDVar.CurrentPage.Last.Value.Reg.RegNo = (ushort)AsciiRegNoNumUpDown.Value;
			}
		}
		/// <summary>
		/// The register count is stored without a repaint, while the character count below repaints
		/// the preview.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnAsciiRegNumChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.RegNum = (byte)ASCIITextRegNumNumUpDown.Value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnCharNumChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.CharNum = (byte)CharNumUpDown.Value;
			GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
		}
		/// <summary>
		/// The lamp handlers mirror the variable-text ones, but the address goes to Coil (station
		/// and coil type) rather than Reg.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLampDoubleFlagChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.DoubleFlag = LampDoubleFlagBox.Checked;
			GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLampUseUnitVoiceChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.UseUnitVoice = LampUseUnitVoiceBox.Checked;
			LampHiddenWhenUseVoiceBox.Enabled = LampUseUnitVoiceBox.Checked;
			LampVoicerManRadio.Enabled = LampUseUnitVoiceBox.Checked;
			LampVoicerWomanRadio.Enabled = LampUseUnitVoiceBox.Checked;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLampHiddenWhenUseVoiceChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.HiddenWhenUseVoice = LampHiddenWhenUseVoiceBox.Checked;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLampVoicerManChecked(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.Voicer = VoicerEnum.VoicerMan;
			LampVoicerWomanRadio.Checked = false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLampVoicerWomanChecked(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.Voicer = VoicerEnum.VoicerWoman;
			LampVoicerManRadio.Checked = false;
		}
		/// <summary>
		/// The coil type is the combo box's SelectedIndex cast to byte, like the register types.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLampCoilStationChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.Coil.Station = (byte)LampCoilStationNumUpDown.Value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLampCoilTypeChanged(object c, EventArgs e)
		{
			GDVar.CurrentPage.Last.Value.Coil.CoilType = (byte)LampCoilTypeComboBox.SelectedIndex;
		}
	}
}
