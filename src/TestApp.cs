/*
 * Drives an OPOS POS printer interactively: each button calls one method or property of a single
 * printer object and writes the outcome to the read-only log box. Open unlocks the tab pages and
 * Close locks them again, so the claim, enable, print and barcode handlers can only be clicked
 * between a successful Open and the next Close. Every device result code passes through
 * ThrowOnError or LogOnError, which treat zero as success and otherwise log the code together with
 * the printer's ErrorString. Only the open path throws, which lets a failed Open leave the form in
 * its closed state.
 */
using System;
using System.Windows.Forms;
using POS.Devices;

namespace OposTestApp
{
    public partial class TestApp : Form
    {
        /// <summary>
        /// The one printer object shared by every handler; it is created with the form, and Open
        /// selects which device it talks to.
        /// </summary>
        private IOPOSPOSPrinter printer = new OPOSPOSPrinterClass();

        /// <summary>
        /// Cleared by the first call to Log, so the log text never begins with an empty line.
        /// </summary>
        bool isFirst = true;

        public TestApp()
        {
            InitializeComponent();

            // Each ComboBoxItem pairs the shown text with the integer OPOS constant that
            // btnPrintBarCode later reads back through Value; selecting index 0 gives each list a
            // default choice.
            comboAlignment.Items.Add(new ComboBoxItem("Left", (int)OPOS_Constants.PTR_BC_LEFT));
            comboAlignment.Items.Add(new ComboBoxItem("Center", (int)OPOS_Constants.PTR_BC_CENTER));
            comboAlignment.Items.Add(new ComboBoxItem("Right", (int)OPOS_Constants.PTR_BC_RIGHT));
            comboAlignment.SelectedIndex = 0;

            comboSymbology.Items.Add(new ComboBoxItem("UPCA", (int)OPOS_Constants.PTR_BCS_UPCA));
            comboSymbology.Items.Add(new ComboBoxItem("UPCE", (int)OPOS_Constants.PTR_BCS_UPCE));
            comboSymbology.Items.Add(new ComboBoxItem("JAN8", (int)OPOS_Constants.PTR_BCS_JAN8));
            comboSymbology.Items.Add(new ComboBoxItem("EAN8", (int)OPOS_Constants.PTR_BCS_EAN8));
            comboSymbology.Items.Add(new ComboBoxItem("JAN13", (int)OPOS_Constants.PTR_BCS_JAN13));
            comboSymbology.Items.Add(new ComboBoxItem("EAN13", (int)OPOS_Constants.PTR_BCS_EAN13));
            comboSymbology.Items.Add(new ComboBoxItem("TF", (int)OPOS_Constants.PTR_BCS_TF));
            comboSymbology.Items.Add(new ComboBoxItem("ITF", (int)OPOS_Constants.PTR_BCS_ITF));
            comboSymbology.Items.Add(new ComboBoxItem("Codabar", (int)OPOS_Constants.PTR_BCS_Codabar));
            comboSymbology.Items.Add(new ComboBoxItem("Code39", (int)OPOS_Constants.PTR_BCS_Code39));
            comboSymbology.Items.Add(new ComboBoxItem("Code93", (int)OPOS_Constants.PTR_BCS_Code93));
            comboSymbology.Items.Add(new ComboBoxItem("Code128", (int)OPOS_Constants.PTR_BCS_Code128));
            comboSymbology.Items.Add(new ComboBoxItem("UPCA_S", (int)OPOS_Constants.PTR_BCS_UPCA_S));
            comboSymbology.Items.Add(new ComboBoxItem("UPCE_S", (int)OPOS_Constants.PTR_BCS_UPCE_S));
            comboSymbology.Items.Add(new ComboBoxItem("UPCD1", (int)OPOS_Constants.PTR_BCS_UPCD1));
            comboSymbology.Items.Add(new ComboBoxItem("UPCD2", (int)OPOS_Constants.PTR_BCS_UPCD2));
            comboSymbology.Items.Add(new ComboBoxItem("UPCD3", (int)OPOS_Constants.PTR_BCS_UPCD3));
            comboSymbology.Items.Add(new ComboBoxItem("UPCD4", (int)OPOS_Constants.PTR_BCS_UPCD4));
            comboSymbology.Items.Add(new ComboBoxItem("UPCD5", (int)OPOS_Constants.PTR_BCS_UPCD5));
            comboSymbology.Items.Add(new ComboBoxItem("EAN8_S", (int)OPOS_Constants.PTR_BCS_EAN8_S));
            comboSymbology.Items.Add(new ComboBoxItem("EAN13_S", (int)OPOS_Constants.PTR_BCS_EAN13_S));
            comboSymbology.Items.Add(new ComboBoxItem("EAN128", (int)OPOS_Constants.PTR_BCS_EAN128));
            comboSymbology.Items.Add(new ComboBoxItem("OCRA", (int)OPOS_Constants.PTR_BCS_OCRA));
            comboSymbology.Items.Add(new ComboBoxItem("OCRB", (int)OPOS_Constants.PTR_BCS_OCRB));
            comboSymbology.Items.Add(new ComboBoxItem("Code128_Parsed", (int)OPOS_Constants.PTR_BCS_Code128_Parsed));
            comboSymbology.Items.Add(new ComboBoxItem("GS1DATABAR", (int)OPOS_Constants.PTR_BCS_GS1DATABAR));
            comboSymbology.Items.Add(new ComboBoxItem("RSS14", (int)OPOS_Constants.PTR_BCS_RSS14));
            comboSymbology.Items.Add(new ComboBoxItem("RSS_EXPANDED", (int)OPOS_Constants.PTR_BCS_RSS_EXPANDED));
            comboSymbology.Items.Add(new ComboBoxItem("GS1DATABAR_E", (int)OPOS_Constants.PTR_BCS_GS1DATABAR_E));
            comboSymbology.Items.Add(new ComboBoxItem("GS1DATABAR_S", (int)OPOS_Constants.PTR_BCS_GS1DATABAR_S));
            comboSymbology.Items.Add(new ComboBoxItem("GS1DATABAR_E_S", (int)OPOS_Constants.PTR_BCS_GS1DATABAR_E_S));
            comboSymbology.SelectedIndex = 0;

            comboTextPosition.Items.Add(new ComboBoxItem("Below", (int)OPOS_Constants.PTR_BC_TEXT_BELOW));
            comboTextPosition.Items.Add(new ComboBoxItem("Above", (int)OPOS_Constants.PTR_BC_TEXT_ABOVE));
            comboTextPosition.Items.Add(new ComboBoxItem("None", (int)OPOS_Constants.PTR_BC_TEXT_NONE));
            comboTextPosition.SelectedIndex = 0;
        }

