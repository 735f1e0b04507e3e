/*
 * Each test drives the TestApp form through its named controls and checks two outputs: the tbLog
 * text and what the POS.Devices printer class wrote to Console, which is captured in a
 * StringWriter. xUnit builds a new instance for every fact, so the constructor and Dispose wrap
 * each test: the constructor redirects Console and shows the form, and Dispose closes the form and
 * restores Console. Find, Pick and Click work the controls as a user would. Ready brings the
 * printer to open, claimed and enabled, then marks where the log and the output start.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using POS.Devices;
using Xunit;

namespace OposTestApp.Tests
{
    /// <summary>
    /// Drives the TestApp form as a user does, on the printer stand-in, and reads the log box and
    /// what the stand-in wrote to standard output.
    /// </summary>
    public class TestAppTests : IDisposable
    {
        static readonly string NL = Environment.NewLine;
        /// <summary>
        /// The runner's own writer is kept so that Dispose can put it back; otherwise later output
        /// would still land in this test's StringWriter.
        /// </summary>
        readonly TextWriter console = Console.Out;
        readonly StringWriter printed = new StringWriter();
        /// <summary>
        /// Each test gets a fresh form and printer, so open, claimed and enabled state never
        /// carries over between tests.
        /// </summary>
        readonly TestApp form = new TestApp();
        int logStart;

        public TestAppTests()
        {
            Console.SetOut(printed);
            // The form is shown because PerformClick raises Click only for a button that can be
            // selected, and that needs it visible.
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            Console.SetOut(console);
        }

        T Find<T>(string name) where T : Control
        {
            // The true argument also searches nested containers such as tab pages; an unknown name
            // makes [0] throw, which fails the test at once.
            return (T)form.Controls.Find(name, true)[0];
        }

        string Log
        {
            get { return Find<TextBox>("tbLog").Text; }
        }

        /// <summary>
        /// What the log gained since Ready.
        /// </summary>
        string Logged
        {
            // logStart stays 0 until Ready sets it, so before Ready the whole log is returned.
            get { return Log.Substring(logStart); }
        }

        void Pick(string combo, string item)
        {
            ComboBox box = Find<ComboBox>(combo);
            // FindStringExact gives -1 when no item matches, which clears the selection instead of
            // failing here.
            box.SelectedIndex = box.FindStringExact(item);
        }

        void Click(params string[] buttons)
        {
            foreach (string name in buttons)
            {
                Button button = Find<Button>(name);
                // A button on a tab page that isn't selected is not visible, so PerformClick would
                // do nothing; the tab is brought to the front first.
                if (button.Parent is TabPage)
                {
                    Find<TabControl>("tabControl").SelectedTab = (TabPage)button.Parent;
                }
                button.PerformClick();
            }
        }

        void Open()
        {
            // Picking from the list matters: a name typed into the box is ignored by Open, as
            // OpenWithATypedNameNotInTheListDoesNothing shows.
            Pick("cmboPrinterName", "MT_USB_PrinterSim");
            Click("btnOpen");
        }

        /// <summary>
        /// Opens, claims and enables the printer, then types the print text; Logged and the
        /// printed output start empty after it.
        /// </summary>
        void Ready(string text)
        {
            Open();
            Click("btnClaim", "btnEnable");
            Find<TextBox>("tbPrint").Text = text;
            // Marking the length here lets Logged return only the entries made by the test's own
            // clicks, each beginning with a line break.
            logStart = Log.Length;
            printed.GetStringBuilder().Clear();
        }

        [Fact]
        public void StartShowsTheClosedForm()
        {
            Assert.Equal("OposTestApp", form.Text);
            Assert.NotNull(new ComponentResourceManager(typeof(TestApp)).GetObject("$this.Icon"));
            Assert.Equal(new object[] { "MT_USB_Printer", "MT_USB_PrinterSim" }, Find<ComboBox>("cmboPrinterName").Items.Cast<object>());
            Assert.True(Find<Button>("btnOpen").Enabled);
            Assert.False(Find<Button>("btnClose").Enabled);
            Assert.False(Find<TabControl>("tabControl").Enabled);
            Assert.Equal("", Log);
            Assert.Equal(31, Find<ComboBox>("comboSymbology").Items.Count);
            Assert.Equal("UPCA", Find<ComboBox>("comboSymbology").Text);
            Assert.Equal("Left", Find<ComboBox>("comboAlignment").Text);
            Assert.Equal("Below", Find<ComboBox>("comboTextPosition").Text);
        }

        [Fact]
        public void OpenAndCloseSwitchTheControls()
        {
            Open();
            // The first entry has no leading line break; the next is on its own line.
            Assert.Equal("Ok: opening MT_USB_PrinterSim" + NL + "Device Name: MT_USB_PrinterSim", Log);
            Assert.False(Find<Button>("btnOpen").Enabled);
            Assert.False(Find<ComboBox>("cmboPrinterName").Enabled);
            Assert.True(Find<Button>("btnClose").Enabled);
            Assert.True(Find<TabControl>("tabControl").Enabled);

            Click("btnClose");
            Assert.EndsWith(NL + "Ok: closing MT_USB_PrinterSim", Log);
            Assert.True(Find<Button>("btnOpen").Enabled);
            Assert.True(Find<ComboBox>("cmboPrinterName").Enabled);
            Assert.False(Find<Button>("btnClose").Enabled);
            Assert.False(Find<TabControl>("tabControl").Enabled);
        }

        [Fact]
        public void OpenWithATypedNameNotInTheListDoesNothing()
        {
            Find<ComboBox>("cmboPrinterName").Text = "OtherPrinter";
            Click("btnOpen");
            Assert.Equal("", Log);
            Assert.True(Find<Button>("btnOpen").Enabled);
        }

        [Fact]
        public void ClaimAndReleaseTwice()
        {
            Open();
            Click("btnClaim", "btnRelease", "btnRelease");
            // The first release clears the claim, so the second fails Check(true) with 103; errors
            // are logged as Error (code) while "action" : ErrorString.
            Assert.EndsWith(NL + "Ok: claiming" + NL + "Ok: releasing" + NL + "Error (103) while \"releasing\" : Device is not claimed", Log);
        }

        [Fact]
        public void EnableAndDisableOnceClaimed()
        {
            Open();
            Click("btnEnable", "btnClaim", "btnEnable", "btnDisable");
            // Enabling before the claim fails in the DeviceEnabled setter, which needs a claim,
            // and the same press after claiming succeeds.
            Assert.EndsWith(NL + "Error (103) while \"enable\" : Device is not claimed" + NL + "Ok: claiming" + NL + "Ok: enable" + NL + "Ok: disable", Log);
        }

        [Fact]
        public void InsertionAndRemovalReachThePrinter()
        {
            Ready("");
            Click("btnBeginInsertion", "btnEndInsertion", "btnBeginRemoval", "btnEndRemoval");
            Assert.Equal(NL + "Ok: begin insertion" + NL + "Ok: end insertion" + NL + "Ok: begin removal" + NL + "Ok: end removal", Logged);
            // The form passes 1000 as the timeout, and every accepted call ends with a line break
            // because the printer uses Console.WriteLine.
            Assert.Equal("BeginInsertion(1000)" + NL + "EndInsertion()" + NL + "BeginRemoval(1000)" + NL + "EndRemoval()" + NL, printed.ToString());
        }

        [Fact]
        public void EscapeSequenceIsAppendedToThePrintText()
        {
            Ready("A");
            Click("btnEscapeSeq");
            Assert.Equal("A\x1B|", Find<TextBox>("tbPrint").Text);
        }

        [Fact]
        public void PrintNormalAndImmediateOnTheReceipt()
        {
            Ready("Hello\x1B|bC");
            Click("btnPrintNormal", "btnPrintImmidiate");
            Assert.Equal(NL + "Ok: print normal" + NL + "Ok: print immediate", Logged);
            // The escape character is shown as <ESC> by Quote, and 2 is PTR_S_RECEIPT, the station
            // the form prints to.
            Assert.Equal("PrintNormal(2, \"Hello<ESC>|bC\")" + NL + "PrintImmediate(2, \"Hello<ESC>|bC\")" + NL, printed.ToString());
        }

        [Fact]
        public void PrintNormalOnADisabledPrinterIsAnError()
        {
            Ready("Hello");
            Click("btnDisable", "btnPrintNormal");
            // PrinterCall turns a disabled device into 105 and writes nothing, so the output stays
            // empty.
            Assert.EndsWith(NL + "Error (105) while \"print normal\" : Device is disabled", Logged);
            Assert.Equal("", printed.ToString());
        }

        [Fact]
        public void ValidateDataHandsOnTheText()
        {
            Ready("Hello");
            Click("btnValidateData");
            Assert.Equal(NL + "Ok: validate data", Logged);
            Assert.Equal("ValidateData(2, \"Hello\")" + NL, printed.ToString());
        }

        [Fact]
        public void LogosAreStoredTopAndBottom()
        {
            Ready("Logo");
            Click("btnSetTopLogo", "btnSetBottomLogo");
            Assert.Equal(NL + "Ok: set top logo" + NL + "Ok: set bottom logo", Logged);
            // The top logo is set at location 1 and the bottom logo at location 2, both with the
            // print text.
            Assert.Equal("SetLogo(1, \"Logo\")" + NL + "SetLogo(2, \"Logo\")" + NL, printed.ToString());
        }

        [Fact]
        public void CutPaperCutsFully()
        {
            Ready("");
            Click("btnCutPaper");
            Assert.Equal(NL + "Ok: cut paper", Logged);
            // The form asks for a cut of 100 percent.
            Assert.Equal("CutPaper(100)" + NL, printed.ToString());
        }

        [Fact]
        public void LetterQualityFlipsAtEachPress()
        {
            Ready("");
            // The form's private field named printer is read through reflection so the test can
            // see the property the button sets.
            IOPOSPOSPrinter printer = (IOPOSPOSPrinter)typeof(TestApp).GetField("printer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Click("btnLetterQuality");
            Assert.True(printer.JrnLetterQuality);
            Click("btnLetterQuality");
            Assert.False(printer.JrnLetterQuality);
            // Both presses log Ok because the JrnLetterQuality setter needs only an open device.
            Assert.Equal(NL + "Ok: JrnLetterQuality" + NL + "Ok: JrnLetterQuality", Logged);
        }

        [Fact]
        public void BarcodeIsPrintedWithTheChosenValues()
        {
            Ready("");
            Find<TextBox>("tbHeight").Text = "50";
            Find<TextBox>("tbWidth").Text = "2";
            Pick("comboSymbology", "EAN13");
            Pick("comboAlignment", "Center");
            Pick("comboTextPosition", "Above");
            Find<TextBox>("tbBarcodeData").Text = "4006381333931";
            Click("btnPrintBarCode");
            Assert.Equal(NL + "Ok: print barcode", Logged);
            // EAN13 maps to 104, the same value as JAN13; Center maps to -2 and Above to -12; the
            // height and width come from the text boxes as 50 and 2.
            Assert.Equal("PrintBarCode(2, \"4006381333931\", 104, 50, 2, -2, -12)" + NL, printed.ToString());
        }

        [Fact]
        public void BarcodeWithAnEmptyHeightSendsNothing()
        {
            Ready("");
            Find<TextBox>("tbWidth").Text = "2";
            Find<TextBox>("tbBarcodeData").Text = "4006381333931";
            Click("btnPrintBarCode");
            // Height is left empty, so reading the numbers fails, the form logs this message and
            // no call reaches the printer.
            Assert.Equal(NL + "error while reading value for width or height", Logged);
            Assert.Equal("", printed.ToString());
        }
    }
}
