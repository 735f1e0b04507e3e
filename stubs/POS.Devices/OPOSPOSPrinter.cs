// Stand-in for the OPOS POS printer control (POS.Devices), a Windows COM control that drives a
// real printer. It keeps only the state a printer has (open, claimed, enabled) and writes each
// accepted printer call to standard output instead of printing.
using System;

namespace POS.Devices
{
    /// <summary>
    /// The constants TestApp uses, with the numbers of the UnifiedPOS standard.
    /// </summary>
    public enum OPOS_Constants
    {
        PTR_S_RECEIPT = 2,

        PTR_BC_LEFT = -1,
        PTR_BC_CENTER = -2,
        PTR_BC_RIGHT = -3,

        PTR_BC_TEXT_NONE = -11,
        PTR_BC_TEXT_ABOVE = -12,
        PTR_BC_TEXT_BELOW = -13,

        PTR_BCS_UPCA = 101,
        PTR_BCS_UPCE = 102,
        PTR_BCS_JAN8 = 103,
        PTR_BCS_EAN8 = 103,
        PTR_BCS_JAN13 = 104,
        PTR_BCS_EAN13 = 104,
        PTR_BCS_TF = 105,
        PTR_BCS_ITF = 106,
        PTR_BCS_Codabar = 107,
        PTR_BCS_Code39 = 108,
        PTR_BCS_Code93 = 109,
        PTR_BCS_Code128 = 110,
        PTR_BCS_UPCA_S = 111,
        PTR_BCS_UPCE_S = 112,
        PTR_BCS_UPCD1 = 113,
        PTR_BCS_UPCD2 = 114,
        PTR_BCS_UPCD3 = 115,
        PTR_BCS_UPCD4 = 116,
        PTR_BCS_UPCD5 = 117,
        PTR_BCS_EAN8_S = 118,
        PTR_BCS_EAN13_S = 119,
        PTR_BCS_EAN128 = 120,
        PTR_BCS_OCRA = 121,
        PTR_BCS_OCRB = 122,
        PTR_BCS_Code128_Parsed = 123,
        PTR_BCS_GS1DATABAR = 131,
        PTR_BCS_RSS14 = 131,
        PTR_BCS_GS1DATABAR_E = 132,
        PTR_BCS_RSS_EXPANDED = 132,
        PTR_BCS_GS1DATABAR_S = 133,
        PTR_BCS_GS1DATABAR_E_S = 134
    }

    public interface IOPOSPOSPrinter
    {
        int Open(string DeviceName);
        int Close();
        int ClaimDevice(int Timeout);
        int ReleaseDevice();
        bool DeviceEnabled { get; set; }
        int ResultCode { get; }
        string ErrorString { get; }
        string DeviceName { get; }
        int BeginInsertion(int Timeout);
        int EndInsertion();
        int BeginRemoval(int Timeout);
        int EndRemoval();
        int SetLogo(int Location, string Data);
        int CutPaper(int Percentage);
        int PrintNormal(int Station, string Data);
        int PrintImmediate(int Station, string Data);
        int ValidateData(int Station, string Data);
        bool JrnLetterQuality { get; set; }
        int PrintBarCode(int Station, string Data, int Symbology, int Height, int Width, int Alignment, int TextPosition);
    }

    public class OPOSPOSPrinterClass : IOPOSPOSPrinter
    {
        // UnifiedPOS result codes.
        const int OPOS_SUCCESS = 0;
        const int OPOS_E_CLOSED = 101;
        const int OPOS_E_NOTCLAIMED = 103;
        const int OPOS_E_DISABLED = 105;

        bool opened, claimed, enabled, jrnLetterQuality;
        int resultCode;
        string deviceName = "";

        private int Result(int code)
        {
            resultCode = code;
            return code;
        }

        /// <summary>
        /// The state a call needs: open, and claimed where claimed is set.
        /// </summary>
        private int Check(bool needsClaim)
        {
            return !opened ? OPOS_E_CLOSED : needsClaim && !claimed ? OPOS_E_NOTCLAIMED : OPOS_SUCCESS;
        }