        /// <summary>
        /// Zero means success and is logged as "Ok"; any other code is logged with the device's
        /// ErrorString and then thrown, so the caller skips its remaining steps.
        /// </summary>
        private void ThrowOnError(int errorcode, string logmessage)
        {
            if (errorcode != 0)
            {
                Log("Error (" + errorcode + ") while \"" + logmessage + "\" : " + printer.ErrorString);
                throw new Exception("Error (" + errorcode + ") while \"" + logmessage + "\" : " + printer.ErrorString);
            }
            Log("Ok: " + logmessage);
        }

        /// <summary>
        /// Same log text as ThrowOnError, but never throws, so handlers carry on after a failed
        /// call.
        /// </summary>
        private void LogOnError(int errorcode, string logmessage )
        {
            if (errorcode != 0)
            {
                Log("Error (" + errorcode + ") while \"" + logmessage + "\" : " + printer.ErrorString);
            }
            else
            {
                Log("Ok: " + logmessage);
            }
        }

        /// <summary>
        /// Reassigns the whole text on each call, then moves the caret to the end and scrolls so
        /// the newest line stays visible.
        /// </summary>
        private void Log(string s)
        {
            string linebreak = Environment.NewLine;
            if (isFirst)
            {
                linebreak = "";
                isFirst = false;
            }

            tbLog.Text = tbLog.Text + linebreak + s;
            tbLog.SelectionStart = tbLog.Text.Length;
            tbLog.ScrollToCaret();
        }

        /// <summary>
        /// Nothing happens when no printer name is selected. If Open returns a nonzero code,
        /// ThrowOnError has already logged it and throws; the empty catch then swallows it, so the
        /// buttons and tabs keep their closed state.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmboPrinterName.SelectedItem != null)
                {
                    // The designer fills the list with strings, so the cast yields the chosen
                    // name.
                    ThrowOnError(printer.Open(cmboPrinterName.SelectedItem as String), "opening " + cmboPrinterName.SelectedItem);
                    Log("Device Name: " + printer.DeviceName);

                    btnOpen.Enabled = false;
                    btnClose.Enabled = true;
                    cmboPrinterName.Enabled = false;
                    tabControl.Enabled = true;
                }            
            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// The controls return to the closed state before Close is called, so they are reset even
        /// when Close reports an error.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            btnOpen.Enabled = true;
            btnClose.Enabled = false;
            cmboPrinterName.Enabled = true;
            tabControl.Enabled = false;
            LogOnError(printer.Close(), "closing " + cmboPrinterName.SelectedItem);
        }

        /// <summary>
        /// The argument is the claim timeout in milliseconds.
        /// </summary>
        private void btnClaim_Click(object sender, EventArgs e)
        {
            LogOnError(printer.ClaimDevice(1000), "claiming");
        }

