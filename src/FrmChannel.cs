/*
 * Shows a fixed table of channel settings, one row per channel, and edits it through one floating
 * TextBox and one floating ComboBox placed over the chosen cell instead of the grid's own editors.
 * EditGrid picks the cell and stores its row, column and text in bakRow, bakCol and strBak, then
 * shows the right editor. The editor's KeyPress handler filters keys, and its Leave handler cleans
 * up the text and writes it back to the stored cell. A Leave must therefore follow the EditGrid
 * call that set those fields. LoadData fills rows from ModData.LoadCH, and SaveData hands each
 * row's text to ModData.SaveCH.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Radio
{
    public class FrmChannel : Form
    {
        /// <summary>
        /// Row and column of the cell being edited, set by EditGrid and read by both Leave handlers
        /// when they write the result back.
        /// </summary>
        private int bakRow;
        private int bakCol;
        /// <summary>
        /// Cell text before editing: Escape restores it, and a Leave whose text still equals it
        /// writes nothing.
        /// </summary>
        private string strBak;
        private System.ComponentModel.IContainer components;
        private TextBox txtInput;
        private ComboBox cboInput;
        private DataGridView gridData;

        /// <summary>
        /// The constructor creates this many rows, and LoadData and SaveData loop over it again, so
        /// it has to match the row count the grid was built with.
        /// </summary>
        public int channelCount = 16;

        public FrmChannel()
        {
            InitializeComponent();
            this.gridData.CellMouseClick += GridData_CellMouseClick;
            this.gridData.KeyDown += GridData_KeyDown;
            this.txtInput.KeyPress += TxtInput_KeyPress;
            this.txtInput.Leave += TxtInput_Leave;
            // Ten characters is enough for a frequency; EditGrid sets the same limit again before
            // each edit.
            this.txtInput.MaxLength = 10;
            this.txtInput.TextAlign = HorizontalAlignment.Center;
            this.cboInput.Leave += CboInput_Leave;
            this.cboInput.KeyPress += CboInput_KeyPress;

            // Display sets headers for columns Rx through CdcssMode, and ScrbGroup and CdcssMode are
            // widened below, so this count must stay at least 11.
            const int ColCount = 11;

            // These settings run after InitializeComponent, so they override the designer's header
            // height of 34, its fixed header sizing and its row-header width of 62.
            this.gridData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.gridData.ColumnHeadersHeight = 28;
            this.gridData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.gridData.RowHeadersWidth = 58;
            this.gridData.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.gridData.Scroll += GridData_Scroll;

            // Columns are rebuilt here rather than in the designer; NotSortable keeps row i bound
            // to channel i, which LoadData and SaveData both rely on.
            this.gridData.Columns.Clear();
            for (int i = 0; i < ColCount; i++)
            {
                DataGridViewTextBoxColumn txtColumn = new DataGridViewTextBoxColumn();
                txtColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                txtColumn.Width = 74;
                this.gridData.Columns.Add(txtColumn);
            }

            this.gridData.Rows.Clear();
            for (int i = 0; i < this.channelCount; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                // Headers count from 1 while the data index counts from 0, so row 0 shows "1".
                row.HeaderCell.Value = (i + 1).ToString();
                this.gridData.Rows.Add(row);
            }

            // Runs after the loop because the widths are set by index on columns that must already
            // exist.
            this.gridData.Columns[GridColumn.ScrbGroup].Width = 112;
            this.gridData.Columns[GridColumn.CdcssMode].Width = 95;
        }

        /// <summary>
        /// Sets every cell of every row to an empty string; EditGrid and TxtInput_Leave treat an
        /// empty formatted value as an unset frequency.
        /// </summary>
        internal void ClearCH()
        {
            for (int i = 0; i < this.gridData.Rows.Count; i++)
            {
                for (int j = 0; j < this.gridData.Columns.Count; j++)
                {
                    this.gridData[j, i].Value = "";
                }
            }
        }

        /// <summary>
        /// Key filter for the ComboBox; free text only matters for Dec and Enc, where EditGrid
        /// switches the box to DropDown.
        /// </summary>
        private void CboInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Moving focus to the grid raises CboInput_Leave, which commits the value.
                this.gridData.Focus();
            }

            if (e.KeyChar == (char)Keys.Escape)
            {
                // Escape then falls through to e.Handled, so the key itself is dropped after the
                // text is restored.
                this.cboInput.Text = this.strBak;
            }

            //0x08 BACKSPACE

            if (e.KeyChar == (char)Keys.Back)
            {
                return;
            }

            //dot

            if (e.KeyChar == '.')
            {
                return;
            }

            //number

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }

            //to Uppercase

            if (e.KeyChar == 'd' || e.KeyChar == 'n' || e.KeyChar == 'i')
            {
                // Subtracting 32 maps the ASCII lowercase letter to its capital, for example 'd'
                // (100) becomes 'D' (68).
                e.KeyChar -= (char)32;
            }

            //D023N|D023I|OFF

            if (e.KeyChar == 'D' || e.KeyChar == 'N' || e.KeyChar == 'I')
            {
                return;
            }

            // Any key not accepted above is swallowed.
            e.Handled = true;
        }

        /// <summary>
        /// Hides the ComboBox and commits its text to the stored cell, normalising tone codes and
        /// frequencies for Dec and Enc.
        /// </summary>
        private void CboInput_Leave(object sender, EventArgs e)
        {
            this.cboInput.Visible = false;
            string str = this.cboInput.Text;
            if (str.Equals(this.strBak))
            {
                return;
            }

            //Dec.frequency

            string NewCode = str;
            // NewCode starts as the first list entry, so empty text or text starting with anything
            // other than a digit or 'D' stores that entry.
            if (bakCol == GridColumn.Dec || bakCol == GridColumn.Enc)
            {
                NewCode = Model.MemoryChannel.QtDqtCode[0];
                try
                {
                    if (str.Length > 0)
                    {
                        char c = str.ToCharArray()[0];
                        if (c == 'D' || c == 'd')
                        {
                            //D023N, d023n
                            double num = Conversion.Val(str.Substring(1));
                            if (num > 777)
                            {
                                // Conversion.Val reads the leading digits only, so "D1234" gives
                                // 1234, which is capped to give "D777N".
                                num = 777;
                            }
                            // The fifth character picks the suffix: "D023I" keeps I, while "D23I"
                            // is too short and becomes "D023N".
                            if (str.Length >= 5 && str.Substring(4, 1).Equals("I"))
                            {
                                NewCode = string.Format("D{0:000}I", num);
                            }
                            else
                            {
                                NewCode = string.Format("D{0:000}N", num);
                            }
                            // The image stores DCS codes as octal: a code it can't store (an 8 or
                            // 9) throws here, and the cell keeps its old value.
                            ModData.QtDqtToData(NewCode);
                        }
                        else if (c >= '0' && c <= '9')
                        {
                            //60.0|65.1
                            double num2 = Conversion.Val(str);
                            // Frequencies are clamped to 60.0..259.9 and written with one decimal,
                            // so "67" becomes "67.0" and "300" becomes "259.9".
                            if (num2 < 60.0)
                            {
                                num2 = 60.0;
                            }
                            else if (num2 > 259.9)
                            {
                                num2 = 259.9;
                            }
                            NewCode = string.Format("{0:0.0}", num2);
                        }
                    }
                }
                catch
                {
                    // A parse or conversion failure leaves the cell unchanged; the grid doesn't
                    // regain focus on this path.
                    return;
                }

                //When Dec.frequency enabled, synchronous PL.

                if (bakCol == GridColumn.Dec 
                    && gridData[GridColumn.Dec, bakRow].Value.Equals(Model.MemoryChannel.QtDqtCode[0])
                    && gridData[GridColumn.Enc, bakRow].Value.Equals(Model.MemoryChannel.QtDqtCode[0]))
                {
                    // The Dec cell still holds its old value here, so when Dec and Enc both held
                    // the first list entry, Enc takes the new code along with Dec.
                    this.gridData[GridColumn.Enc, bakRow].Value = NewCode;
                }
            }

            //setValue

            this.gridData[bakCol, bakRow].Value = NewCode;

            //validate Off

            if (this.gridData[GridColumn.Dec, this.bakRow].Value.Equals(Common.dictLang["1341"]))
            {
                // For both Dec and Enc of the edited row, whatever column was edited, text equal
                // to the language entry under key 1341 is swapped for the one under key 1028.
                // Value is called on directly, so both cells need a value by now.
                this.gridData[GridColumn.Dec, this.bakRow].Value = Common.dictLang["1028"];
            }
            if (this.gridData[GridColumn.Enc, this.bakRow].Value.Equals(Common.dictLang["1341"]))
            {
                this.gridData[GridColumn.Enc, this.bakRow].Value = Common.dictLang["1028"];
            }
            this.gridData.Focus();
        }

        /// <summary>
        /// Key filter for the TextBox: only backspace, digits and the dot get through.
        /// </summary>
        private void TxtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Moving focus to the grid raises TxtInput_Leave, which commits the frequency.
                this.TransferFocus();
            }

            if (e.KeyChar == (char)Keys.Escape)
            {
                this.txtInput.Text = this.strBak;
            }

            //0x08 BACKSPACE

            if (e.KeyChar == (char)Keys.Back)
            {
                return;
            }

            //number

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }

            //dot

            if (e.KeyChar == '.')
            {
                return;
            }

            e.Handled = true;
        }

        /// <summary>
        /// Hides the TextBox and commits the frequency, filling in dependent cells as needed.
        /// </summary>
        private void TxtInput_Leave(object sender, EventArgs e)
        {
            this.txtInput.Visible = false;
            string str = this.txtInput.Text;
            if (str.Equals(this.strBak))
            {
                return;
            }

            //Freq.

            if (this.bakCol == GridColumn.Rx)
            {
                // An empty Rx clears columns 1 through 10 of the row; the empty text is then
                // written to Rx itself below.
                if (string.IsNullOrEmpty(str))
                {
                    for (int i = 1; i < 11; i++)
                    {
                        this.gridData[i, bakRow].Value = "";
                    }
                }
                else
                {
                    str = Model.MemoryChannel.AdjustFreq(str);
                    // An empty Dec marks a row that was not set up, so Tx copies the new Rx and
                    // each other column gets a fixed default list entry.
                    if ("".Equals(this.gridData[GridColumn.Dec, bakRow].FormattedValue))
                    {
                        this.gridData[GridColumn.Tx, bakRow].Value = str;
                        this.gridData[GridColumn.Dec, bakRow].Value = Model.MemoryChannel.QtDqtCode[0];
                        this.gridData[GridColumn.Enc, bakRow].Value = Model.MemoryChannel.QtDqtCode[0];
                        this.gridData[GridColumn.Power, bakRow].Value = Model.MemoryChannel.PowerItems[2];
                        this.gridData[GridColumn.Wide, bakRow].Value = Model.MemoryChannel.WideItems[1];
                        this.gridData[GridColumn.Scan, bakRow].Value = Model.MemoryChannel.ScanItems[1];
                        this.gridData[GridColumn.Bcl, bakRow].Value = Model.MemoryChannel.BclItems[0];
                        this.gridData[GridColumn.ScrbGroup, bakRow].Value = Model.MemoryChannel.ScrbGroupItems[7];
                        this.gridData[GridColumn.Compand, bakRow].Value = Model.MemoryChannel.CommonItems[0];
                        this.gridData[GridColumn.CdcssMode, bakRow].Value = Model.MemoryChannel.CdcssModeItems[0];
                    }
                }
            }
            else if (bakCol == GridColumn.Tx)
            {
                //Tx-freq.

                if (string.IsNullOrEmpty(str))
                {
                    // With no Tx frequency the Enc code is cleared too, matching EditGrid, which
                    // won't open Enc while Tx is empty.
                    this.gridData[GridColumn.Enc, this.bakRow].Value = "";
                }
                else
                {
                    str = Model.MemoryChannel.AdjustFreq(str);
                    if ("".Equals(this.gridData[GridColumn.Enc, bakRow].FormattedValue))
                    {
                        // A newly set Tx with no Enc code gets the first list entry.
                        this.gridData[GridColumn.Enc, this.bakRow].Value = Model.MemoryChannel.QtDqtCode[0];
                    }
                }
            }

            //setValue

            this.gridData[bakCol, this.bakRow].Value = str;

            //validate Off

            if (this.gridData[GridColumn.Dec, this.bakRow].Value.Equals(Common.dictLang["1341"]))
            {
                this.gridData[GridColumn.Dec, this.bakRow].Value = Common.dictLang["1028"];
            }
            if (this.gridData[GridColumn.Enc, this.bakRow].Value.Equals(Common.dictLang["1341"]))
            {
                this.gridData[GridColumn.Enc, this.bakRow].Value = Common.dictLang["1028"];
            }
            this.gridData.Focus();
        }

        /// <summary>
        /// Hooked to CellMouseClick in the constructor; EditGrid reads CurrentCell, which the click
        /// has already moved to the clicked cell.
        /// </summary>
        private void GridData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a left click on a cell opens an editor; a click on a header (index -1) doesn't.
            if (e.Button != System.Windows.Forms.MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            EditGrid();
        }

        private void GridData_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                // Handled keeps the grid from running its own Enter handling, so Enter opens the
                // editor on the current cell.
                e.Handled = true;
                EditGrid();
            }
        }

        /// <summary>
        /// The editors sit at form coordinates taken from a cell rectangle, so after a scroll they
        /// would cover a different cell; hiding them avoids that.
        /// </summary>
        private void GridData_Scroll(object sender, ScrollEventArgs e)
        {
            if (this.txtInput.Visible)
            {
                this.txtInput.Hide();
            }
            if (this.cboInput.Visible)
            {
                this.cboInput.Hide();
            }
        }

        /// <summary>
        /// Chooses the cell to edit, stores its position and text, and overlays the matching editor
        /// on it.
        /// </summary>
        private void EditGrid()
        {
            //Disabled cell is not editable

            if (this.gridData.CurrentCell.Style.BackColor == Color.SlateGray)
            {
                // A SlateGray background marks a disabled cell.
                return;
            }

            this.bakRow = this.gridData.CurrentCell.RowIndex;
            this.bakCol = this.gridData.CurrentCell.ColumnIndex;

            //Excluded title row

            if (this.bakRow < 0)
            {
                return;
            }

            //Excluded title column

            if (bakCol < 0)
            {
                return;
            }

            //Current RX frequency is empty, edit frequency first.

            if (bakCol != GridColumn.Rx && "".Equals(this.gridData[GridColumn.Rx, bakRow].FormattedValue))
            {
                // Rx must be set first: clicking Power on a row with no Rx opens the Rx TextBox
                // instead.
                bakCol = GridColumn.Rx;
            }

            //Current column is Enc column and Tx frequency is empty, edit Tx frequency first.

            if (bakCol == GridColumn.Enc && "".Equals(this.gridData[GridColumn.Tx, bakRow].FormattedValue))
            {
                // Likewise Enc is redirected to Tx while Tx is empty.
                bakCol = GridColumn.Tx;
            }

            //Set current editted cell.

            this.gridData.CurrentCell = this.gridData[bakCol, bakRow];

            // strBak is taken after any redirect, so it holds the text of the cell actually
            // edited.
            this.strBak = this.gridData.CurrentCell.FormattedValue.ToString();

            //get Cell display rectangle in datagridview

            Rectangle rect = gridData.GetCellDisplayRectangle(bakCol, bakRow, true);

            //若是Text-box
            if (bakCol == GridColumn.Rx || bakCol == GridColumn.Tx)
            {
                // GetCellDisplayRectangle is relative to the grid, and the editors are children of
                // the form, so the grid's offset is added.
                this.txtInput.Left = rect.Left + this.gridData.Left;
                this.txtInput.Top = rect.Top + this.gridData.Top;
                this.txtInput.Size = new Size(rect.Width, rect.Height);
                this.txtInput.Text = strBak;
                this.txtInput.MaxLength = 10;
                this.txtInput.Visible = true;
                this.txtInput.Focus();
                this.txtInput.SelectAll();
                return;
            }

            //若是ComboBox
            cboInput.Left = rect.Left + this.gridData.Left;
            cboInput.Top = rect.Top + this.gridData.Top;
            cboInput.Size = new Size(rect.Width, rect.Height);
            cboInput.DropDownWidth = rect.Width;
            this.cboInput.Items.Clear();
            this.cboInput.DropDownStyle = ComboBoxStyle.DropDownList;
            switch (bakCol)
            {
                case GridColumn.Dec:
                case GridColumn.Enc:
                    this.cboInput.Items.AddRange(Model.MemoryChannel.QtDqtCode);
                    this.cboInput.DropDownStyle = ComboBoxStyle.DropDown;
                    // Five characters fit both forms the Leave handler produces, such as "D023N"
                    // and "259.9".
                    this.cboInput.MaxLength = 5;
                    break;
                case GridColumn.Power:
                    this.cboInput.Items.AddRange(Model.MemoryChannel.PowerItems);
                    break;
                case GridColumn.Wide:
                    this.cboInput.Items.AddRange(Model.MemoryChannel.WideItems);
                    break;
                case GridColumn.Scan:
                    this.cboInput.Items.AddRange(Model.MemoryChannel.ScanItems);
                    break;
                case GridColumn.Bcl:
                    this.cboInput.Items.AddRange(Model.MemoryChannel.BclItems);
                    break;
                case GridColumn.ScrbGroup:
                    this.cboInput.Items.AddRange(Model.MemoryChannel.ScrbGroupItems);
                    break;
                case GridColumn.CdcssMode:
                    this.cboInput.Items.AddRange(Model.MemoryChannel.CdcssModeItems);
                    break;
                default:
                    this.cboInput.Items.AddRange(Model.MemoryChannel.CommonItems);
                    break;
            }

            // The TextBox path returns earlier, so this shows the ComboBox for every column except
            // Rx and Tx.
            this.cboInput.Text = this.strBak;
            this.cboInput.Visible = true;
            this.cboInput.Focus();
        }

        /// <summary>
        /// Sets column headers from the language table; RefreshAll runs it before LoadData.
        /// </summary>
        internal void Display()
        {
            this.gridData.Columns[GridColumn.Rx].HeaderText = Common.dictLang["1100"];
            this.gridData.Columns[GridColumn.Tx].HeaderText = Common.dictLang["1101"];
            this.gridData.Columns[GridColumn.Dec].HeaderText = Common.dictLang["1102"];
            this.gridData.Columns[GridColumn.Enc].HeaderText = Common.dictLang["1103"];
            this.gridData.Columns[GridColumn.Power].HeaderText = Common.dictLang["1106"];
            this.gridData.Columns[GridColumn.Wide].HeaderText = Common.dictLang["1105"];
            this.gridData.Columns[GridColumn.Scan].HeaderText = Common.dictLang["1107"];
            this.gridData.Columns[GridColumn.Bcl].HeaderText = Common.dictLang["1104"];
            this.gridData.Columns[GridColumn.ScrbGroup].HeaderText = Common.dictLang["1110"];
            this.gridData.Columns[GridColumn.Compand].HeaderText = Common.dictLang["1109"];
            this.gridData.Columns[GridColumn.CdcssMode].HeaderText = Common.dictLang["1116"];
        }

        /// <summary>
        /// Copies each channel from ModData.LoadCH into its row, with row i holding channel i,
        /// while layout is suspended.
        /// </summary>
        internal void LoadData()
        {
            this.SuspendLayout();
            for (int i = 0; i < this.channelCount; i++)
            {
                Radio.Model.MemoryChannel ch = ModData.LoadCH(i);
                //row, column
                this.gridData[GridColumn.Rx, i].Value = ch.RxFreq;
                this.gridData[GridColumn.Tx, i].Value = ch.TxFreq;
                this.gridData[GridColumn.Dec, i].Value = ch.Dec;
                this.gridData[GridColumn.Enc, i].Value = ch.Enc;
                this.gridData[GridColumn.Power, i].Value = ch.Power;
                this.gridData[GridColumn.Wide, i].Value = ch.Wide;
                this.gridData[GridColumn.Scan, i].Value = ch.Scan;
                this.gridData[GridColumn.Bcl, i].Value = ch.Bcl;
                this.gridData[GridColumn.ScrbGroup, i].Value = ch.ScrbGroup;
                this.gridData[GridColumn.Compand, i].Value = ch.Compand;
                this.gridData[GridColumn.CdcssMode, i].Value = ch.CdcssMode;
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Reads the formatted text of every row into a new model and passes it to ModData.SaveCH
        /// by index.
        /// </summary>
        internal void SaveData()
        {
            // Taking focus first makes an open editor lose focus, so its Leave handler writes the
            // pending value before rows are read.
            this.gridData.Focus();

            for (int i = 0; i < this.channelCount; i++)
            {
                Radio.Model.MemoryChannel model = new Radio.Model.MemoryChannel();
                //row, column
                model.RxFreq = this.gridData[GridColumn.Rx, i].FormattedValue.ToString();
                model.TxFreq = this.gridData[GridColumn.Tx, i].FormattedValue.ToString();
                model.Dec = this.gridData[GridColumn.Dec, i].FormattedValue.ToString();
                model.Enc = this.gridData[GridColumn.Enc, i].FormattedValue.ToString();
                model.Power = this.gridData[GridColumn.Power, i].FormattedValue.ToString();
                model.Wide = this.gridData[GridColumn.Wide, i].FormattedValue.ToString();
                model.Scan = this.gridData[GridColumn.Scan, i].FormattedValue.ToString();
                model.Bcl = this.gridData[GridColumn.Bcl, i].FormattedValue.ToString();
                model.ScrbGroup = this.gridData[GridColumn.ScrbGroup, i].FormattedValue.ToString();
                model.Compand = this.gridData[GridColumn.Compand, i].FormattedValue.ToString();
                model.CdcssMode = this.gridData[GridColumn.CdcssMode, i].FormattedValue.ToString();

                Radio.ModData.SaveCH(i, model);
            }
        }

        /// <summary>
        /// Headers first, then data, so the grid reflects the current language and stored channels.
        /// </summary>
        internal void RefreshAll()
        {
            this.Display();
            this.LoadData();
        }

        /// <summary>
        /// Called by the TextBox on Enter; the focus change is what makes the TextBox commit.
        /// </summary>
        internal void TransferFocus()
        {
            this.gridData.Focus();
        }

        /// <summary>
        /// Designer layout: the grid is ReadOnly with EditProgrammatically, so its built-in editors
        /// never open and all edits go through txtInput and cboInput, which start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridData = new System.Windows.Forms.DataGridView();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.cboInput = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            this.SuspendLayout();
            // 
            // gridData
            // 
            this.gridData.AllowUserToAddRows = false;
            this.gridData.AllowUserToDeleteRows = false;
            this.gridData.BackgroundColor = System.Drawing.Color.White;
            this.gridData.ColumnHeadersHeight = 34;
            this.gridData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridData.Location = new System.Drawing.Point(10, 6);
            this.gridData.MultiSelect = false;
            this.gridData.Name = "gridData";
            this.gridData.ReadOnly = true;
            this.gridData.RowHeadersWidth = 62;
            this.gridData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridData.RowTemplate.Height = 23;
            this.gridData.Size = new System.Drawing.Size(780, 507);
            this.gridData.TabIndex = 0;
            // 
            // txtInput
            // 
            this.txtInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInput.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInput.Location = new System.Drawing.Point(138, 104);
            this.txtInput.Multiline = true;
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(124, 34);
            this.txtInput.TabIndex = 9;
            this.txtInput.TabStop = false;
            this.txtInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInput.Visible = false;
            // 
            // cboInput
            // 
            this.cboInput.DropDownHeight = 120;
            this.cboInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInput.DropDownWidth = 120;
            this.cboInput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboInput.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInput.FormattingEnabled = true;
            this.cboInput.IntegralHeight = false;
            this.cboInput.ItemHeight = 22;
            this.cboInput.Location = new System.Drawing.Point(384, 86);
            this.cboInput.Name = "cboInput";
            this.cboInput.Size = new System.Drawing.Size(120, 30);
            this.cboInput.TabIndex = 10;
            this.cboInput.TabStop = false;
            this.cboInput.Visible = false;
            // 
            // FrmChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 525);
            this.Controls.Add(this.cboInput);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.gridData);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FrmChannel";
            this.Padding = new System.Windows.Forms.Padding(10, 6, 10, 12);
            this.Text = "FrmChannel";
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Disposes the components container when present, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
