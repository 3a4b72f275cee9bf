/*
 * Lets the operator inspect, check, read from the machine, write to the machine and save three
 * parameter tables (temperature control, coating machine, servo), plus a settings page for
 * monitoring switches, load-cell calibration, waste liquid and purge time. The constructor fills
 * the static language texts, builds the three grids from the GlobalClass1 parameter arrays and
 * loads the settings page from GlobalClass1.m_MachineData. Read and write requests are not carried
 * out in this form. The handlers set a sequence number, a row number, write buffers and cleared
 * end/error flags in GlobalClass1 and start timer2. timer2 polls the shared progress count and
 * flags and copies the results back into the grids. Static change and save flags record which
 * tables hold unsaved machine data, so closing can warn. Settings-page edits go straight into
 * m_MachineData as each control changes or loses focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaLor
{
    public partial class ParameterForm : Form
    {
        /// <summary>
        /// Static, so every instance shares one set of texts. languageSet rebuilds its Button,
        /// Label and Msg arrays each time a form is constructed. initGrid names the read and write
        /// button columns from Msg[80] and Msg[81], and the click handlers compare column names
        /// against those same entries, so this object must be filled before initGrid runs.
        /// </summary>
        static LanguageFormDefine language = new LanguageFormDefine();
        /// <summary>
        /// Scratch text for the next MessageBox; every dialog in this form sets it and the caption
        /// just before showing. The caption is Msg[90] on the OK/Cancel confirmations that start an
        /// operation, and Msg[91] on error and notice boxes and on the unsaved-changes prompt when
        /// closing.
        /// </summary>
        private string message;
        private string caption;

        /// <summary>
        /// Owner form passed to the constructor. FormClosed calls its DataSet method last, after
        /// the shared GlobalClass1 flags this form used have been reset.
        /// </summary>
        private OperateForm operateForm;

        /// <summary>
        /// Set to true when any read or write of the temperature table starts, whole-table or
        /// single-row, and also by the form-wide read and write. Static, so the value carries over
        /// to the next ParameterForm unless the close prompt clears it. The coating-machine and
        /// servo flags below follow the same rule for their tables.
        /// </summary>
        static bool changedTempParam;
        static bool changedMacParam;
        static bool changedServoParam;
        /// <summary>
        /// Set to true only by a successful save of that table, and set back to false whenever a
        /// new read or write of it starts. FormClosing warns while any table is changed but not
        /// saved. The save handlers refuse to run while the matching changed flag is false.
        /// </summary>
        static bool savedTempParam;
        static bool savedMacParam;
        static bool savedServoParam;
        /// <summary>
        /// true for a read, false for a write. When the operation ends, it decides whether the
        /// refresh reloads only the MACHINE Value column (3) or also the PC Value column (2) from
        /// the shared arrays.
        /// </summary>
        static bool readParam;
        /// <summary>
        /// 0 means a whole-table operation. 1, 2 or 3 mean a single-row operation on the
        /// temperature, coating-machine or servo grid respectively. timer2 uses it to choose
        /// between the bulk and the single-row refresh, and the single-row refresh uses it to pick
        /// the grid.
        /// </summary>
        static int singleParam;

        /// <summary>
        /// The order of calls matters. languageSet must fill the static texts before initGrid names
        /// and captions the button columns. EtcTabDataSet needs the controls created by
        /// InitializeComponent. fwParamDispVisible settles which tabs exist before buttonVisible
        /// looks at the selected tab index.
        /// </summary>
        public ParameterForm(OperateForm fm)
        {
            operateForm = fm;

            InitializeComponent();

            StartPosition = FormStartPosition.CenterScreen;

            // Marks the parameter form as open in shared state; FormClosed clears it again.
            GlobalClass1.m_ParamFromOpen = true;

            languageSet();

            initGrid();

            EtcTabDataSet();

            // Login level 0 loses the three parameter tabs here. buttonVisible, called next, does
            // nothing for that level, so its read and write buttons stay as hidden here.
            fwParamDispVisible();

            buttonVisible();

            // Enables or disables every read and write button from the connection state as it
            // stands while the form is being built.
            buttonEnabled();

            // Starts with an idle 100-step bar; progressBarInit also zeroes the shared progress
            // counter that timer2 reads.
            progressBarInit(100);
        }

        /// <summary>
        /// Attached to the Shown event but empty; all setup happens in the constructor before the
        /// form is shown.
        /// </summary>
        private void ParameterForm_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs when the user leaves an edited cell of the temperature grid; only column 2 (PC
        /// Value) is checked. A rejected entry shows a message, CancelEdit restores the value the
        /// cell had before editing, and e.Cancel keeps the cell in edit focus. Unlike the
        /// coating-machine and servo handlers, there is no login-level rule here; for login level 0
        /// the temperature tab is removed anyway.
        /// </summary>
        private void dataGridViewTemp_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex != 2)
                return;

            DataGridView dataGridView1 = (DataGridView)sender;

            // A parameter name of exactly "*" in column 1 marks a locked row. Its value may not
            // differ from the stored m_ParamTempData entry: any change is refused with Msg[0], and
            // re-entering the stored value passes without format checks.
            if (dataGridView1[1, e.RowIndex].Value.ToString() == "*")
            {
                if (e.FormattedValue.ToString() != GlobalClass1.m_ParamTempData[e.RowIndex])
                {
                    dataGridView1.CancelEdit();
                    e.Cancel = true;
                    message = language.Msg[0];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                }
                return;
            }

            String inputData;
            String rangeLow;
            String rangeHigh;
            int data;
            int rangeLowLength;
            int rangeSepIndex;
            int rangeHighIndex;

            // The row's data-type string selects the format. "0" means a signed decimal integer;
            // any other value means a four-digit hexadecimal word written as 0xHHHH.
            if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempDataType[e.RowIndex] == "0")
            {//データタイプ１：数値
                inputData = e.FormattedValue.ToString();
                // TryParse rejects empty text, decimals, stray characters and values outside
                // Int32, all with Msg[2].
                if (int.TryParse(inputData, out data))
                {
                    data = int.Parse(inputData);
                    // rangeLowLength holds the length of the whole range text, not just the low
                    // part. The range is expected as "low - high". Example "0 - 300": the
                    // separator is found at 1, so low is "0". The high part starts at 1 + 3 = 4
                    // and is 7 - 4 = 3 characters long, giving "300".
                    rangeLowLength = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[e.RowIndex].Length;
                    rangeSepIndex = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[e.RowIndex].IndexOf(" - ");
                    if (rangeSepIndex >= 0)
                    {
                        rangeLow = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[e.RowIndex].Substring(0, rangeSepIndex);
                        rangeHighIndex = rangeSepIndex + 3;
                        int rangeLength = rangeLowLength - rangeHighIndex;
                        rangeHigh = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[e.RowIndex].Substring(rangeHighIndex, rangeLength);
                        // Both bounds are inclusive. With "0 - 300", 0 and 300 pass, while -1 or
                        // 350 are refused with Msg[1].
                        if (int.Parse(rangeLow) > data || data > int.Parse(rangeHigh))
                        {
                            dataGridView1.CancelEdit();
                            e.Cancel = true;
                            message = language.Msg[1];
                            caption = language.Msg[91];
                            MessageBox.Show(message, caption);
                            return;
                        }
                    }
                    else
                    {
                        // A range text without " - " gives no bounds to test against, so every
                        // numeric entry for such a row is refused with Msg[1].
                        dataGridView1.CancelEdit();
                        e.Cancel = true;
                        message = language.Msg[1];
                        caption = language.Msg[91];
                        MessageBox.Show(message, caption);
                        return;
                    }
                }
                else
                {
                    // Text that is not a whole number, such as "12.5" or "abc", gets Msg[2].
                    dataGridView1.CancelEdit();
                    e.Cancel = true;
                    message = language.Msg[2];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }
            }
            else
            {//データタイプ２、３：１６進数
                inputData = e.FormattedValue.ToString();
                // Hex input must begin with a lowercase "0x" and be exactly six characters long;
                // anything else gets Msg[3]. Example: "0x01F4" splits into upper byte "01" and
                // lower byte "F4".
                if (inputData.IndexOf("0x") == 0)
                {
                    rangeLowLength = inputData.Length;
                    if (rangeLowLength == 6)
                    {
                        String upperByte = inputData.Substring(2, 2);
                        String lowerByte = inputData.Substring(4, 2);
                        // Convert.ToInt32 with base 16 throws FormatException on a non-hex digit,
                        // as in "0xG1F4"; the catch turns that into Msg[2] before the value is
                        // assigned again outside the try. The lower byte is handled the same way
                        // below.
                        try
                        {
                            rangeHighIndex = System.Convert.ToInt32(upperByte, 16);
                        }
                        catch
                        {
                            dataGridView1.CancelEdit();
                            e.Cancel = true;
                            message = language.Msg[2];
                            caption = language.Msg[91];
                            MessageBox.Show(message, caption);
                            return;
                        }
                        rangeHighIndex = System.Convert.ToInt32(upperByte, 16);
                        if (rangeHighIndex >= 0)
                        {
                            try
                            {
                                data = System.Convert.ToInt32(lowerByte, 16);
                            }
                            catch
                            {
                                dataGridView1.CancelEdit();
                                e.Cancel = true;
                                message = language.Msg[2];
                                caption = language.Msg[91];
                                MessageBox.Show(message, caption);
                                return;
                            }
                            data = System.Convert.ToInt32(lowerByte, 16);
                            if (data >= 0)
                            {
                                // Joins both bytes into one number: "01" + "F4" parsed as hex
                                // gives 0x01F4 = 500.
                                int inputValue = System.Convert.ToInt32(upperByte + lowerByte, 16);
                        
                                rangeLowLength = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[e.RowIndex].Length;
                                rangeSepIndex = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[e.RowIndex].IndexOf(" - ");
                                if (rangeSepIndex >= 0)
                                {
                                    // Hex range text is "0xLLLL - 0xHHHH". The low bound skips its
                                    // "0x", and the high bound starts after " - 0x". Example
                                    // "0x0000 - 0x03E8" (length 15): the separator is at 6, so low
                                    // is characters 2 to 5, "0000". High starts at 6 + 3 + 2 = 11
                                    // and is 15 - 11 = 4 characters, "03E8".
                                    rangeLow = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[e.RowIndex].Substring(2, rangeSepIndex - 2);
                                    rangeHighIndex = rangeSepIndex + 3 + 2;
                                    int rangeLength = rangeLowLength - rangeHighIndex;
                                    rangeHigh = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[e.RowIndex].Substring(rangeHighIndex, rangeLength);
                                    upperByte = rangeLow.Substring(0, 2);
                                    lowerByte = rangeLow.Substring(2, 2);
                                    // rangeHighIndex and rangeLength are reused from here on to
                                    // hold the numeric low and high bounds. With the example above
                                    // they are 0 and 1000, so 0x01F4 (500) passes and 0x03E9
                                    // (1001) is refused with Msg[1].
                                    rangeHighIndex = System.Convert.ToInt32(upperByte + lowerByte, 16);
                                    upperByte = rangeHigh.Substring(0, 2);
                                    lowerByte = rangeHigh.Substring(2, 2);
                                    rangeLength = System.Convert.ToInt32(upperByte + lowerByte, 16);
                                    if (rangeHighIndex > inputValue || inputValue > rangeLength)
                                    {
                                        dataGridView1.CancelEdit();
                                        e.Cancel = true;
                                        message = language.Msg[1];
                                        caption = language.Msg[91];
                                        MessageBox.Show(message, caption);
                                        return;
                                    }
                                }
                                else
                                {
                                    // A hex row whose range text lacks " - " is refused with
                                    // Msg[1], the same as in the decimal case.
                                    dataGridView1.CancelEdit();
                                    e.Cancel = true;
                                    message = language.Msg[1];
                                    caption = language.Msg[91];
                                    MessageBox.Show(message, caption);
                                    return;
                                }
                            }
                            else
                            {
                                dataGridView1.CancelEdit();
                                e.Cancel = true;
                                message = language.Msg[2];
                                caption = language.Msg[91];
                                MessageBox.Show(message, caption);
                                return;
                            }
                        }
                        else
                        {
                            dataGridView1.CancelEdit();
                            e.Cancel = true;
                            message = language.Msg[2];
                            caption = language.Msg[91];
                            MessageBox.Show(message, caption);
                            return;
                        }
                    }
                    else
                    {
                        // The right prefix with the wrong length, such as "0x1F4" or "0x001F4", is
                        // refused with Msg[3].
                        dataGridView1.CancelEdit();
                        e.Cancel = true;
                        message = language.Msg[3];
                        caption = language.Msg[91];
                        MessageBox.Show(message, caption);
                        return;
                    }
                }
                else
                {
                    // Input with no leading lowercase "0x", such as "01F4" or "0X01F4", is refused
                    // with Msg[3]. This is the last statement, so no return is needed.
                    dataGridView1.CancelEdit();
                    e.Cancel = true;
                    message = language.Msg[3];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                }
            }
        }

        /// <summary>
        /// Coating-machine counterpart of the temperature validation. It reads m_ParamMachineData,
        /// MachineDataType and MachineRange, and applies a login-level rule before the locked-row
        /// and format checks.
        /// </summary>
        private void dataGridViewMac_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex != 2)
                return;

            DataGridView dataGridView1 = (DataGridView)sender;

            // Login level 0 may view but not change values. Any entry that differs from the stored
            // m_ParamMachineData value is refused with Msg[71]. An unchanged value passes at once,
            // without the locked-row or range checks.
            if (GlobalClass1.m_LoginLevel == 0)
            {
                if (e.FormattedValue.ToString() != GlobalClass1.m_ParamMachineData[e.RowIndex])
                {
                    dataGridView1.CancelEdit();
                    e.Cancel = true;
                    message = language.Msg[71];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                }
                return;
            }

            // Locked row marked by "*" in the name column: only the stored value is accepted,
            // otherwise Msg[0].
            if (dataGridView1[1, e.RowIndex].Value.ToString() == "*")
            {
                if (e.FormattedValue.ToString() != GlobalClass1.m_ParamMachineData[e.RowIndex])
                {
                    dataGridView1.CancelEdit();
                    e.Cancel = true;
                    message = language.Msg[0];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                }
                return;
            }

            String inputData;
            String rangeLow;
            String rangeHigh;
            int data;
            int rangeLowLength;
            int rangeSepIndex;
            int rangeHighIndex;

            // Same split as for temperature: "0" selects decimal, anything else selects the 0xHHHH
            // hex format.
            if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineDataType[e.RowIndex] == "0")
            {//データタイプ１：数値
                inputData = e.FormattedValue.ToString();
                if (int.TryParse(inputData, out data))
                {
                    data = int.Parse(inputData);
                    // Parses "low - high" from MachineRange exactly as in the temperature handler.
                    // For example, "1 - 99" gives bounds 1 and 99, inclusive.
                    rangeLowLength = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[e.RowIndex].Length;
                    rangeSepIndex = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[e.RowIndex].IndexOf(" - ");
                    if (rangeSepIndex >= 0)
                    {
                        rangeLow = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[e.RowIndex].Substring(0, rangeSepIndex);
                        rangeHighIndex = rangeSepIndex + 3;
                        int rangeLength = rangeLowLength - rangeHighIndex;
                        rangeHigh = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[e.RowIndex].Substring(rangeHighIndex, rangeLength);
                        if (int.Parse(rangeLow) > data || data > int.Parse(rangeHigh))
                        {
                            dataGridView1.CancelEdit();
                            e.Cancel = true;
                            message = language.Msg[1];
                            caption = language.Msg[91];
                            MessageBox.Show(message, caption);
                            return;
                        }
                    }
                    else
                    {
                        dataGridView1.CancelEdit();
                        e.Cancel = true;
                        message = language.Msg[1];
                        caption = language.Msg[91];
                        MessageBox.Show(message, caption);
                        return;
                    }
                }
                else
                {
                    dataGridView1.CancelEdit();
                    e.Cancel = true;
                    message = language.Msg[2];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }
            }
            else
            {//データタイプ２、３：１６進数
                inputData = e.FormattedValue.ToString();
                // Hex entries must be lowercase "0x" plus four hex digits, six characters in
                // total; other forms get Msg[3].
                if (inputData.IndexOf("0x") == 0)
                {
                    rangeLowLength = inputData.Length;
                    if (rangeLowLength == 6)
                    {
                        String upperByte = inputData.Substring(2, 2);
                        String lowerByte = inputData.Substring(4, 2);
                        // A non-hex digit in either byte is caught and reported with Msg[2].
                        try
                        {
                            rangeHighIndex = System.Convert.ToInt32(upperByte, 16);
                        }
                        catch
                        {
                            dataGridView1.CancelEdit();
                            e.Cancel = true;
                            message = language.Msg[2];
                            caption = language.Msg[91];
                            MessageBox.Show(message, caption);
                            return;
                        }
                        rangeHighIndex = System.Convert.ToInt32(upperByte, 16);
                        if (rangeHighIndex >= 0)
                        {
                            try
                            {
                                data = System.Convert.ToInt32(lowerByte, 16);
                            }
                            catch
                            {
                                dataGridView1.CancelEdit();
                                e.Cancel = true;
                                message = language.Msg[2];
                                caption = language.Msg[91];
                                MessageBox.Show(message, caption);
                                return;
                            }
                            data = System.Convert.ToInt32(lowerByte, 16);
                            if (data >= 0)
                            {
                                // Combined 16-bit value of the entry, e.g. "0x0A10" gives 2576.
                                int inputValue = System.Convert.ToInt32(upperByte + lowerByte, 16);

                                rangeLowLength = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[e.RowIndex].Length;
                                rangeSepIndex = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[e.RowIndex].IndexOf(" - ");
                                if (rangeSepIndex >= 0)
                                {
                                    // Cuts the hex bounds out of "0xLLLL - 0xHHHH" by skipping
                                    // both "0x" prefixes, as in the temperature handler.
                                    rangeLow = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[e.RowIndex].Substring(2, rangeSepIndex - 2);
                                    rangeHighIndex = rangeSepIndex + 3 + 2;
                                    int rangeLength = rangeLowLength - rangeHighIndex;
                                    rangeHigh = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[e.RowIndex].Substring(rangeHighIndex, rangeLength);
                                    upperByte = rangeLow.Substring(0, 2);
                                    lowerByte = rangeLow.Substring(2, 2);
                                    // Low and high bounds are stored in the reused variables; the
                                    // test below is inclusive at both ends.
                                    rangeHighIndex = System.Convert.ToInt32(upperByte + lowerByte, 16);
                                    upperByte = rangeHigh.Substring(0, 2);
                                    lowerByte = rangeHigh.Substring(2, 2);
                                    rangeLength = System.Convert.ToInt32(upperByte + lowerByte, 16);
                                    if (rangeHighIndex > inputValue || inputValue > rangeLength)
                                    {
                                        dataGridView1.CancelEdit();
                                        e.Cancel = true;
                                        message = language.Msg[1];
                                        caption = language.Msg[91];
                                        MessageBox.Show(message, caption);
                                        return;
                                    }
                                }
                                else
                                {
                                    // Hex row without a usable range text: refused with Msg[1].
                                    dataGridView1.CancelEdit();
                                    e.Cancel = true;
                                    message = language.Msg[1];
                                    caption = language.Msg[91];
                                    MessageBox.Show(message, caption);
                                    return;
                                }
                            }
                            else
                            {
                                dataGridView1.CancelEdit();
                                e.Cancel = true;
                                message = language.Msg[2];
                                caption = language.Msg[91];
                                MessageBox.Show(message, caption);
                                return;
                            }
                        }
                        else
                        {
                            dataGridView1.CancelEdit();
                            e.Cancel = true;
                            message = language.Msg[2];
                            caption = language.Msg[91];
                            MessageBox.Show(message, caption);
                            return;
                        }
                    }
                    else
                    {
                        // Six characters are required after the prefix check; shorter or longer
                        // hex text gets Msg[3].
                        dataGridView1.CancelEdit();
                        e.Cancel = true;
                        message = language.Msg[3];
                        caption = language.Msg[91];
                        MessageBox.Show(message, caption);
                        return;
                    }
                }
                else
                {
                    // Missing lowercase "0x" prefix: refused with Msg[3].
                    dataGridView1.CancelEdit();
                    e.Cancel = true;
                    message = language.Msg[3];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                }
            }
        }

        /// <summary>
        /// Servo counterpart of the validation. It reads m_ParamServoData, ServoDataType and
        /// ServoRange, and uses the same order: column filter, login-level rule, locked row, then
        /// format and range.
        /// </summary>
        private void dataGridViewServo_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if(e.ColumnIndex != 2)
                return;

            DataGridView dataGridView1 = (DataGridView)sender;

            // Login level 0 cannot change servo values. A differing entry gets Msg[71]; the stored
            // value passes unchecked.
            if (GlobalClass1.m_LoginLevel == 0)
            {
                if (e.FormattedValue.ToString() != GlobalClass1.m_ParamServoData[e.RowIndex])
                {
                    dataGridView1.CancelEdit();
                    e.Cancel = true;
                    message = language.Msg[71];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                }
                return;
            }

            // Rows named "*" keep their stored value; a change is refused with Msg[0].
            if (dataGridView1[1, e.RowIndex].Value.ToString() == "*")
            {
                if (e.FormattedValue.ToString() != GlobalClass1.m_ParamServoData[e.RowIndex])
                {
                    dataGridView1.CancelEdit();
                    e.Cancel = true;
                    message = language.Msg[0];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                }
                return;
            }

            String inputData;
            String rangeLow;
            String rangeHigh;
            int data;
            int rangeLowLength;
            int rangeSepIndex;
            int rangeHighIndex;

            // Decimal when ServoDataType is "0", hex 0xHHHH otherwise.
            if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoDataType[e.RowIndex] == "0")
            {//データタイプ１：数値
                inputData = e.FormattedValue.ToString();
                if (int.TryParse(inputData, out data))
                {
                    data = int.Parse(inputData);
                    // Whole range text length and " - " position; the low part is everything
                    // before the separator, and the high part is everything from separator + 3 to
                    // the end.
                    rangeLowLength = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[e.RowIndex].Length;
                    rangeSepIndex = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[e.RowIndex].IndexOf(" - ");
                    if (rangeSepIndex >= 0)
                    {
                        rangeLow = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[e.RowIndex].Substring(0, rangeSepIndex);
                        rangeHighIndex = rangeSepIndex + 3;
                        int rangeLength = rangeLowLength - rangeHighIndex;
                        rangeHigh = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[e.RowIndex].Substring(rangeHighIndex, rangeLength);
                        if (int.Parse(rangeLow) > data || data > int.Parse(rangeHigh))
                        {
                            dataGridView1.CancelEdit();
                            e.Cancel = true;
                            message = language.Msg[1];
                            caption = language.Msg[91];
                            MessageBox.Show(message, caption);
                            return;
                        }
                    }
                    else
                    {
                        dataGridView1.CancelEdit();
                        e.Cancel = true;
                        message = language.Msg[1];
                        caption = language.Msg[91];
                        MessageBox.Show(message, caption);
                        return;
                    }
                }
                else
                {
                    dataGridView1.CancelEdit();
                    e.Cancel = true;
                    message = language.Msg[2];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }
            }
            else
            {//データタイプ２、３：１６進数
                inputData = e.FormattedValue.ToString();
                // Hex entries need the lowercase "0x" prefix and a total length of six characters.
                if (inputData.IndexOf("0x") == 0)
                {
                    rangeLowLength = inputData.Length;
                    if (rangeLowLength == 6)
                    {
                        String upperByte = inputData.Substring(2, 2);
                        String lowerByte = inputData.Substring(4, 2);
                        // Bad hex digits surface as FormatException from Convert.ToInt32 and
                        // become Msg[2].
                        try
                        {
                            rangeHighIndex = System.Convert.ToInt32(upperByte, 16);
                        }
                        catch
                        {
                            dataGridView1.CancelEdit();
                            e.Cancel = true;
                            message = language.Msg[2];
                            caption = language.Msg[91];
                            MessageBox.Show(message, caption);
                            return;
                        }
                        rangeHighIndex = System.Convert.ToInt32(upperByte, 16);
                        if (rangeHighIndex >= 0)
                        {
                            try
                            {
                                data = System.Convert.ToInt32(lowerByte, 16);
                            }
                            catch
                            {
                                dataGridView1.CancelEdit();
                                e.Cancel = true;
                                message = language.Msg[2];
                                caption = language.Msg[91];
                                MessageBox.Show(message, caption);
                                return;
                            }
                            data = System.Convert.ToInt32(lowerByte, 16);
                            if (data >= 0)
                            {
                                // Example: "0x00FF" gives 255, which the range test below compares
                                // against the parsed bounds.
                                int inputValue = System.Convert.ToInt32(upperByte + lowerByte, 16);

                                rangeLowLength = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[e.RowIndex].Length;
                                rangeSepIndex = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[e.RowIndex].IndexOf(" - ");
                                if (rangeSepIndex >= 0)
                                {
                                    // Extracts the four-digit low and high hex bounds from
                                    // ServoRange, skipping both "0x" prefixes.
                                    rangeLow = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[e.RowIndex].Substring(2, rangeSepIndex - 2);
                                    rangeHighIndex = rangeSepIndex + 3 + 2;
                                    int rangeLength = rangeLowLength - rangeHighIndex;
                                    rangeHigh = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[e.RowIndex].Substring(rangeHighIndex, rangeLength);
                                    upperByte = rangeLow.Substring(0, 2);
                                    lowerByte = rangeLow.Substring(2, 2);
                                    // With range "0x0001 - 0x0100", the bounds become 1 and 256,
                                    // so "0x0000" fails and "0x0100" passes.
                                    rangeHighIndex = System.Convert.ToInt32(upperByte + lowerByte, 16);
                                    upperByte = rangeHigh.Substring(0, 2);
                                    lowerByte = rangeHigh.Substring(2, 2);
                                    rangeLength = System.Convert.ToInt32(upperByte + lowerByte, 16);
                                    if (rangeHighIndex > inputValue || inputValue > rangeLength)
                                    {
                                        dataGridView1.CancelEdit();
                                        e.Cancel = true;
                                        message = language.Msg[1];
                                        caption = language.Msg[91];
                                        MessageBox.Show(message, caption);
                                        return;
                                    }
                                }
                                else
                                {
                                    dataGridView1.CancelEdit();
                                    e.Cancel = true;
                                    message = language.Msg[1];
                                    caption = language.Msg[91];
                                    MessageBox.Show(message, caption);
                                    return;
                                }
                            }
                            else
                            {
                                dataGridView1.CancelEdit();
                                e.Cancel = true;
                                message = language.Msg[2];
                                caption = language.Msg[91];
                                MessageBox.Show(message, caption);
                                return;
                            }
                        }
                        else
                        {
                            dataGridView1.CancelEdit();
                            e.Cancel = true;
                            message = language.Msg[2];
                            caption = language.Msg[91];
                            MessageBox.Show(message, caption);
                            return;
                        }
                    }
                    else
                    {
                        // Right prefix, wrong length: refused with Msg[3].
                        dataGridView1.CancelEdit();
                        e.Cancel = true;
                        message = language.Msg[3];
                        caption = language.Msg[91];
                        MessageBox.Show(message, caption);
                        return;
                    }
                }
                else
                {
                    dataGridView1.CancelEdit();
                    e.Cancel = true;
                    message = language.Msg[3];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                }
            }
        }

        /// <summary>
        /// Handles clicks on the read and write button columns of the temperature grid. Columns are
        /// matched by Name, which initGrid set to Msg[80] for read and Msg[81] for write. Clicks in
        /// other columns fall through and do nothing.
        /// </summary>
        private void dataGridViewTemp_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView1 = (DataGridView)sender;
            // 見出しのクリック（行 -1）は何もしない
            if (e.RowIndex < 0)
            {
                return;
            }

            // Single-row read: needs a connection, refuses locked rows, and asks for confirmation
            // with Msg[5] before queuing the request.
            if (dataGridView1.Columns[e.ColumnIndex].Name == language.Msg[80])
            {
                // Without a connection, Msg[4] is shown and nothing is queued.
                if (!GlobalClass1.m_Connected)
                {
                    message = language.Msg[4];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                // A row named "*" is neither read nor written; Msg[0] is shown.
                if (dataGridView1[1, e.RowIndex].Value.ToString() == "*")
                {
                    message = language.Msg[0];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                message = language.Msg[5];
                caption = language.Msg[90];
                // After OK, the wait cursor is shown until a refresh or error routine restores the
                // default cursor.
                if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Queues the request through shared state. m_ParamSingleCellNo names the row.
                    // The end/error flags are cleared so timer2 cannot act on a previous result.
                    // Sequence 21 selects a single temperature read, and the bar gets one step.
                    GlobalClass1.m_ParamSingleCellNo = e.RowIndex;
                    GlobalClass1.m_ParamFromRdWrEnd = false;
                    GlobalClass1.m_ParamFromRdWrError = false;
                    GlobalClass1.m_ParamFromSeqNo = 21;
                    progressBarInit(1);
                    readParam = true;
                    singleParam = 1;
                    // timer2 now polls. On the end flag it calls parameterDispUpDateSingle, since
                    // singleParam is 1, and it updates only column 3 because readParam is true.
                    timer2.Enabled = true;

                    // Even a read marks the table changed and unsaved. Saving copies machine-read
                    // values, so the close prompt treats them as pending.
                    changedTempParam = true;
                    savedTempParam = false;
                }
            }
            else if (dataGridView1.Columns[e.ColumnIndex].Name == language.Msg[81])
            {
                // Single-row write: needs a connection and a row that is not locked, and the cell
                // must pass the range check before confirmation with Msg[7].
                if (!GlobalClass1.m_Connected)
                {
                    message = language.Msg[4];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                if (dataGridView1[1, e.RowIndex].Value.ToString() == "*")
                {
                    message = language.Msg[0];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                // The value is rechecked even though CellValidating exists. Column 2 can be filled
                // by code (initGrid, saves and refreshes after writes) without passing through
                // CellValidating. A failing value gets Msg[6].
                if (!tempValueCellCheck(e.RowIndex))
                {
                    message = language.Msg[6];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                // Confirmation for the write; nothing is queued on Cancel.
                message = language.Msg[7];
                caption = language.Msg[90];
                if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Copies only this row's PC Value into the shared write buffer. Sequence 31
                    // selects a single temperature write. The bar gets two steps, twice a single
                    // read, matching the ×2 used for whole-table writes.
                    GlobalClass1.m_ParamTempWriteData[e.RowIndex] = dataGridViewTemp[2, e.RowIndex].Value.ToString();
                    GlobalClass1.m_ParamSingleCellNo = e.RowIndex;
                    GlobalClass1.m_ParamFromRdWrEnd = false;
                    GlobalClass1.m_ParamFromRdWrError = false;
                    GlobalClass1.m_ParamFromSeqNo = 31;
                    progressBarInit(2);
                    // After a write, the refresh reloads both columns 2 and 3 of this row from the
                    // shared arrays.
                    readParam = false;
                    singleParam = 1;
                    timer2.Enabled = true;

                    // The written table counts as changed and unsaved until one of the save
                    // buttons stores it.
                    changedTempParam = true;
                    savedTempParam = false;
                }

            }
        }

        /// <summary>
        /// Applies the same format and range rules as dataGridViewTemp_CellValidating to the
        /// current PC Value of one row. It shows no dialog and returns false on any failure, which
        /// lets the caller show a single Msg[6]. The locked-row rule is left to the caller.
        /// </summary>
        private bool tempValueCellCheck(int cell)
        {                        
            bool result = true;
            String inputData;
            String rangeLow;
            String rangeHigh;
            int data;
            int rangeLowLength;
            int rangeSepIndex;
            int rangeHighIndex;

            // Reads the committed cell value of column 2; initGrid fills that column for every
            // row.
            inputData = dataGridViewTemp[2, cell].Value.ToString();

            // "0" selects decimal checking against TempRange, anything else hex checking.
            if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempDataType[cell] == "0")
            {//データタイプ１：数値
                if (int.TryParse(inputData, out data))
                {
                    data = int.Parse(inputData);
                    rangeLowLength = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[cell].Length;
                    rangeSepIndex = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[cell].IndexOf(" - ");
                    if (rangeSepIndex >= 0)
                    {
                        rangeLow = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[cell].Substring(0, rangeSepIndex);
                        rangeHighIndex = rangeSepIndex + 3;
                        int rangeLength = rangeLowLength - rangeHighIndex;
                        rangeHigh = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[cell].Substring(rangeHighIndex, rangeLength);
                        if (int.Parse(rangeLow) > data || data > int.Parse(rangeHigh))
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {//データタイプ２、３：１６進数
                // Hex text must start with lowercase "0x" and be six characters long, e.g.
                // "0x01F4".
                if (inputData.IndexOf("0x") == 0)
                {
                    rangeLowLength = inputData.Length;
                    if (rangeLowLength == 6)
                    {
                        String upperByte = inputData.Substring(2, 2);
                        String lowerByte = inputData.Substring(4, 2);

                        // Non-hex digits make Convert.ToInt32 throw; the method returns false
                        // straight away instead of showing a message.
                        try
                        {
                            rangeHighIndex = System.Convert.ToInt32(upperByte, 16);
                        }
                        catch 
                        {
                            result = false;
                            return result;
                        }
                        rangeHighIndex = System.Convert.ToInt32(upperByte, 16);
                        if (rangeHighIndex >= 0)
                        {
                            try
                            {
                                data = System.Convert.ToInt32(lowerByte, 16);
                            }
                            catch 
                            {
                                result = false;
                                return result;
                            }
                            data = System.Convert.ToInt32(lowerByte, 16);
                            if (data >= 0)
                            {
                                // Combined value of both bytes, e.g. "0x0080" gives 128.
                                int inputValue = System.Convert.ToInt32(upperByte + lowerByte, 16);

                                rangeLowLength = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[cell].Length;
                                rangeSepIndex = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[cell].IndexOf(" - ");
                                if (rangeSepIndex >= 0)
                                {
                                    // Takes the four hex digits after each "0x" in "0xLLLL -
                                    // 0xHHHH", as in the validation handler.
                                    rangeLow = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[cell].Substring(2, rangeSepIndex - 2);
                                    rangeHighIndex = rangeSepIndex + 3 + 2;
                                    int rangeLength = rangeLowLength - rangeHighIndex;
                                    rangeHigh = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[cell].Substring(rangeHighIndex, rangeLength);
                                    upperByte = rangeLow.Substring(0, 2);
                                    lowerByte = rangeLow.Substring(2, 2);
                                    rangeHighIndex = System.Convert.ToInt32(upperByte + lowerByte, 16);
                                    upperByte = rangeHigh.Substring(0, 2);
                                    lowerByte = rangeHigh.Substring(2, 2);
                                    rangeLength = System.Convert.ToInt32(upperByte + lowerByte, 16);
                                    // Passes only inside the inclusive bounds. Example: range
                                    // "0x0010 - 0x00FF" accepts "0x0080" (128) and rejects
                                    // "0x0100" (256).
                                    if (rangeHighIndex > inputValue || inputValue > rangeLength)
                                    {
                                        result = false;
                                    }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            // result stays true only if parsing and the range test all succeeded; every other path
            // set it to false.
            return result;
        }

        /// <summary>
        /// Same flow as the temperature grid, with sequence 22 for a single read and 32 for a
        /// single write, and singleParam 2. Writes are also refused for login level 0 with Msg[72];
        /// reads are allowed at every level.
        /// </summary>
        private void dataGridViewMac_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView1 = (DataGridView)sender;
            // 見出しのクリック（行 -1）は何もしない
            if (e.RowIndex < 0)
            {
                return;
            }

            // Single-row read of a coating-machine parameter, with the same connection, locked-row
            // and confirmation steps as for temperature.
            if (dataGridView1.Columns[e.ColumnIndex].Name == language.Msg[80])
            {
                if (!GlobalClass1.m_Connected)
                {
                    message = language.Msg[4];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                if (dataGridView1[1, e.RowIndex].Value.ToString() == "*")
                {
                    message = language.Msg[0];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                message = language.Msg[5];
                caption = language.Msg[90];
                if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    GlobalClass1.m_ParamSingleCellNo = e.RowIndex;
                    GlobalClass1.m_ParamFromRdWrEnd = false;
                    GlobalClass1.m_ParamFromRdWrError = false;
                    // Sequence 22 selects a single coating-machine read; m_ParamSingleCellNo, set
                    // just above, names the row.
                    GlobalClass1.m_ParamFromSeqNo = 22;
                    progressBarInit(1);
                    readParam = true;
                    singleParam = 2;
                    timer2.Enabled = true;

                    changedMacParam = true;
                    savedMacParam = false;
                }
            }
            else if (dataGridView1.Columns[e.ColumnIndex].Name == language.Msg[81])
            {
                if (!GlobalClass1.m_Connected)
                {
                    message = language.Msg[4];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                // Login level 0 may read coating-machine parameters but not write them.
                if (GlobalClass1.m_LoginLevel == 0)
                {
                    message = language.Msg[72];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                if (dataGridView1[1, e.RowIndex].Value.ToString() == "*")
                {
                    message = language.Msg[0];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                // Range check of the current PC Value before writing; a failure gets Msg[6].
                if (!macValueCellCheck(e.RowIndex))
                {
                    message = language.Msg[6];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                message = language.Msg[7];
                caption = language.Msg[90];
                if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Only this row goes into m_ParamMachineWriteData before sequence 32 starts,
                    // with a 2-step bar.
                    GlobalClass1.m_ParamMachineWriteData[e.RowIndex] = dataGridViewMac[2, e.RowIndex].Value.ToString();
                    GlobalClass1.m_ParamSingleCellNo = e.RowIndex;
                    GlobalClass1.m_ParamFromRdWrEnd = false;
                    GlobalClass1.m_ParamFromRdWrError = false;
                    GlobalClass1.m_ParamFromSeqNo = 32;
                    progressBarInit(2);
                    readParam = false;
                    singleParam = 2;
                    timer2.Enabled = true;

                    changedMacParam = true;
                    savedMacParam = false;
                }

            }
        }

        /// <summary>
        /// Coating-machine counterpart of tempValueCellCheck: the same rules against
        /// MachineDataType and MachineRange, returning false instead of showing messages.
        /// </summary>
        private bool macValueCellCheck(int cell)
        {
            bool result = true;
            String inputData;
            String rangeLow;
            String rangeHigh;
            int data;
            int rangeLowLength;
            int rangeSepIndex;
            int rangeHighIndex;

            inputData = dataGridViewMac[2, cell].Value.ToString();

            // "0" selects decimal, anything else the 0xHHHH hex form.
            if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineDataType[cell] == "0")
            {//データタイプ１：数値
                if (int.TryParse(inputData, out data))
                {
                    data = int.Parse(inputData);
                    rangeLowLength = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[cell].Length;
                    rangeSepIndex = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[cell].IndexOf(" - ");
                    if (rangeSepIndex >= 0)
                    {
                        rangeLow = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[cell].Substring(0, rangeSepIndex);
                        rangeHighIndex = rangeSepIndex + 3;
                        int rangeLength = rangeLowLength - rangeHighIndex;
                        rangeHigh = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[cell].Substring(rangeHighIndex, rangeLength);
                        if (int.Parse(rangeLow) > data || data > int.Parse(rangeHigh))
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {//データタイプ２、３：１６進数
                // Hex form needs lowercase "0x" and exactly six characters.
                if (inputData.IndexOf("0x") == 0)
                {
                    rangeLowLength = inputData.Length;
                    if (rangeLowLength == 6)
                    {
                        String upperByte = inputData.Substring(2, 2);
                        String lowerByte = inputData.Substring(4, 2);

                        try
                        {
                            rangeHighIndex = System.Convert.ToInt32(upperByte, 16);
                        }
                        catch
                        {
                            result = false;
                            return result;
                        }
                        rangeHighIndex = System.Convert.ToInt32(upperByte, 16);
                        if (rangeHighIndex >= 0)
                        {
                            try
                            {
                                data = System.Convert.ToInt32(lowerByte, 16);
                            }
                            catch
                            {
                                result = false;
                                return result;
                            }
                            data = System.Convert.ToInt32(lowerByte, 16);
                            if (data >= 0)
                            {
                                int inputValue = System.Convert.ToInt32(upperByte + lowerByte, 16);

                                rangeLowLength = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[cell].Length;
                                rangeSepIndex = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[cell].IndexOf(" - ");
                                if (rangeSepIndex >= 0)
                                {
                                    // Low bound is the four digits after the first "0x"; the high
                                    // bound starts five characters after the separator, past " -
                                    // 0x".
                                    rangeLow = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[cell].Substring(2, rangeSepIndex - 2);
                                    rangeHighIndex = rangeSepIndex + 3 + 2;
                                    int rangeLength = rangeLowLength - rangeHighIndex;
                                    rangeHigh = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[cell].Substring(rangeHighIndex, rangeLength);
                                    upperByte = rangeLow.Substring(0, 2);
                                    lowerByte = rangeLow.Substring(2, 2);
                                    rangeHighIndex = System.Convert.ToInt32(upperByte + lowerByte, 16);
                                    upperByte = rangeHigh.Substring(0, 2);
                                    lowerByte = rangeHigh.Substring(2, 2);
                                    rangeLength = System.Convert.ToInt32(upperByte + lowerByte, 16);
                                    // Inclusive range test on the combined 16-bit value.
                                    if (rangeHighIndex > inputValue || inputValue > rangeLength)
                                    {
                                        result = false;
                                    }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            // true only when every check passed.
            return result;
        }

        /// <summary>
        /// Servo counterpart of the click handler, using sequence 23 for a single read and 33 for a
        /// single write, with singleParam 3. Writes are refused for login level 0 with Msg[72].
        /// </summary>
        private void dataGridViewServo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView1 = (DataGridView)sender;
            // 見出しのクリック（行 -1）は何もしない
            if (e.RowIndex < 0)
            {
                return;
            }

            // Single-row servo read with the usual connection, locked-row and confirmation steps.
            if (dataGridView1.Columns[e.ColumnIndex].Name == language.Msg[80])
            {
                if (!GlobalClass1.m_Connected)
                {
                    message = language.Msg[4];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                if (dataGridView1[1, e.RowIndex].Value.ToString() == "*")
                {
                    message = language.Msg[0];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                message = language.Msg[5];
                caption = language.Msg[90];
                if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    GlobalClass1.m_ParamSingleCellNo = e.RowIndex;
                    GlobalClass1.m_ParamFromRdWrEnd = false;
                    GlobalClass1.m_ParamFromRdWrError = false;
                    // Sequence 23 selects a single servo read with a 1-step bar.
                    GlobalClass1.m_ParamFromSeqNo = 23;
                    progressBarInit(1);
                    readParam = true;
                    singleParam = 3;
                    timer2.Enabled = true;

                    changedServoParam = true;
                    savedServoParam = false;
                }
            }
            else if (dataGridView1.Columns[e.ColumnIndex].Name == language.Msg[81])
            {
                if (!GlobalClass1.m_Connected)
                {
                    message = language.Msg[4];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                // Servo writes need a login level other than 0.
                if (GlobalClass1.m_LoginLevel == 0)
                {
                    message = language.Msg[72];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                if (dataGridView1[1, e.RowIndex].Value.ToString() == "*")
                {
                    message = language.Msg[0];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                // The current PC Value must satisfy the row's format and range, or the write is
                // not queued (Msg[6]).
                if (!servoValueCellCheck(e.RowIndex))
                {
                    message = language.Msg[6];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    return;
                }

                message = language.Msg[7];
                caption = language.Msg[90];
                if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Copies just this row into m_ParamServoWriteData; sequence 33 follows with a
                    // 2-step bar.
                    GlobalClass1.m_ParamServoWriteData[e.RowIndex] = dataGridViewServo[2, e.RowIndex].Value.ToString();
                    GlobalClass1.m_ParamSingleCellNo = e.RowIndex;
                    GlobalClass1.m_ParamFromRdWrEnd = false;
                    GlobalClass1.m_ParamFromRdWrError = false;
                    GlobalClass1.m_ParamFromSeqNo = 33;
                    progressBarInit(2);
                    readParam = false;
                    singleParam = 3;
                    timer2.Enabled = true;

                    changedServoParam = true;
                    savedServoParam = false;
                }

            }
        }

        /// <summary>
        /// Servo counterpart of tempValueCellCheck: the same rules against ServoDataType and
        /// ServoRange, returning a bool with no dialogs.
        /// </summary>
        private bool servoValueCellCheck(int cell)
        {
            bool result = true;
            String inputData;
            String rangeLow;
            String rangeHigh;
            int data;
            int rangeLowLength;
            int rangeSepIndex;
            int rangeHighIndex;

            inputData = dataGridViewServo[2, cell].Value.ToString();

            // "0" selects decimal, anything else the 0xHHHH hex form.
            if (GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoDataType[cell] == "0")
            {//データタイプ１：数値
                if (int.TryParse(inputData, out data))
                {
                    data = int.Parse(inputData);
                    rangeLowLength = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[cell].Length;
                    rangeSepIndex = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[cell].IndexOf(" - ");
                    if (rangeSepIndex >= 0)
                    {
                        rangeLow = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[cell].Substring(0, rangeSepIndex);
                        rangeHighIndex = rangeSepIndex + 3;
                        int rangeLength = rangeLowLength - rangeHighIndex;
                        rangeHigh = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[cell].Substring(rangeHighIndex, rangeLength);
                        if (int.Parse(rangeLow) > data || data > int.Parse(rangeHigh))
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {//データタイプ２、３：１６進数
                // Hex text must start with lowercase "0x" and be six characters long.
                if (inputData.IndexOf("0x") == 0)
                {
                    rangeLowLength = inputData.Length;
                    if (rangeLowLength == 6)
                    {
                        String upperByte = inputData.Substring(2, 2);
                        String lowerByte = inputData.Substring(4, 2);
                        try
                        {
                            rangeHighIndex = System.Convert.ToInt32(upperByte, 16);
                        }
                        catch
                        {
                            result = false;
                            return result;
                        }
                        rangeHighIndex = System.Convert.ToInt32(upperByte, 16);
                        if (rangeHighIndex >= 0)
                        {
                            try
                            {
                                data = System.Convert.ToInt32(lowerByte, 16);
                            }
                            catch
                            {
                                result = false;
                                return result;
                            }
                            data = System.Convert.ToInt32(lowerByte, 16);
                            if (data >= 0)
                            {
                                int inputValue = System.Convert.ToInt32(upperByte + lowerByte, 16);

                                rangeLowLength = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[cell].Length;
                                rangeSepIndex = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[cell].IndexOf(" - ");
                                if (rangeSepIndex >= 0)
                                {
                                    // Extracts the four-digit hex bounds from "0xLLLL - 0xHHHH".
                                    rangeLow = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[cell].Substring(2, rangeSepIndex - 2);
                                    rangeHighIndex = rangeSepIndex + 3 + 2;
                                    int rangeLength = rangeLowLength - rangeHighIndex;
                                    rangeHigh = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[cell].Substring(rangeHighIndex, rangeLength);
                                    upperByte = rangeLow.Substring(0, 2);
                                    lowerByte = rangeLow.Substring(2, 2);
                                    rangeHighIndex = System.Convert.ToInt32(upperByte + lowerByte, 16);
                                    upperByte = rangeHigh.Substring(0, 2);
                                    lowerByte = rangeHigh.Substring(2, 2);
                                    rangeLength = System.Convert.ToInt32(upperByte + lowerByte, 16);
                                    // Inclusive comparison: a value equal to either bound passes.
                                    if (rangeHighIndex > inputValue || inputValue > rangeLength)
                                    {
                                        result = false;
                                    }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            // Returns true only when all parsing and range checks succeeded.
            return result;        
        }

        /// <summary>
        /// Close raises FormClosing, which can still cancel the close if unsaved tables remain.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Asks before closing when any table was read or written since its last save.
        /// </summary>
        private void ParameterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A table counts as unsaved when its changed flag is true and its saved flag is false.
            // For example, after a temperature read with no save, changedTempParam is true and
            // savedTempParam is false.
            if ((changedTempParam == true && savedTempParam == false) ||
                (changedMacParam == true && savedMacParam == false) ||
                (changedServoParam == true && savedServoParam == false))
            {
                message = language.Msg[8];
                caption = language.Msg[91];
                if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // OK discards the pending state. These flags are static, so clearing them
                    // keeps the next ParameterForm from opening with this session's unsaved
                    // markers. Cancel leaves them and keeps the form open.
                    changedTempParam = false;
                    changedMacParam = false;
                    changedServoParam = false;
                    savedTempParam = false;
                    savedMacParam = false;
                    savedServoParam = false;
                }
                else
                {
                    /* フォームのCloseイベントをキャンセルする */
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Resets the shared state this form drives: the form-open flag, both live-reading flags,
        /// the end flag and the sequence number. It then calls the owner's DataSet.
        /// </summary>
        private void ParameterForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            GlobalClass1.m_ParamFromOpen = false;
            GlobalClass1.m_ParamFromRemainRead = false;
            GlobalClass1.m_ParamFromRdWrEnd = false;
            GlobalClass1.m_ParamFromSeqNo = 0;
            GlobalClass1.m_ParamFromWasteLiquidRead = false;
            // Runs after the resets above, so the owner sees the settings as left in
            // m_MachineData.
            operateForm.DataSet();
        }

        /// <summary>
        /// Builds the same eight-column layout on each grid: 0 No., 1 parameter name, 2 PC Value
        /// (the only column made editable), 3 MACHINE Value, 4 unit, 5 read button, 6 write button,
        /// 7 range text. Validation, click handling and refresh all address cells by these indexes,
        /// so the column order here must not change.
        /// </summary>
        private void initGrid()
        {
            dataGridViewTemp.Columns.Add("Col1", "No.");
            dataGridViewTemp.Columns.Add("Col2", "Parameter Name");
            dataGridViewTemp.Columns.Add("Col3", "PC\nValue");
            dataGridViewTemp.Columns.Add("Col4", "MACHINE\nValue");
            dataGridViewTemp.Columns.Add("Col5", "Unit");
            // Button columns show their own Text in every cell. Their Name must equal Msg[80] or
            // Msg[81], because the click handlers identify them by that name.
            DataGridViewButtonColumn readButton = new DataGridViewButtonColumn();
            readButton.Name = language.Msg[80];
            readButton.UseColumnTextForButtonValue = true;
            readButton.Text = language.Msg[80];
            dataGridViewTemp.Columns.Add(readButton);
            DataGridViewButtonColumn writeButton = new DataGridViewButtonColumn();
            writeButton.Name = language.Msg[81];
            writeButton.UseColumnTextForButtonValue = true;
            writeButton.Text = language.Msg[81];
            dataGridViewTemp.Columns.Add(writeButton);
            dataGridViewTemp.Columns.Add("Col6", "Range");

            dataGridViewTemp.Columns[0].Width = 35;
            // Programmatic sort mode stops a header click from reordering rows. Row index must
            // keep matching the parameter index, because every GlobalClass1 array is indexed by
            // it.
            dataGridViewTemp.Columns[0].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTemp.Columns[0].ReadOnly = true;

            dataGridViewTemp.Columns[1].Width = 524;
            dataGridViewTemp.Columns[1].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTemp.Columns[1].ReadOnly = true;

            dataGridViewTemp.Columns[2].Width = 70;
            dataGridViewTemp.Columns[2].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTemp.Columns[2].ReadOnly = false;

            dataGridViewTemp.Columns[3].Width = 70;
            dataGridViewTemp.Columns[3].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTemp.Columns[3].ReadOnly = true;

            dataGridViewTemp.Columns[4].Width = 112;
            dataGridViewTemp.Columns[4].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTemp.Columns[4].ReadOnly = true;

            // Columns 5 and 6 are the button columns; ReadOnly is left at its default for them.
            dataGridViewTemp.Columns[5].Width = 55;
            dataGridViewTemp.Columns[5].SortMode = DataGridViewColumnSortMode.Programmatic;

            dataGridViewTemp.Columns[6].Width = 55;
            dataGridViewTemp.Columns[6].SortMode = DataGridViewColumnSortMode.Programmatic;

            dataGridViewTemp.Columns[7].Width = 100;
            dataGridViewTemp.Columns[7].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTemp.Columns[7].ReadOnly = true;

            dataGridViewTemp.RowHeadersVisible = false;
            // Always define.languageParamMax rows, whatever the configured maxima in m_MachineData
            // slots 11 to 13.
            dataGridViewTemp.Rows.Add(define.languageParamMax);

            for(int index = 0; index < define.languageParamMax; index++)
            {
                // D3 pads the row number to three digits, e.g. 7 becomes "007".
                dataGridViewTemp[0, index].Value = String.Format("{0:D3}", index);
                // Names, units and ranges come from the parameter tables for the selected machine
                // type and language.
                dataGridViewTemp[1, index].Value = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].Temp[index];
                // Column 2 shows the PC-side stored values, and column 3 the last values read from
                // the machine.
                dataGridViewTemp[2, index].Value = GlobalClass1.m_ParamTempData[index];
                dataGridViewTemp[3, index].Value = GlobalClass1.m_ParamTempReadData[index];
                dataGridViewTemp[4, index].Value = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempUnit[index];
                dataGridViewTemp[7, index].Value = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].TempRange[index];
            }

            // Same layout for the coating-machine grid, filled from the Machine tables and the
            // m_ParamMachine arrays.
            dataGridViewMac.Columns.Add("Col1", "No.");
            dataGridViewMac.Columns.Add("Col2", "Parameter Name");
            dataGridViewMac.Columns.Add("Col3", "PC\nValue");
            dataGridViewMac.Columns.Add("Col4", "MACHINE\nValue");
            dataGridViewMac.Columns.Add("Col5", "Unit");
            // Second read button column. It gets the same Name as the temperature one so that one
            // comparison with Msg[80] serves every grid.
            DataGridViewButtonColumn readButton_2 = new DataGridViewButtonColumn();
            readButton_2.Name = language.Msg[80];
            readButton_2.UseColumnTextForButtonValue = true;
            readButton_2.Text = language.Msg[80];
            dataGridViewMac.Columns.Add(readButton_2);
            DataGridViewButtonColumn writeButton_2 = new DataGridViewButtonColumn();
            writeButton_2.Name = language.Msg[81];
            writeButton_2.UseColumnTextForButtonValue = true;
            writeButton_2.Text = language.Msg[81];
            dataGridViewMac.Columns.Add(writeButton_2);
            dataGridViewMac.Columns.Add("Col6", "Range");

            dataGridViewMac.Columns[0].Width = 35;
            dataGridViewMac.Columns[0].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewMac.Columns[0].ReadOnly = true;

            dataGridViewMac.Columns[1].Width = 524;
            dataGridViewMac.Columns[1].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewMac.Columns[1].ReadOnly = true;

            dataGridViewMac.Columns[2].Width = 70;
            dataGridViewMac.Columns[2].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewMac.Columns[2].ReadOnly = false;

            dataGridViewMac.Columns[3].Width = 70;
            dataGridViewMac.Columns[3].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewMac.Columns[3].ReadOnly = true;

            dataGridViewMac.Columns[4].Width = 112;
            dataGridViewMac.Columns[4].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewMac.Columns[4].ReadOnly = true;

            dataGridViewMac.Columns[5].Width = 55;
            dataGridViewMac.Columns[5].SortMode = DataGridViewColumnSortMode.Programmatic;

            dataGridViewMac.Columns[6].Width = 55;
            dataGridViewMac.Columns[6].SortMode = DataGridViewColumnSortMode.Programmatic;

            dataGridViewMac.Columns[7].Width = 100;
            dataGridViewMac.Columns[7].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewMac.Columns[7].ReadOnly = true;

            // Row headers are hidden on every grid, so column 0 alone shows the row number.
            dataGridViewMac.RowHeadersVisible = false;
            dataGridViewMac.Rows.Add(define.languageParamMax);

            for (int index = 0; index < define.languageParamMax; index++)
            {
                dataGridViewMac[0, index].Value = String.Format("{0:D3}", index);
                dataGridViewMac[1, index].Value = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].Machine[index];
                dataGridViewMac[2, index].Value = GlobalClass1.m_ParamMachineData[index];
                dataGridViewMac[3, index].Value = GlobalClass1.m_ParamMachineReadData[index];
                dataGridViewMac[4, index].Value = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineUnit[index];
                dataGridViewMac[7, index].Value = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineRange[index];
            }

            // Same layout for the servo grid, filled from the Servo tables and the m_ParamServo
            // arrays.
            dataGridViewServo.Columns.Add("Col1", "No.");
            dataGridViewServo.Columns.Add("Col2", "Parameter Name");
            dataGridViewServo.Columns.Add("Col3", "PC\nValue");
            dataGridViewServo.Columns.Add("Col4", "MACHINE\nValue");
            dataGridViewServo.Columns.Add("Col5", "Unit");
            // Servo read and write button columns, named from Msg[80] and Msg[81] like the others.
            DataGridViewButtonColumn readButton_3 = new DataGridViewButtonColumn();
            readButton_3.Name = language.Msg[80];
            readButton_3.UseColumnTextForButtonValue = true;
            readButton_3.Text = language.Msg[80];
            dataGridViewServo.Columns.Add(readButton_3);
            DataGridViewButtonColumn writeButton_3 = new DataGridViewButtonColumn();
            writeButton_3.Name = language.Msg[81];
            writeButton_3.UseColumnTextForButtonValue = true;
            writeButton_3.Text = language.Msg[81];
            dataGridViewServo.Columns.Add(writeButton_3);
            dataGridViewServo.Columns.Add("Col6", "Range");

            dataGridViewServo.Columns[0].Width = 35;
            dataGridViewServo.Columns[0].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewServo.Columns[0].ReadOnly = true;

            dataGridViewServo.Columns[1].Width = 524;
            dataGridViewServo.Columns[1].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewServo.Columns[1].ReadOnly = true;

            dataGridViewServo.Columns[2].Width = 70;
            dataGridViewServo.Columns[2].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewServo.Columns[2].ReadOnly = false;

            dataGridViewServo.Columns[3].Width = 70;
            dataGridViewServo.Columns[3].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewServo.Columns[3].ReadOnly = true;

            dataGridViewServo.Columns[4].Width = 112;
            dataGridViewServo.Columns[4].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewServo.Columns[4].ReadOnly = true;

            dataGridViewServo.Columns[5].Width = 55;
            dataGridViewServo.Columns[5].SortMode = DataGridViewColumnSortMode.Programmatic;

            dataGridViewServo.Columns[6].Width = 55;
            dataGridViewServo.Columns[6].SortMode = DataGridViewColumnSortMode.Programmatic;

            dataGridViewServo.Columns[7].Width = 100;
            dataGridViewServo.Columns[7].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewServo.Columns[7].ReadOnly = true;

            // Same fixed row count as the other two grids.
            dataGridViewServo.RowHeadersVisible = false;
            dataGridViewServo.Rows.Add(define.languageParamMax);

            for (int index = 0; index < define.languageParamMax; index++)
            {
                dataGridViewServo[0, index].Value = String.Format("{0:D3}", index);
                dataGridViewServo[1, index].Value = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].Servo[index];
                dataGridViewServo[2, index].Value = GlobalClass1.m_ParamServoData[index];
                dataGridViewServo[3, index].Value = GlobalClass1.m_ParamServoReadData[index];
                dataGridViewServo[4, index].Value = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoUnit[index];
                dataGridViewServo[7, index].Value = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].ServoRange[index];
            }
        }

        /// <summary>
        /// Enables every whole-table and form-wide read and write button when connected, and
        /// disables them otherwise. The save and close buttons are left unchanged.
        /// </summary>
        private void buttonEnabled()
        {
            // The whole-table handlers do not check m_Connected themselves; this setting is what
            // keeps them from starting while disconnected.
            if (GlobalClass1.m_Connected)
            {
                buttonAllParamRead.Enabled = true;
                buttonAllParamWrite.Enabled = true;
                buttonTempAllRead.Enabled = true;
                buttonTempAllWrite.Enabled = true;
                buttonCoatMacAllRead.Enabled = true;
                buttonCoatMacAllWrite.Enabled = true;
                buttonServoAllRead.Enabled = true;
                buttonServoAllWrite.Enabled = true;
            }
            else
            {
                buttonAllParamRead.Enabled = false;
                buttonAllParamWrite.Enabled = false;
                buttonTempAllRead.Enabled = false;
                buttonTempAllWrite.Enabled = false;
                buttonCoatMacAllRead.Enabled = false;
                buttonCoatMacAllWrite.Enabled = false;
                buttonServoAllRead.Enabled = false;
                buttonServoAllWrite.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the settings page from m_MachineData. The slots used are: 1 tank temperature, 2
        /// head temperature, 3 remain, 4 air pressure, 10 status and 16 waste-liquid switches; 5
        /// gram coefficient; 6 tank warning percent; 7, 8 and 9 load-cell no-load, empty and full
        /// readings; 11, 12 and 13 parameter maxima; 17, 18 and 19 waste current, full and warning
        /// percent; 20 purge switch; 21 purge seconds.
        /// </summary>
        private void EtcTabDataSet()
        {
            // Setting Checked raises CheckedChanged only when the value actually changes. That
            // handler writes 0 or 1 back into the same slot, so loading keeps the data except that
            // any nonzero value becomes 1.
            if ((int)GlobalClass1.m_MachineData[10] == 0)
            {
                checkBoxStatusEnabled.Checked = false;
            }
            else
            {
                checkBoxStatusEnabled.Checked = true;
            }

            if ((int)GlobalClass1.m_MachineData[1] == 0)
            {
                checkBoxTankTempEnabled.Checked = false;
            }
            else
            {
                checkBoxTankTempEnabled.Checked = true;
            }

            if ((int)GlobalClass1.m_MachineData[2] == 0)
            {
                checkBoxHeadTempEnabled.Checked = false;
            }
            else
            {
                checkBoxHeadTempEnabled.Checked = true;
            }

            if ((int)GlobalClass1.m_MachineData[3] == 0)
            {
                checkBoxRemainEnabled.Checked = false;
            }
            else
            {
                checkBoxRemainEnabled.Checked = true;
            }

            if ((int)GlobalClass1.m_MachineData[4] == 0)
            {
                checkBoxAirPressEnabled.Checked = false;
            }
            else
            {
                checkBoxAirPressEnabled.Checked = true;
            }

            // Waste-liquid communication switch in slot 16, handled the same way as the other
            // switches.
            if ((int)GlobalClass1.m_MachineData[16] == 0)
            {
                checkBoxWasteLiquidEnabled.Checked = false;
            }
            else
            {
                checkBoxWasteLiquidEnabled.Checked = true;
            }

            // The live load-cell box starts at "---" with reading off, so the three current-value
            // buttons refuse with Msg[11] until reading is started.
            textBoxLoadCellRead.Text = "---";
            GlobalClass1.m_ParamFromRemainRead = false;

            // Slot values are shown with the default number formatting, and the Leave handlers
            // parse them back from this text.
            textBoxLoadCellCoefficient.Text = GlobalClass1.m_MachineData[5].ToString();
            textBoxTankRemainWarning.Text = GlobalClass1.m_MachineData[6].ToString();
            textBoxLoadCellInit.Text = GlobalClass1.m_MachineData[7].ToString();
            textBoxLoadCellEmpty.Text = GlobalClass1.m_MachineData[8].ToString();
            textBoxLoadCellFull.Text = GlobalClass1.m_MachineData[9].ToString();
            // Recomputes the gram boxes once slots 5 and 7 to 9 are on screen.
            loadCellAdToGramConv();

            textBoxTempParamMax.Text = GlobalClass1.m_MachineData[11].ToString();
            textBoxMacParamMax.Text = GlobalClass1.m_MachineData[12].ToString();
            textBoxServoParamMax.Text = GlobalClass1.m_MachineData[13].ToString();
            // Login level 0 sees the three maxima greyed out and cannot edit them.
            if (GlobalClass1.m_LoginLevel == 0)
            {
                labelTempParamMax.Enabled = false;
                textBoxTempParamMax.Enabled = false;
                labelMacParamMax.Enabled = false;
                textBoxMacParamMax.Enabled = false;
                labelServoParamMax.Enabled = false;
                textBoxServoParamMax.Enabled = false;
            }
            else
            {
                labelTempParamMax.Enabled = true;
                textBoxTempParamMax.Enabled = true;
                labelMacParamMax.Enabled = true;
                textBoxMacParamMax.Enabled = true;
                labelServoParamMax.Enabled = true;
                textBoxServoParamMax.Enabled = true;
            }

            // Waste-liquid reading starts off. The stored current and full values are also copied
            // as text into m_MdlData.WasteLiquidCurrent and WasteLiquidSet; timer3 later parses
            // WasteLiquidCurrent back into slot 17.
            GlobalClass1.m_ParamFromWasteLiquidRead = false;
            textBoxWasteLiquidRead.Text = GlobalClass1.m_MachineData[17].ToString();
            GlobalClass1.m_MdlData.WasteLiquidCurrent = GlobalClass1.m_MachineData[17].ToString();
            textBoxWasteLiquidFull.Text = GlobalClass1.m_MachineData[18].ToString();
            GlobalClass1.m_MdlData.WasteLiquidSet = GlobalClass1.m_MachineData[18].ToString();
            textBoxWasteLiquidWarning.Text = GlobalClass1.m_MachineData[19].ToString();
            // Gram equivalents for the waste values, using the tank coefficient in slot 5.
            loadCellAdToGramConvWasteLiquid();

            // Checking the box here runs checkBoxPurgeTimeAppUse_CheckedChanged, but only when it
            // changes from the designer's unchecked default. That handler also sets
            // m_PurgeTimeSet.
            if ((int)GlobalClass1.m_MachineData[20] == 0)
            {
                checkBoxPurgeTimeAppUse.Checked = false;
            }
            else
            {
                checkBoxPurgeTimeAppUse.Checked = true;
            }
            textBoxPurgeTime.Text = GlobalClass1.m_MachineData[21].ToString();

            // Sets the time box state directly as well, which covers the unchecked case where no
            // event fires.
            if (checkBoxPurgeTimeAppUse.Checked == false)
            {
                textBoxPurgeTime.Enabled = false;
            }
            else
            {
                textBoxPurgeTime.Enabled = true;
            }
        }

        /// <summary>
        /// Login level 0 gets only the settings tab, with no form-wide read, write, save or
        /// progress display. Other levels get the three parameter tabs inserted at positions 0 to 2
        /// and all those controls shown.
        /// </summary>
        private void fwParamDispVisible()
        {
            if (GlobalClass1.m_LoginLevel == 0)
            {
                // Removing the pages also removes their grids and buttons from view, which is how
                // level 0 is kept away from bulk parameter operations.
                tabControlParam.TabPages.Remove(tabPageTemp);
                tabControlParam.TabPages.Remove(tabPageCoatMac);
                tabControlParam.TabPages.Remove(tabPageServo);
                buttonAllParamRead.Visible = false;
                buttonAllParamWrite.Visible = false;
                buttonSave.Visible = false;
                progressBarRW.Visible = false;
                labelprogressBarStatus.Visible = false;
            }
            else
            {
                // Index order matters: buttonVisible treats any tab index below 3 as a parameter
                // tab.
                tabControlParam.TabPages.Insert(0, tabPageTemp);
                tabControlParam.TabPages.Insert(1, tabPageCoatMac);
                tabControlParam.TabPages.Insert(2, tabPageServo);
                buttonAllParamRead.Visible = true;
                buttonAllParamWrite.Visible = true;
                buttonSave.Visible = true;
                progressBarRW.Visible = true;
                labelprogressBarStatus.Visible = true;
            }
        }

        /// <summary>
        /// Only for login levels other than 0: the form-wide read and write buttons are shown on
        /// the three parameter tabs and hidden on the settings tab.
        /// </summary>
        private void buttonVisible()
        {
            if (GlobalClass1.m_LoginLevel != 0)
            {
                // Moving to a parameter tab also clears m_ParamFromRemainRead, so the load-cell
                // current-value buttons require a new Read Start afterwards.
                if (tabControlParam.SelectedIndex < 3)
                {
                    buttonAllParamRead.Visible = true;
                    buttonAllParamWrite.Visible = true;
                    GlobalClass1.m_ParamFromRemainRead = false;
                }
                else
                {
                    buttonAllParamRead.Visible = false;
                    buttonAllParamWrite.Visible = false;
                    // On the settings tab the shared sequence number is reset to 0.
                    GlobalClass1.m_ParamFromSeqNo = 0;
                }
            }
        }

        /// <summary>
        /// Re-applies the visibility rule each time the user switches tabs.
        /// </summary>
        private void tabControlParam_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonVisible();
        }

        /// <summary>
        /// Converts the stored load-cell readings to grams relative to the no-load point: grams =
        /// reading × coefficient − no-load × coefficient. Example with coefficient 0.5, no-load
        /// 1000, empty 1200 and full 5000: no-load shows 0, empty shows 600 − 500 = 100, and full
        /// shows 2500 − 500 = 2000.
        /// </summary>
        private void loadCellAdToGramConv()
        {
            double initialGram;
            double value;

            // Gram value of the no-load reading, subtracted from the other two so that the no-load
            // point is zero.
            initialGram = GlobalClass1.m_MachineData[7] * GlobalClass1.m_MachineData[5];
            // The no-load point is zero on this scale by definition, so "0" is written without
            // computing it.
            textBoxLoadCellInitGram.Text = "0";

            value = GlobalClass1.m_MachineData[8] * GlobalClass1.m_MachineData[5] - initialGram;
            // "#.###" keeps at most three decimals and drops the leading zero: 0.25 shows ".25",
            // and exactly 0 shows an empty box. A reading below the no-load point gives a negative
            // number.
            textBoxLoadCellEmptyGram.Text = value.ToString("#.###");

            value = GlobalClass1.m_MachineData[9] * GlobalClass1.m_MachineData[5] - initialGram;
            // Full-tank grams use the same offset, e.g. 2000 in the example above.
            textBoxLoadCellFullGram.Text = value.ToString("#.###");
        }

        /// <summary>
        /// Waste-liquid grams use the tank coefficient in slot 5 with no no-load offset: grams =
        /// reading × coefficient.
        /// </summary>
        private void loadCellAdToGramConvWasteLiquid()
        {
            double value;

            // Current waste reading in slot 17, e.g. 400 × 0.5 = 200.
            value = GlobalClass1.m_MachineData[17] * GlobalClass1.m_MachineData[5];
            // Zero or below is written as "0", because "#.###" would print nothing for zero.
            if (value <= 0)
            {
                textBoxWasteLiquidCureentGram.Text = "0";
            }
            else
            {
                textBoxWasteLiquidCureentGram.Text = value.ToString("#.###");
            }

            // The full waste value is not clamped, so a zero product leaves its box empty.
            value = GlobalClass1.m_MachineData[18] * GlobalClass1.m_MachineData[5];
            textBoxWasteLiquidFullGram.Text = value.ToString("#.###");
        }

        /// <summary>
        /// Each switch on the settings page writes 1 or 0 into its m_MachineData slot at once;
        /// there is no separate apply step. This one uses slot 10.
        /// </summary>
        private void checkBoxStatusEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxStatusEnabled.Checked == true)
            {
                GlobalClass1.m_MachineData[10] = 1;
            }
            else
            {
                GlobalClass1.m_MachineData[10] = 0;
            }
        }

        /// <summary>
        /// Tank temperature switch, stored in slot 1.
        /// </summary>
        private void checkBoxTankTempEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTankTempEnabled.Checked == true)
            {
                GlobalClass1.m_MachineData[1] = 1;
            }
            else
            {
                GlobalClass1.m_MachineData[1] = 0;
            }
        }

        /// <summary>
        /// Head temperature switch, stored in slot 2.
        /// </summary>
        private void checkBoxHeadTempEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxHeadTempEnabled.Checked == true)
            {
                GlobalClass1.m_MachineData[2] = 1;
            }
            else
            {
                GlobalClass1.m_MachineData[2] = 0;
            }
        }

        /// <summary>
        /// Remain switch, stored in slot 3.
        /// </summary>
        private void checkBoxRemainEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxRemainEnabled.Checked == true)
            {
                GlobalClass1.m_MachineData[3] = 1;
            }
            else
            {
                GlobalClass1.m_MachineData[3] = 0;
            }
        }

        /// <summary>
        /// Air pressure switch, stored in slot 4.
        /// </summary>
        private void checkBoxAirPressEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAirPressEnabled.Checked == true)
            {
                GlobalClass1.m_MachineData[4] = 1;
            }
            else
            {
                GlobalClass1.m_MachineData[4] = 0;
            }
        }

        /// <summary>
        /// Waste-liquid switch, stored in slot 16.
        /// </summary>
        private void checkBoxWasteLiquidEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxWasteLiquidEnabled.Checked == true)
            {
                GlobalClass1.m_MachineData[16] = 1;
            }
            else
            {
                GlobalClass1.m_MachineData[16] = 0;
            }
        }

        /// <summary>
        /// Lets only digits, '.' and backspace (0x08) through; e.Handled drops any other typed
        /// character. This filters keystrokes only, so the Leave handler still has to parse the
        /// whole text: "1.2.3" gets through here but fails TryParse.
        /// </summary>
        private void textBoxLoadCellCoefficient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar) )
            {
                if (e.KeyChar != '.' && e.KeyChar != 0x08 ) 
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Asks for confirmation with Msg[9] every time focus leaves the box, whether or not the
        /// text changed.
        /// </summary>
        private void textBoxLoadCellCoefficient_Leave(object sender, EventArgs e)
        {
            message = language.Msg[9];
            caption = language.Msg[91];
            // OK with changed, parsable text stores it in slot 5 and recomputes the gram boxes. OK
            // with unparsable text shows Msg[2] and restores the text. Cancel always restores the
            // stored value.
            if (MessageBox.Show(message,caption,MessageBoxButtons.OKCancel,MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // OK on an unchanged box does nothing further.
                if (textBoxLoadCellCoefficient.Modified)
                {
                    double result = 0;

                    if (double.TryParse(textBoxLoadCellCoefficient.Text, out result))
                    {
                        GlobalClass1.m_MachineData[5] = double.Parse(textBoxLoadCellCoefficient.Text);
                        // Writing the stored number back normalizes the text; for example, "0.50"
                        // becomes "0.5".
                        textBoxLoadCellCoefficient.Text = GlobalClass1.m_MachineData[5].ToString();
                        loadCellAdToGramConv();
                    }
                    else
                    {
                        message = language.Msg[2];
                        caption = language.Msg[91];
                        MessageBox.Show(message, caption);
                        textBoxLoadCellCoefficient.Text = GlobalClass1.m_MachineData[5].ToString();
                    }
                }
            }
            else
            {
                // Cancel discards whatever was typed and shows slot 5 again.
                textBoxLoadCellCoefficient.Text = GlobalClass1.m_MachineData[5].ToString();
            }
        }

        /// <summary>
        /// Digits, '.' and backspace only, so a minus sign cannot be typed into the warning
        /// percent.
        /// </summary>
        private void textBoxTankRemainWarning_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar))
            {
                if (e.KeyChar != '.' && e.KeyChar != 0x08)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the tank warning percent in slot 6 when the text changed and parses. Values above
        /// 100, such as 100.5, or unparsable text show Msg[2] and restore the old value.
        /// </summary>
        private void textBoxTankRemainWarning_Leave(object sender, EventArgs e)
        {
            if (textBoxTankRemainWarning.Modified)
            {
                double result = 0;

                if (double.TryParse(textBoxTankRemainWarning.Text, out result))
                {
                    // The upper limit is inclusive, so exactly 100 is accepted.
                    if (result <= 100)
                    {
                        GlobalClass1.m_MachineData[6] = double.Parse(textBoxTankRemainWarning.Text);
                        textBoxTankRemainWarning.Text = GlobalClass1.m_MachineData[6].ToString();
                    }
                    else
                    {
                        message = language.Msg[2];
                        caption = language.Msg[91];
                        MessageBox.Show(message, caption);
                        textBoxTankRemainWarning.Text = GlobalClass1.m_MachineData[6].ToString();
                    }
                }
                else
                {
                    message = language.Msg[2];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    textBoxTankRemainWarning.Text = GlobalClass1.m_MachineData[6].ToString();
                }
            }
        }

        /// <summary>
        /// Digits and backspace only, so only whole numbers can be typed as the no-load reading.
        /// </summary>
        private void textBoxLoadCellInit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar))
            {
                if (e.KeyChar != 0x08)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// A changed, parsable no-load reading goes into slot 7; otherwise Msg[2] is shown and the
        /// old value returns.
        /// </summary>
        private void textBoxLoadCellInit_Leave(object sender, EventArgs e)
        {
            if (textBoxLoadCellInit.Modified)
            {
                double result = 0;

                if (double.TryParse(textBoxLoadCellInit.Text, out result))
                {
                    GlobalClass1.m_MachineData[7] = double.Parse(textBoxLoadCellInit.Text);
                    textBoxLoadCellInit.Text = GlobalClass1.m_MachineData[7].ToString();
                    // Changing the no-load point shifts every gram value, so all three gram boxes
                    // are recomputed.
                    loadCellAdToGramConv();
                }
                else
                {
                    message = language.Msg[2];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    textBoxLoadCellInit.Text = GlobalClass1.m_MachineData[7].ToString();
                }
            }
        }

        /// <summary>
        /// Whole numbers only for the empty reading.
        /// </summary>
        private void textBoxLoadCellEmpty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar))
            {
                if (e.KeyChar != 0x08)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the empty reading in slot 8 and recomputes grams, or restores the old value with
        /// Msg[2].
        /// </summary>
        private void textBoxLoadCellEmpty_Leave(object sender, EventArgs e)
        {
            if (textBoxLoadCellEmpty.Modified)
            {
                double result = 0;

                if (double.TryParse(textBoxLoadCellEmpty.Text, out result))
                {
                    GlobalClass1.m_MachineData[8] = double.Parse(textBoxLoadCellEmpty.Text);
                    textBoxLoadCellEmpty.Text = GlobalClass1.m_MachineData[8].ToString();
                    loadCellAdToGramConv();
                }
                else
                {
                    message = language.Msg[2];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    textBoxLoadCellEmpty.Text = GlobalClass1.m_MachineData[8].ToString();
                }
            }
        }

        /// <summary>
        /// Whole numbers only for the full reading.
        /// </summary>
        private void textBoxLoadCellFull_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar))
            {
                if (e.KeyChar != 0x08)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the full reading in slot 9 and recomputes grams, or restores the old value with
        /// Msg[2].
        /// </summary>
        private void textBoxLoadCellFull_Leave(object sender, EventArgs e)
        {
            if (textBoxLoadCellFull.Modified)
            {
                double result = 0;

                if (double.TryParse(textBoxLoadCellFull.Text, out result))
                {
                    GlobalClass1.m_MachineData[9] = double.Parse(textBoxLoadCellFull.Text);
                    textBoxLoadCellFull.Text = GlobalClass1.m_MachineData[9].ToString();
                    loadCellAdToGramConv();
                }
                else
                {
                    message = language.Msg[2];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    textBoxLoadCellFull.Text = GlobalClass1.m_MachineData[9].ToString();
                }
            }
        }

        /// <summary>
        /// Starts the live load-cell display when connected (Msg[4] otherwise).
        /// </summary>
        private void buttonLoadCellRdStart_Click(object sender, EventArgs e)
        {
            if (!GlobalClass1.m_Connected)
            {
                message = language.Msg[4];
                caption = language.Msg[91];
                MessageBox.Show(message, caption);
                return;
            }

            // Sets m_ParamFromRemainRead, which the current-value buttons require. timer1 (500 ms)
            // then copies m_MdlData.TankRemainCurrent into the read box.
            GlobalClass1.m_ParamFromRemainRead = true;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Stops the live display; the read box keeps its last value, but the current-value buttons
        /// refuse again.
        /// </summary>
        private void buttonLoadCellRdStop_Click(object sender, EventArgs e)
        {
            GlobalClass1.m_ParamFromRemainRead = false;
            timer1.Enabled = false;
        }

        /// <summary>
        /// Captures the live reading as the no-load point in slot 7. Requires a connection (Msg[4])
        /// and an active reading (Msg[11]).
        /// </summary>
        private void buttonLoadCellInit_Click(object sender, EventArgs e)
        {
            if (!GlobalClass1.m_Connected)
            {
                message = language.Msg[4];
                caption = language.Msg[91];
                MessageBox.Show(message, caption);
                return;
            }

            // Refused unless Read Start has set the reading flag.
            if (!GlobalClass1.m_ParamFromRemainRead)
            {
                message = language.Msg[11];
                caption = language.Msg[91];
                MessageBox.Show(message, caption);
                return;
            }
            double result = 0;
            // If the read box still shows "---" or other non-numeric text, TryParse fails and
            // nothing changes, with no message.
            if (double.TryParse(textBoxLoadCellRead.Text, out result))
            {
                GlobalClass1.m_MachineData[7] = double.Parse(textBoxLoadCellRead.Text);
                textBoxLoadCellInit.Text = GlobalClass1.m_MachineData[7].ToString();
                loadCellAdToGramConv();
            }
        }

        /// <summary>
        /// Same as the no-load capture, but stores the live reading as the empty-tank value in slot
        /// 8.
        /// </summary>
        private void buttonLoadCellEmpty_Click(object sender, EventArgs e)
        {
            if (!GlobalClass1.m_Connected)
            {
                message = language.Msg[4];
                caption = language.Msg[91];
                MessageBox.Show(message, caption);
                return;
            }

            if (!GlobalClass1.m_ParamFromRemainRead)
            {
                message = language.Msg[11];
                caption = language.Msg[91];
                MessageBox.Show(message, caption);
                return;
            }
            double result = 0;
            if (double.TryParse(textBoxLoadCellRead.Text, out result))
            {
                GlobalClass1.m_MachineData[8] = double.Parse(textBoxLoadCellRead.Text);
                textBoxLoadCellEmpty.Text = GlobalClass1.m_MachineData[8].ToString();
                loadCellAdToGramConv();
            }
        }

        /// <summary>
        /// Same capture for the full-tank value in slot 9.
        /// </summary>
        private void buttonLoadCellFull_Click(object sender, EventArgs e)
        {
            if (!GlobalClass1.m_Connected)
            {
                message = language.Msg[4];
                caption = language.Msg[91];
                MessageBox.Show(message, caption);
                return;
            }

            if (!GlobalClass1.m_ParamFromRemainRead)
            {
                message = language.Msg[11];
                caption = language.Msg[91];
                MessageBox.Show(message, caption);
                return;
            }
            double result = 0;
            if (double.TryParse(textBoxLoadCellRead.Text, out result))
            {
                GlobalClass1.m_MachineData[9] = double.Parse(textBoxLoadCellRead.Text);
                textBoxLoadCellFull.Text = GlobalClass1.m_MachineData[9].ToString();
                loadCellAdToGramConv();
            }
        }

        /// <summary>
        /// Whole numbers only for the temperature parameter maximum.
        /// </summary>
        private void textBoxTempParamMax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar))
            {
                if (e.KeyChar != 0x08)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// A changed whole number goes into slot 11 and, as text, into m_ParamTempMax for the
        /// selected machine type. Empty or unparsable text shows Msg[2] and restores the old value.
        /// </summary>
        private void textBoxTempParamMax_Leave(object sender, EventArgs e)
        {
            if (textBoxTempParamMax.Modified)
            {
                int result = 0;

                if (int.TryParse(textBoxTempParamMax.Text, out result))
                {
                    GlobalClass1.m_MachineData[11] = int.Parse(textBoxTempParamMax.Text);
                    // Slot 11 also sets the progress-bar length of whole-table temperature reads
                    // and writes.
                    GlobalClass1.m_ParamTempMax[GlobalClass1.m_SelectMachineType] = GlobalClass1.m_MachineData[11].ToString();
                    textBoxTempParamMax.Text = GlobalClass1.m_MachineData[11].ToString();
                }
                else
                {
                    message = language.Msg[2];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    textBoxTempParamMax.Text = GlobalClass1.m_MachineData[11].ToString();
                }
            }
        }

        /// <summary>
        /// Whole numbers only for the coating-machine maximum.
        /// </summary>
        private void textBoxMacParamMax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar))
            {
                if (e.KeyChar != 0x08)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the coating-machine maximum in slot 12 and in m_ParamMachineMax for the selected
        /// machine type, or restores it with Msg[2].
        /// </summary>
        private void textBoxMacParamMax_Leave(object sender, EventArgs e)
        {
            if (textBoxMacParamMax.Modified)
            {
                int result = 0;

                if (int.TryParse(textBoxMacParamMax.Text, out result))
                {
                    GlobalClass1.m_MachineData[12] = int.Parse(textBoxMacParamMax.Text);
                    GlobalClass1.m_ParamMachineMax[GlobalClass1.m_SelectMachineType] = GlobalClass1.m_MachineData[12].ToString();
                    textBoxMacParamMax.Text = GlobalClass1.m_MachineData[12].ToString();
                }
                else
                {
                    message = language.Msg[2];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    textBoxMacParamMax.Text = GlobalClass1.m_MachineData[12].ToString();
                }
            }
        }

        /// <summary>
        /// Whole numbers only for the servo maximum.
        /// </summary>
        private void textBoxServoParamMax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar))
            {
                if (e.KeyChar != 0x08)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the servo maximum in slot 13 and in m_ParamServoMax for the selected machine
        /// type, or restores it with Msg[2].
        /// </summary>
        private void textBoxServoParamMax_Leave(object sender, EventArgs e)
        {
            if (textBoxServoParamMax.Modified)
            {
                int result = 0;

                if (int.TryParse(textBoxServoParamMax.Text, out result))
                {
                    GlobalClass1.m_MachineData[13] = int.Parse(textBoxServoParamMax.Text);
                    GlobalClass1.m_ParamServoMax[GlobalClass1.m_SelectMachineType] = GlobalClass1.m_MachineData[13].ToString();
                    textBoxServoParamMax.Text = GlobalClass1.m_MachineData[13].ToString();
                }
                else
                {
                    message = language.Msg[2];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    textBoxServoParamMax.Text = GlobalClass1.m_MachineData[13].ToString();
                }
            }
        }

        /// <summary>
        /// Starts live waste-liquid reading when connected (Msg[4] otherwise).
        /// </summary>
        private void buttonWasteLiquidRdStart_Click(object sender, EventArgs e)
        {
            if (!GlobalClass1.m_Connected)
            {
                message = language.Msg[4];
                caption = language.Msg[91];
                MessageBox.Show(message, caption);
                return;
            }

            // Stops any load-cell reading first, clearing its flag and timer1, then sets the waste
            // flag and starts timer3 (200 ms). This form has no stop button for it; timer3 stops
            // itself once the flag is cleared.
            GlobalClass1.m_ParamFromRemainRead = false;
            timer1.Enabled = false;
            GlobalClass1.m_ParamFromWasteLiquidRead = true;
            timer3.Enabled = true;
        }

        /// <summary>
        /// Whole numbers only for the waste-full value.
        /// </summary>
        private void textBoxWasteLiquidFull_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar))
            {
                if (e.KeyChar != 0x08)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Stores a changed, parsable waste-full value in slot 18 and recomputes its grams, or
        /// restores it with Msg[2].
        /// </summary>
        private void textBoxWasteLiquidFull_Leave(object sender, EventArgs e)
        {
            if (textBoxWasteLiquidFull.Modified)
            {
                double result = 0;

                if (double.TryParse(textBoxWasteLiquidFull.Text, out result))
                {
                    GlobalClass1.m_MachineData[18] = double.Parse(textBoxWasteLiquidFull.Text);
                    textBoxWasteLiquidFull.Text = GlobalClass1.m_MachineData[18].ToString();
                    loadCellAdToGramConvWasteLiquid();
                }
                else
                {
                    message = language.Msg[2];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    textBoxWasteLiquidFull.Text = GlobalClass1.m_MachineData[18].ToString();
                }
            }
        }

        /// <summary>
        /// Digits, '.' and backspace only for the waste warning percent.
        /// </summary>
        private void textBoxWasteLiquidWarning_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar))
            {
                if (e.KeyChar != '.' && e.KeyChar != 0x08)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the waste warning percent in slot 19, limited to 100 inclusive. Larger or
        /// unparsable values show Msg[2] and restore the old value.
        /// </summary>
        private void textBoxWasteLiquidWarning_Leave(object sender, EventArgs e)
        {
            if (textBoxWasteLiquidWarning.Modified)
            {
                double result = 0;

                if (double.TryParse(textBoxWasteLiquidWarning.Text, out result))
                {
                    // Same inclusive 100 limit as the tank warning.
                    if (result <= 100)
                    {
                        GlobalClass1.m_MachineData[19] = double.Parse(textBoxWasteLiquidWarning.Text);
                        textBoxWasteLiquidWarning.Text = GlobalClass1.m_MachineData[19].ToString();
                        loadCellAdToGramConvWasteLiquid();
                    }
                    else
                    {
                        message = language.Msg[2];
                        caption = language.Msg[91];
                        MessageBox.Show(message, caption);
                        textBoxWasteLiquidWarning.Text = GlobalClass1.m_MachineData[19].ToString();
                    }
                }
                else
                {
                    message = language.Msg[2];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    textBoxWasteLiquidWarning.Text = GlobalClass1.m_MachineData[19].ToString();
                }
            }
        }

        /// <summary>
        /// Keeps slot 20, the time box's enabled state and m_PurgeTimeSet in step: checked gives 1,
        /// an editable box and true; unchecked gives 0, a greyed box and false.
        /// </summary>
        private void checkBoxPurgeTimeAppUse_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxPurgeTimeAppUse.Checked == true)
            {
                GlobalClass1.m_MachineData[20] = 1;
                textBoxPurgeTime.Enabled = true;
                // This shared flag is the only purge setting this form changes outside
                // m_MachineData.
                GlobalClass1.m_PurgeTimeSet = true;
            }
            else
            {
                GlobalClass1.m_MachineData[20] = 0;
                textBoxPurgeTime.Enabled = false;
                GlobalClass1.m_PurgeTimeSet = false;
            }
        }

        /// <summary>
        /// Whole numbers only, so purge time is set in whole seconds.
        /// </summary>
        private void textBoxPurgeTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar))
            {
                if (e.KeyChar != 0x08)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the purge time in slot 21 when it changed and parses. Values above 20 or
        /// unparsable text show Msg[2] and restore the old value.
        /// </summary>
        private void textBoxPurgeTime_Leave(object sender, EventArgs e)
        {
            if (textBoxPurgeTime.Modified)
            {
                double result = 0;

                if (double.TryParse(textBoxPurgeTime.Text, out result))
                {
                    // 20 itself is accepted; 21 is refused.
                    if (result <= 20.0)
                    {
                        GlobalClass1.m_MachineData[21] = double.Parse(textBoxPurgeTime.Text);
                        textBoxPurgeTime.Text = GlobalClass1.m_MachineData[21].ToString();
                    }
                    else
                    {
                        message = language.Msg[2];
                        caption = language.Msg[91];
                        MessageBox.Show(message, caption);
                        textBoxPurgeTime.Text = GlobalClass1.m_MachineData[21].ToString();
                    }
                }
                else
                {
                    message = language.Msg[2];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                    textBoxPurgeTime.Text = GlobalClass1.m_MachineData[21].ToString();
                }
            }
        }

        /// <summary>
        /// Copies the shared load-cell text unchanged. Whatever m_MdlData.TankRemainCurrent holds
        /// appears in the box, and it is parsed only when a current-value button is clicked.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            textBoxLoadCellRead.Text = GlobalClass1.m_MdlData.TankRemainCurrent;
        }

        /// <summary>
        /// Polls the queued read or write. The designer leaves its Interval at the default of 100
        /// ms.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Takes the shared progress count as the bar value.
            progressBarRW.Value = GlobalClass1.m_ParamFromRdWrNum;
            double x = progressBarRW.Value;
            double len;
            double max = progressBarRW.Maximum;
            // Percentage of steps done, e.g. 15 of 60 gives 15 / 60 × 100 = 25.
            len = x / max * 100;
            // "#" rounds to a whole number and prints nothing for 0, so the label reads just "%"
            // before the first step is counted.
            labelprogressBarStatus.Text = len.ToString("#") + "%";
            // Forces the label to repaint now rather than waiting for the next paint message.
            labelprogressBarStatus.Update();
            // End is tested before error, so if both are set the completion path wins. In either
            // case timer2 is turned off before handling.
            if (GlobalClass1.m_ParamFromRdWrEnd)
            {
                timer2.Enabled = false;
                // Bulk operations refresh all grids; single-row operations refresh one row of the
                // grid chosen by singleParam.
                if (singleParam == 0)
                {
                    parameterDispUpDate();
                }
                else
                {
                    parameterDispUpDateSingle();
                }
            }
            else if (GlobalClass1.m_ParamFromRdWrError)
            {
                timer2.Enabled = false;
                parameterRdWrError();
            }
        }

        /// <summary>
        /// Shows and stores the live waste reading, then stops when the read flag has been cleared.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            textBoxWasteLiquidRead.Text = GlobalClass1.m_MdlData.WasteLiquidCurrent;
            // Parses the shared text into slot 17 on every tick, so the gram box follows the live
            // value.
            GlobalClass1.m_MachineData[17] = double.Parse(GlobalClass1.m_MdlData.WasteLiquidCurrent);
            loadCellAdToGramConvWasteLiquid();
            // The tick that finds the flag cleared still updates once before stopping.
            if (!GlobalClass1.m_ParamFromWasteLiquidRead)
            {
                timer3.Enabled = false;
            }
        }

        /// <summary>
        /// Prepares the bar for an operation of max steps and zeroes the shared counter that timer2
        /// reads. The label shows "---" until the first tick.
        /// </summary>
        private void progressBarInit(int max)
        {
            labelprogressBarStatus.Text = "---";
            // The value is cleared before the limits change.
            progressBarRW.Value = 0;
            progressBarRW.Minimum = 0;
            progressBarRW.Maximum = max;
            // Must be reset here, or timer2 would show the previous operation's count against the
            // new maximum.
            GlobalClass1.m_ParamFromRdWrNum = 0;
        }

        /// <summary>
        /// Refresh after a whole-table read or write, called from timer2 when the end flag is seen.
        /// </summary>
        private void parameterDispUpDate()
        {
            // Clears end and error first, so the next operation starts from clean flags.
            GlobalClass1.m_ParamFromRdWrEnd = false;
            GlobalClass1.m_ParamFromRdWrError = false;
            for (int cell = 0; cell < define.languageParamMax; cell++)
            {
                // All three grids are refreshed whichever table the operation covered. After a
                // write, columns 2 and 3 are both reloaded from the shared arrays. After a read,
                // only column 3 is reloaded, so values typed into column 2 stay on screen.
                if (!readParam)
                {
                    dataGridViewTemp[2, cell].Value = GlobalClass1.m_ParamTempData[cell];          
                    dataGridViewTemp[3, cell].Value = GlobalClass1.m_ParamTempReadData[cell]; 
                    dataGridViewMac[2, cell].Value = GlobalClass1.m_ParamMachineData[cell];
                    dataGridViewMac[3, cell].Value = GlobalClass1.m_ParamMachineReadData[cell];
                    dataGridViewServo[2, cell].Value = GlobalClass1.m_ParamServoData[cell];
                    dataGridViewServo[3, cell].Value = GlobalClass1.m_ParamServoReadData[cell];
                }
                else
                {
                    // Read path: only the MACHINE Value column changes.
                    dataGridViewTemp[3, cell].Value = GlobalClass1.m_ParamTempReadData[cell];
                    dataGridViewMac[3, cell].Value = GlobalClass1.m_ParamMachineReadData[cell];
                    dataGridViewServo[3, cell].Value = GlobalClass1.m_ParamServoReadData[cell];
                }
            }
            // Ends the wait cursor set when the operation was confirmed.
            Cursor.Current = Cursors.Default;
            GlobalClass1.m_ParamSingleCellNo = 0;
            // Back to the idle 100-step bar.
            progressBarInit(100);
        }

        /// <summary>
        /// Refresh of the single row named by m_ParamSingleCellNo in the grid chosen by
        /// singleParam, called from timer2 when the end flag is seen.
        /// </summary>
        private void parameterDispUpDateSingle()
        {
            // Row number is read before it is reset to 0 below.
            int cell = GlobalClass1.m_ParamSingleCellNo;
            GlobalClass1.m_ParamFromRdWrEnd = false;
            GlobalClass1.m_ParamFromRdWrError = false;
            // 1 is temperature, 2 coating machine, 3 servo. After a write, both columns 2 and 3 of
            // the row are reloaded; after a read, only column 3.
            if (singleParam == 1)
            {
                if (!readParam)
                {
                    dataGridViewTemp[2, cell].Value = GlobalClass1.m_ParamTempData[cell];
                    dataGridViewTemp[3, cell].Value = GlobalClass1.m_ParamTempReadData[cell];
                }
                else
                {
                    dataGridViewTemp[3, cell].Value = GlobalClass1.m_ParamTempReadData[cell];
                }
            }
            else if (singleParam == 2)
            {
                if (!readParam)
                {
                    dataGridViewMac[2, cell].Value = GlobalClass1.m_ParamMachineData[cell];
                    dataGridViewMac[3, cell].Value = GlobalClass1.m_ParamMachineReadData[cell];
                }
                else
                {
                    dataGridViewMac[3, cell].Value = GlobalClass1.m_ParamMachineReadData[cell];
                }
            }
            else if (singleParam == 3)
            {
                if (!readParam)
                {
                    dataGridViewServo[2, cell].Value = GlobalClass1.m_ParamServoData[cell];
                    dataGridViewServo[3, cell].Value = GlobalClass1.m_ParamServoReadData[cell];
                }
                else
                {
                    dataGridViewServo[3, cell].Value = GlobalClass1.m_ParamServoReadData[cell];
                }
            }
            Cursor.Current = Cursors.Default;
            GlobalClass1.m_ParamSingleCellNo = 0;
            // Resets to 0 so a later whole-table operation is not refreshed as a single row.
            singleParam = 0;
            progressBarInit(100);
        }

        /// <summary>
        /// Called from timer2 when the error flag is set without the end flag. It restores the
        /// cursor, clears the shared flags and row number, resets the bar, and shows Msg[12]. The
        /// grids are left unchanged.
        /// </summary>
        private void parameterRdWrError()
        {
            Cursor.Current = Cursors.Default;
            GlobalClass1.m_ParamFromRdWrEnd = false;
            GlobalClass1.m_ParamFromRdWrError = false;
            GlobalClass1.m_ParamSingleCellNo = 0;
            progressBarInit(100);
            // Error notice with the Msg[91] caption.
            message = language.Msg[12];
            caption = language.Msg[91];
            MessageBox.Show(message, caption);
        }
        
        /// <summary>
        /// Whole-table temperature read after confirmation with Msg[13].
        /// </summary>
        private void buttonTempAllRead_Click(object sender, EventArgs e)
        {
            message = language.Msg[13];
            caption = language.Msg[90];
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                GlobalClass1.m_ParamFromRdWrEnd = false;
                GlobalClass1.m_ParamFromRdWrError = false;
                // Sequence 1 selects the whole-table temperature read.
                GlobalClass1.m_ParamFromSeqNo = 1;
                // The bar length is the configured temperature maximum in slot 11, e.g. 40 steps
                // for 40 parameters. int.Parse runs on the slot's text form.
                progressBarInit(int.Parse(GlobalClass1.m_MachineData[11].ToString()));
                readParam = true;
                singleParam = 0;
                timer2.Enabled = true;

                // Marks the table changed and unsaved, which also enables its save.
                changedTempParam = true;
                savedTempParam = false;
            }
        }

        /// <summary>
        /// Coating-machine whole read: sequence 2, confirmation Msg[14], and a bar length taken
        /// from slot 12.
        /// </summary>
        private void buttonCoatMacAllRead_Click(object sender, EventArgs e)
        {
            message = language.Msg[14];
            caption = language.Msg[90];
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                GlobalClass1.m_ParamFromRdWrEnd = false;
                GlobalClass1.m_ParamFromRdWrError = false;
                GlobalClass1.m_ParamFromSeqNo = 2;
                progressBarInit(int.Parse(GlobalClass1.m_MachineData[12].ToString()));
                readParam = true;
                singleParam = 0;
                timer2.Enabled = true;

                changedMacParam = true;
                savedMacParam = false;
            }
        }

        /// <summary>
        /// Servo whole read: sequence 3, confirmation Msg[15], and a bar length taken from slot 13.
        /// </summary>
        private void buttonServoAllRead_Click(object sender, EventArgs e)
        {
            message = language.Msg[15];
            caption = language.Msg[90];
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                GlobalClass1.m_ParamFromRdWrEnd = false;
                GlobalClass1.m_ParamFromRdWrError = false;
                GlobalClass1.m_ParamFromSeqNo = 3;
                progressBarInit(int.Parse(GlobalClass1.m_MachineData[13].ToString()));
                readParam = true;
                singleParam = 0;
                timer2.Enabled = true;

                changedServoParam = true;
                savedServoParam = false;
            }
        }

        /// <summary>
        /// Reads all three tables with sequence 4 after confirmation with Msg[16], and marks all
        /// three changed and unsaved.
        /// </summary>
        private void buttonAllParamRead_Click(object sender, EventArgs e)
        {
            message = language.Msg[16];
            caption = language.Msg[90];
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                int maxValue = 0;
                Cursor.Current = Cursors.WaitCursor;

                GlobalClass1.m_ParamFromRdWrEnd = false;
                GlobalClass1.m_ParamFromRdWrError = false;
                GlobalClass1.m_ParamFromSeqNo = 4;
                // Bar length is the sum of the three maxima, e.g. 40 + 60 + 20 = 120 steps.
                maxValue = int.Parse(GlobalClass1.m_MachineData[11].ToString());
                maxValue += int.Parse(GlobalClass1.m_MachineData[12].ToString());
                maxValue += int.Parse(GlobalClass1.m_MachineData[13].ToString());
                progressBarInit(maxValue);
                readParam = true;
                singleParam = 0;
                timer2.Enabled = true;

                changedTempParam = true;
                changedMacParam = true;
                changedServoParam = true;
                savedTempParam = false;
                savedMacParam = false;
                savedServoParam = false;
            }
        }

        /// <summary>
        /// Whole-table temperature write after confirmation with Msg[17].
        /// </summary>
        private void buttonTempAllWrite_Click(object sender, EventArgs e)
        {
            message = language.Msg[17];
            caption = language.Msg[90];
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                // Copies column 2 of every row, up to define.languageParamMax, into the shared
                // write buffer before the sequence starts.
                for (int cell = 0; cell < define.languageParamMax; cell++)
                {
                    GlobalClass1.m_ParamTempWriteData[cell] = dataGridViewTemp[2, cell].Value.ToString();
                }

                GlobalClass1.m_ParamFromRdWrEnd = false;
                GlobalClass1.m_ParamFromRdWrError = false;
                // Sequence 11 selects the whole-table temperature write.
                GlobalClass1.m_ParamFromSeqNo = 11;
                // Twice the configured maximum: 40 parameters give an 80-step bar.
                progressBarInit(int.Parse(GlobalClass1.m_MachineData[11].ToString()) * 2);
                readParam = false;
                singleParam = 0;
                timer2.Enabled = true;

                changedTempParam = true;
                savedTempParam = false;
            }
        }

        /// <summary>
        /// Coating-machine whole write: copies column 2 into m_ParamMachineWriteData, then runs
        /// sequence 12 with a bar of twice slot 12.
        /// </summary>
        private void buttonCoatMacAllWrite_Click(object sender, EventArgs e)
        {
            message = language.Msg[18];
            caption = language.Msg[90];
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                for (int cell = 0; cell < define.languageParamMax; cell++)
                {
                    GlobalClass1.m_ParamMachineWriteData[cell] = dataGridViewMac[2, cell].Value.ToString();
                }

                GlobalClass1.m_ParamFromRdWrEnd = false;
                GlobalClass1.m_ParamFromRdWrError = false;
                GlobalClass1.m_ParamFromSeqNo = 12;
                progressBarInit(int.Parse(GlobalClass1.m_MachineData[12].ToString()) * 2);
                readParam = false;
                singleParam = 0;
                timer2.Enabled = true;

                changedMacParam = true;
                savedMacParam = false;
            }
        }

        /// <summary>
        /// Servo whole write: copies column 2 into m_ParamServoWriteData, then runs sequence 13
        /// with a bar of twice slot 13.
        /// </summary>
        private void buttonServoAllWrite_Click(object sender, EventArgs e)
        {
            message = language.Msg[19];
            caption = language.Msg[90];
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                for (int cell = 0; cell < define.languageParamMax; cell++)
                {
                    GlobalClass1.m_ParamServoWriteData[cell] = dataGridViewServo[2, cell].Value.ToString();
                }

                GlobalClass1.m_ParamFromRdWrEnd = false;
                GlobalClass1.m_ParamFromRdWrError = false;
                GlobalClass1.m_ParamFromSeqNo = 13;
                progressBarInit(int.Parse(GlobalClass1.m_MachineData[13].ToString()) * 2);
                readParam = false;
                singleParam = 0;
                timer2.Enabled = true;

                changedServoParam = true;
                savedServoParam = false;
            }
        }

        /// <summary>
        /// Writes all three tables with sequence 14 after confirmation with Msg[20], first copying
        /// each grid's column 2 into its write buffer.
        /// </summary>
        private void buttonAllParamWrite_Click(object sender, EventArgs e)
        {
            message = language.Msg[20];
            caption = language.Msg[90];
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                int maxValue = 0;
                Cursor.Current = Cursors.WaitCursor;

                // All three buffers are filled row by row in the same loop.
                for (int cell = 0; cell < define.languageParamMax; cell++)
                {
                    GlobalClass1.m_ParamTempWriteData[cell] = dataGridViewTemp[2, cell].Value.ToString();
                    GlobalClass1.m_ParamMachineWriteData[cell] = dataGridViewMac[2, cell].Value.ToString();
                    GlobalClass1.m_ParamServoWriteData[cell] = dataGridViewServo[2, cell].Value.ToString();
                }

                GlobalClass1.m_ParamFromRdWrEnd = false;
                GlobalClass1.m_ParamFromRdWrError = false;
                GlobalClass1.m_ParamFromSeqNo = 14;
                maxValue = int.Parse(GlobalClass1.m_MachineData[11].ToString());
                maxValue += int.Parse(GlobalClass1.m_MachineData[12].ToString());
                maxValue += int.Parse(GlobalClass1.m_MachineData[13].ToString());
                // Doubled sum of the maxima, e.g. (40 + 60 + 20) × 2 = 240 steps.
                maxValue *= 2;
                progressBarInit(maxValue);
                readParam = false;
                singleParam = 0;
                timer2.Enabled = true;

                changedTempParam = true;
                changedMacParam = true;
                changedServoParam = true;
                savedTempParam = false;
                savedMacParam = false;
                savedServoParam = false;
            }
        }

        /// <summary>
        /// Saves the temperature table after confirmation with Msg[21]. It is allowed only while
        /// changedTempParam is true, otherwise Msg[22] is shown.
        /// </summary>
        private void buttonTempAllSave_Click(object sender, EventArgs e)
        {
            message = language.Msg[21];
            caption = language.Msg[90];
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // A read or write of this table must have happened since the flags were last
                // cleared.
                if (changedTempParam)
                {
                    for (int cell = 0; cell < define.languageParamMax; cell++)
                    {
                        // Saves the machine values, not what was typed in the PC column. Each
                        // row's MACHINE Value is copied into m_ParamTempData, shown in column 2
                        // and kept in m_EachTypeParamTempData for the selected machine type.
                        GlobalClass1.m_ParamTempData[cell] = GlobalClass1.m_ParamTempReadData[cell];
                        dataGridViewTemp[2, cell].Value = GlobalClass1.m_ParamTempData[cell];
                        GlobalClass1.m_EachTypeParamTempData[GlobalClass1.m_SelectMachineType, cell] = GlobalClass1.m_ParamTempData[cell];
                    }
                    // The parameter file is written only after the shared arrays hold the new
                    // values.
                    GlobalClass1.ParameterFileWrite();
                    savedTempParam = true;
                }
                else
                {
                    message = language.Msg[22];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                }
            }
        }

        /// <summary>
        /// Coating-machine save: copies m_ParamMachineReadData into m_ParamMachineData, column 2
        /// and the per-type array, then writes the file. It needs changedMacParam; otherwise
        /// Msg[24] is shown.
        /// </summary>
        private void buttonCoatMacAllSave_Click(object sender, EventArgs e)
        {
            message = language.Msg[23];
            caption = language.Msg[90];
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if (changedMacParam)
                {
                    for (int cell = 0; cell < define.languageParamMax; cell++)
                    {
                        GlobalClass1.m_ParamMachineData[cell] = GlobalClass1.m_ParamMachineReadData[cell];
                        dataGridViewMac[2, cell].Value = GlobalClass1.m_ParamMachineData[cell];
                        GlobalClass1.m_EachTypeParamMachineData[GlobalClass1.m_SelectMachineType, cell] = GlobalClass1.m_ParamMachineData[cell];
                    }
                    GlobalClass1.ParameterFileWrite();
                    savedMacParam = true;
                }
                else
                {
                    message = language.Msg[24];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                }
            }
        }

        /// <summary>
        /// Servo save: the same steps with the servo arrays, needing changedServoParam; otherwise
        /// Msg[26] is shown.
        /// </summary>
        private void buttonServoAllSave_Click(object sender, EventArgs e)
        {
            message = language.Msg[25];
            caption = language.Msg[90];
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if (changedServoParam)
                {
                    for (int cell = 0; cell < define.languageParamMax; cell++)
                    {
                        GlobalClass1.m_ParamServoData[cell] = GlobalClass1.m_ParamServoReadData[cell];
                        dataGridViewServo[2, cell].Value = GlobalClass1.m_ParamServoData[cell];
                        GlobalClass1.m_EachTypeParamServoData[GlobalClass1.m_SelectMachineType, cell] = GlobalClass1.m_ParamServoData[cell];
                    }
                    GlobalClass1.ParameterFileWrite();
                    savedServoParam = true;
                }
                else
                {
                    message = language.Msg[26];
                    caption = language.Msg[91];
                    MessageBox.Show(message, caption);
                }
            }
        }

        /// <summary>
        /// Form-wide save after confirmation with Msg[27]. All three tables are saved together, and
        /// only if all three are marked changed; otherwise nothing is saved.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            message = language.Msg[27];
            caption = language.Msg[90];
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Typically satisfied after the form-wide read or write, which marks all three
                // tables at once.
                if (changedTempParam && changedMacParam && changedServoParam)
                {
                    for (int cell = 0; cell < define.languageParamMax; cell++)
                    {
                        GlobalClass1.m_ParamTempData[cell] = GlobalClass1.m_ParamTempReadData[cell];
                        GlobalClass1.m_ParamMachineData[cell] = GlobalClass1.m_ParamMachineReadData[cell];
                        GlobalClass1.m_ParamServoData[cell] = GlobalClass1.m_ParamServoReadData[cell];
                        dataGridViewTemp[2, cell].Value = GlobalClass1.m_ParamTempData[cell];
                        dataGridViewMac[2, cell].Value = GlobalClass1.m_ParamMachineData[cell];
                        dataGridViewServo[2, cell].Value = GlobalClass1.m_ParamServoData[cell];
                        GlobalClass1.m_EachTypeParamTempData[GlobalClass1.m_SelectMachineType, cell] = GlobalClass1.m_ParamTempData[cell];
                        GlobalClass1.m_EachTypeParamMachineData[GlobalClass1.m_SelectMachineType, cell] = GlobalClass1.m_ParamMachineData[cell];
                        GlobalClass1.m_EachTypeParamServoData[GlobalClass1.m_SelectMachineType, cell] = GlobalClass1.m_ParamServoData[cell];
                    }
                    GlobalClass1.ParameterFileWrite();
                    savedTempParam = true;
                    savedMacParam = true;
                    savedServoParam = true;
                }
                else
                {
                    // With nothing changed, Msg[28] is shown.
                    if (!changedTempParam && !changedMacParam && !changedServoParam)
                    {
                        message = language.Msg[28];
                        caption = language.Msg[91];
                        MessageBox.Show(message, caption);
                    }
                    else
                    {
                        // Otherwise the first unchanged table, in temperature, coating-machine,
                        // servo order, is reported. For example, after reading only temperature
                        // and servo, Msg[24] is shown.
                        if (!changedTempParam)
                        {
                            message = language.Msg[22];
                            caption = language.Msg[91];
                            MessageBox.Show(message, caption);
                        }
                        else if (!changedMacParam)
                        {
                            message = language.Msg[24];
                            caption = language.Msg[91];
                            MessageBox.Show(message, caption);
                        }
                        else if (!changedServoParam)
                        {
                            message = language.Msg[26];
                            caption = language.Msg[91];
                            MessageBox.Show(message, caption);
                        }
                        else
                        {
                            message = language.Msg[28];
                            caption = language.Msg[91];
                            MessageBox.Show(message, caption);
                        }
                    }
                }
            }  
        }

        /// <summary>
        /// Loads this form's texts for the selected language and applies them to the controls.
        /// </summary>
        private void languageSet()
        {
            String workString;
            int findResult;
            // Entry 2 of m_Language.Form holds the texts for this form.
            int formIndex = 2;
            int languageSelect = GlobalClass1.m_Language.SelectLanguage;

            // Fresh arrays replace whatever a previous instance left in the static language
            // object.
            language.Button = new String[define.languageElementMax];
            language.Label = new String[define.languageElementMax];
            language.Msg = new String[define.languageElementMax];

            for (int index = 0; index < define.languageElementMax; index++)
            {
                language.Button[index] = "";
                language.Label[index] = "";
                language.Msg[index] = "";
            }

            // Builds each button text from the language table, turning every "<LF>" marker into
            // "\r\n".
            for (int index = 0; index < define.languageElementMax; index++)
            {
                workString = GlobalClass1.m_Language.Form[formIndex, languageSelect].Button[index];
                // Example: "Read<LF>All" finds the marker at 4. It appends "Read\r\n" and removes
                // 4 + 4 = 8 characters, leaving "All", which the next pass appends as the final
                // piece.
                for(;;)
                {
                    // A result of -1 means no marker remains; whatever text is left, if any, is
                    // appended unchanged.
                    findResult = workString.IndexOf("<LF>");
                    if(findResult <= -1)
                    {
                        if(workString.Length > 0)
                        {
                            language.Button[index] += workString;
                        }
                        break;
                    }
                    // Text before the marker, followed by the line break that replaces it.
                    language.Button[index] += workString.Substring(0, findResult);
                    language.Button[index] += "\r\n";
                    // Drops the consumed text together with the four marker characters.
                    workString = workString.Remove(0, findResult + 4);
                    // A string ending in "<LF>" leaves nothing after the removal, so the loop
                    // stops and the trailing "\r\n" is kept.
                    if (workString.Length <= 0)
                        break;
                }
            }

            // Button indexes 0 to 12 cover the command buttons; the grid button columns use Msg
            // instead.
            buttonAllParamRead.Text = language.Button[0];
            buttonAllParamWrite.Text = language.Button[1];
            buttonSave.Text = language.Button[2];
            buttonTempAllRead.Text = language.Button[3];
            buttonTempAllWrite.Text = language.Button[4];
            buttonTempAllSave.Text = language.Button[5];
            buttonCoatMacAllRead.Text = language.Button[6];
            buttonCoatMacAllWrite.Text = language.Button[7];
            buttonCoatMacAllSave.Text = language.Button[8];
            buttonServoAllRead.Text = language.Button[9];
            buttonServoAllWrite.Text = language.Button[10];
            buttonServoAllSave.Text = language.Button[11];
            buttonClose.Text = language.Button[12];

            // Indexes 20 to 25 label the monitoring switches, 30 to 34 the load-cell, waste-liquid
            // and purge controls.
            checkBoxStatusEnabled.Text = language.Button[20];
            checkBoxTankTempEnabled.Text = language.Button[21];
            checkBoxHeadTempEnabled.Text = language.Button[22];
            checkBoxRemainEnabled.Text = language.Button[23];
            checkBoxAirPressEnabled.Text = language.Button[24];
            checkBoxWasteLiquidEnabled.Text = language.Button[25];
            buttonLoadCellRdStart.Text = language.Button[30];
            buttonLoadCellRdStop.Text = language.Button[31];
            buttonLoadCellInit.Text = language.Button[32];
            // One text, Button[32], serves all three current-value buttons.
            buttonLoadCellEmpty.Text = language.Button[32];
            buttonLoadCellFull.Text = language.Button[32];

            buttonWasteLiquidRdStart.Text = language.Button[33];
            checkBoxPurgeTimeAppUse.Text = language.Button[34];

            // Label texts are copied without "<LF>" conversion.
            for (int index = 0; index < define.languageElementMax; index++)
            {
                language.Label[index] = GlobalClass1.m_Language.Form[formIndex, languageSelect].Label[index];
            }
            // Label 0 is the window title, 1 to 4 the tab captions, and 10 to 14 the group box
            // captions.
            this.Text = language.Label[0];
            tabPageTemp.Text = language.Label[1];
            tabPageCoatMac.Text = language.Label[2];
            tabPageServo.Text = language.Label[3];
            tabPageEtc.Text = language.Label[4];
            groupBoxMdl1.Text = language.Label[10];
            groupBoxMdl2.Text = language.Label[11];
            groupBoxMdl3.Text = language.Label[12];
            groupBoxMdl4.Text = language.Label[13];
            groupBoxMdl5.Text = language.Label[14];


            labelLoadCellRead.Text = language.Label[20];
            labelLoadCellCoefficient.Text = language.Label[21];
            labelLoadCellWarning.Text = language.Label[22];
            labelLoadCellInit.Text = language.Label[23];
            labelLoadCellEmpty.Text = language.Label[24];
            labelLoadCellFull.Text = language.Label[25];
            labelLoadCellWarning2.Text = language.Label[26];
            labelGram1.Text = language.Label[27];
            // Label[28] is reused for every "about" label in the tank and waste-liquid groups.
            labelgramAbout2.Text = language.Label[28];
            labelgramAbout3.Text = language.Label[28];

            labelTempParamMax.Text = language.Label[30];
            labelMacParamMax.Text = language.Label[31];
            labelServoParamMax.Text = language.Label[32];

            labelWasteLiquidRead.Text = language.Label[40];
            labelWasteLiquidFull.Text = language.Label[41];
            labelWasteLiquidWarning.Text = language.Label[42];
            labelWasteLiquidWarning2.Text = language.Label[43];
            labelWasteLiquidAbout.Text = language.Label[28];
            labelWasteLiquidAbout2.Text = language.Label[28];

            labelPurgeTime.Text = language.Label[50];
            labelPugeTime2.Text = language.Label[51];
            labelPurgeTimeComent.Text = language.Label[52];

            // Same "<LF>" conversion for messages. These texts feed every dialog and name the grid
            // button columns, so they must be complete before initGrid runs.
            for (int index = 0; index < define.languageElementMax; index++)
            {
                workString = GlobalClass1.m_Language.Form[formIndex, languageSelect].Msg[index];
                for (; ; )
                {
                    findResult = workString.IndexOf("<LF>");
                    if (findResult <= -1)
                    {
                        if (workString.Length > 0)
                        {
                            language.Msg[index] += workString;
                        }
                        break;
                    }
                    language.Msg[index] += workString.Substring(0, findResult);
                    language.Msg[index] += "\r\n";
                    workString = workString.Remove(0, findResult + 4);
                    if (workString.Length <= 0)
                        break;
                }
            }
        }
    }
}