        private void btnRelease_Click(object sender, EventArgs e)
        {
            LogOnError(printer.ReleaseDevice(), "releasing");
        }

        /// <summary>
        /// A property setter returns no code, so the outcome is read from ResultCode right after
        /// the assignment.
        /// </summary>
        private void btnEnable_Click(object sender, EventArgs e)
        {
            printer.DeviceEnabled = true;
            LogOnError(printer.ResultCode, "enable");
        }

        private void btnDisable_Click(object sender, EventArgs e)
        {
            printer.DeviceEnabled = false;
            LogOnError(printer.ResultCode, "disable");
        }

        /// <summary>
        /// The argument is the timeout in milliseconds for the insertion mode.
        /// </summary>
        private void btnBeginInsertion_Click(object sender, EventArgs e)
        {
            LogOnError(printer.BeginInsertion(1000), "begin insertion");
        }

        private void btnEndInsertion_Click(object sender, EventArgs e)
        {
            LogOnError(printer.EndInsertion(), "end insertion");
        }

        private void btnBeginRemoval_Click(object sender, EventArgs e)
        {
            LogOnError(printer.BeginRemoval(1000), "begin removal");
        }

        private void btnEndRemoval_Click(object sender, EventArgs e)
        {
            LogOnError(printer.EndRemoval(), "end removal");
        }

        /// <summary>
        /// Appends ESC followed by '|', the prefix of OPOS printer escape sequences; the rest of
        /// the sequence is typed by hand after it.
        /// </summary>
        private void btnEscapeSeq_Click(object sender, EventArgs e)
        {
            tbPrint.Text = tbPrint.Text + (char)0x1B + "|";
        }

        private void btnSetTopLogo_Click(object sender, EventArgs e)
        {
            // The whole text box, including any escape sequences, becomes the logo data. The
            // location argument is 1 for the top logo and 2 for the bottom.
            LogOnError(printer.SetLogo(1, tbPrint.Text), "set top logo");
        }

        private void btnSetBottomLogo_Click(object sender, EventArgs e)
        {
            LogOnError(printer.SetLogo(2, tbPrint.Text), "set bottom logo");
        }

        private void btnCutPaper_Click(object sender, EventArgs e)
        {
            // The argument is the cut percentage, where 100 asks for a full cut.
            LogOnError(printer.CutPaper(100), "cut paper");
        }

        private void btnPrintNormal_Click(object sender, EventArgs e)
        {
            // All print calls in this form target the receipt station and send the text box
            // content as is, including any escape sequences.
            LogOnError(printer.PrintNormal((int)OPOS_Constants.PTR_S_RECEIPT, tbPrint.Text), "print normal");
        }

        private void btnPrintImmidiate_Click(object sender, EventArgs e)
        {
            LogOnError(printer.PrintImmediate((int)OPOS_Constants.PTR_S_RECEIPT, tbPrint.Text), "print immediate");
        }

        private void btnValidateData_Click(object sender, EventArgs e)
        {
            // Checks whether the receipt station can print the text, without printing it.
            LogOnError(printer.ValidateData((int)OPOS_Constants.PTR_S_RECEIPT, tbPrint.Text), "validate data");
        }

        private void btnLetterQuality_Click(object sender, EventArgs e)
        {
            // Reads the journal letter-quality flag and writes back its inverse, so each click
            // toggles it; ResultCode then reports how the write went.
            printer.JrnLetterQuality = !printer.JrnLetterQuality;
            LogOnError(printer.ResultCode, "JrnLetterQuality");
        }

        private void btnPrintBarCode_Click(object sender, EventArgs e)
        {
            // A null item makes the matching Value access in the try block throw, which lands in
            // the same catch as a parsing failure.
            ComboBoxItem symbology = comboSymbology.SelectedItem as ComboBoxItem;
            ComboBoxItem alignment = comboAlignment.SelectedItem as ComboBoxItem;
            ComboBoxItem textposition = comboTextPosition.SelectedItem as ComboBoxItem;

            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text (for example "12a") and on
                // values beyond the int range; PrintBarCode is then never called.
                int height = Convert.ToInt32(tbHeight.Text);
                int width = Convert.ToInt32(tbWidth.Text);
                LogOnError(printer.PrintBarCode((int)OPOS_Constants.PTR_S_RECEIPT, tbBarcodeData.Text, symbology.Value, height, width, alignment.Value, textposition.Value), "print barcode");
            }
            catch (Exception)
            {
                // This catch covers the whole try block, so any exception raised in it, including
                // one from PrintBarCode, logs this same message.
                Log("error while reading value for width or height");
            }
        }
    }
}