        /// <summary>
        /// A printer call needs an enabled device; when accepted it is written to standard output.
        /// </summary>
        private int PrinterCall(string call)
        {
            int code = Check(true);
            if (code == OPOS_SUCCESS && !enabled)
            {
                code = OPOS_E_DISABLED;
            }
            if (code == OPOS_SUCCESS)
            {
                Console.WriteLine(call);
            }
            return Result(code);
        }

        private static string Quote(string data)
        {
            return "\"" + data.Replace("\x1B", "<ESC>") + "\"";
        }

        /// <summary>
        /// In this stub Open succeeds for any device name and also when the device is already open;
        /// the OPOS control fails for a name that has no configured device and for a second Open.
        /// </summary>
        public int Open(string DeviceName)
        {
            opened = true;
            deviceName = DeviceName;
            return Result(OPOS_SUCCESS);
        }

        public int Close()
        {
            int code = Check(false);
            opened = claimed = enabled = false;
            return Result(code);
        }

        /// <summary>
        /// Timeout is ignored here and the claim is granted at once, while the OPOS control can
        /// wait up to Timeout milliseconds for another holder to release the device.
        /// </summary>
        public int ClaimDevice(int Timeout)
        {
            int code = Check(false);
            if (code == OPOS_SUCCESS)
            {
                claimed = true;
            }
            return Result(code);
        }

        public int ReleaseDevice()
        {
            int code = Check(true);
            if (code == OPOS_SUCCESS)
            {
                claimed = enabled = false;
            }
            return Result(code);
        }

        public bool DeviceEnabled
        {
            get { return enabled; }
            set
            {
                if (Result(Check(true)) == OPOS_SUCCESS)
                {
                    enabled = value;
                }
            }
        }

        public bool JrnLetterQuality
        {
            get { return jrnLetterQuality; }
            set
            {
                if (Result(Check(false)) == OPOS_SUCCESS)
                {
                    jrnLetterQuality = value;
                }
            }
        }

        public int ResultCode
        {
            get { return resultCode; }
        }

        public string ErrorString
        {
            get
            {
                switch (resultCode)
                {
                    case OPOS_SUCCESS: return "Success";
                    case OPOS_E_CLOSED: return "Device is closed";
                    case OPOS_E_NOTCLAIMED: return "Device is not claimed";
                    case OPOS_E_DISABLED: return "Device is disabled";
                    default: return "Error " + resultCode;
                }
            }
        }

        public string DeviceName
        {
            get { return deviceName; }
        }

        public int BeginInsertion(int Timeout) { return PrinterCall("BeginInsertion(" + Timeout + ")"); }
        public int EndInsertion() { return PrinterCall("EndInsertion()"); }
        public int BeginRemoval(int Timeout) { return PrinterCall("BeginRemoval(" + Timeout + ")"); }
        public int EndRemoval() { return PrinterCall("EndRemoval()"); }
        public int SetLogo(int Location, string Data) { return PrinterCall("SetLogo(" + Location + ", " + Quote(Data) + ")"); }
        public int CutPaper(int Percentage) { return PrinterCall("CutPaper(" + Percentage + ")"); }
        public int PrintNormal(int Station, string Data) { return PrinterCall("PrintNormal(" + Station + ", " + Quote(Data) + ")"); }
        public int PrintImmediate(int Station, string Data) { return PrinterCall("PrintImmediate(" + Station + ", " + Quote(Data) + ")"); }
        /// <summary>
        /// This stub writes accepted data to standard output like a print call, whereas the OPOS
        /// control only checks whether the data could be printed and prints nothing.
        /// </summary>
        public int ValidateData(int Station, string Data) { return PrinterCall("ValidateData(" + Station + ", " + Quote(Data) + ")"); }

        public int PrintBarCode(int Station, string Data, int Symbology, int Height, int Width, int Alignment, int TextPosition)
        {
            return PrinterCall("PrintBarCode(" + Station + ", " + Quote(Data) + ", " + Symbology + ", " + Height + ", " + Width + ", " + Alignment + ", " + TextPosition + ")");
        }
    }
}
