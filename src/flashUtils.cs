/*
 * Detects and flashes two kinds of USB devices. checkForGP and checkForGPA open a device by vendor
 * and product ID and keep it in deviceGP or deviceGPA. FlashGP and FlashGPA then write firmware
 * through those fields in 128-byte pages. checkForBridge and checkForAIR only look for named
 * entries in the LibUsbDotNet registry. The flash methods must run after a successful check and
 * add one dot per page to a progress text box on the form field. The flash and erase methods
 * return an empty string on success and a message for the user otherwise.
 */
using System;
using System.Windows.Forms;
using LibUsbDotNet;
using System.Diagnostics.CodeAnalysis;
using LibUsbDotNet.Main;
using System.Threading;

namespace BriroVia
{
    class flashUtils
    {
        public USBInterface.USBDevice deviceGP;
        public USBInterface.USBDevice deviceGPA;
        /// <summary>
        /// FlashGP fills this buffer and sendGP sends it. Bytes 0 to 2 hold the command and page
        /// address, and data starts at byte 4, so a 128-byte page fits within its 516 bytes.
        /// </summary>
        byte[] outputReportBuffer = new byte[516];
        /// <summary>
        /// The flash methods look up their progress text box in this form by name, so it must hold
        /// a box named textBoxgp or textBoxgpa. An empty result from Controls.Find makes the [0]
        /// index throw.
        /// </summary>
        public System.Windows.Forms.Form form = new System.Windows.Forms.Form();
        
        public bool sendGP(int length, bool continues = true)
        {
            // Five is added to the payload length, so for 128 the first 133 bytes of
            // outputReportBuffer are sent: the header bytes 0 to 3 and the page at bytes 4 to 131.
            if (deviceGP.SendFeatureReport(outputReportBuffer, length + 1 + 4, false))
            {
                return true;
            }
            return false;
        }

        public void killGP()
        {
            if (deviceGP != null)
            {
                deviceGP.Dispose();
            }
        }

        public void killGPA()
        {
            if (deviceGPA != null)
            {
                deviceGPA.Dispose();
            }
        }

        public bool checkForGP()
        {
            killGP();
            try
            {
                // The last poll's device is closed first. Any exception counts as no device, and the
                // field then keeps its earlier, closed value.
                deviceGP = new USBInterface.USBDevice(0x16d0, 0xa5f, null, true, 0x10);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public bool checkForGPA()
        {
            killGPA();
            try
            {
                // The GPA device is opened with its own product ID and arguments. On failure the
                // method returns false and the field keeps the device that killGPA closed.
                deviceGPA = new USBInterface.USBDevice(0x16D0, 0x4FB, null, false, 0x8);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public bool checkForBridge()
        {
            return checkForName("ATmega32U4", "ATm32U4DFU");
        }

        public bool checkForAIR()
        {
            return checkForName("ATmega32U2", "ATm32U2DFU");
        }

        /// <summary>
        /// Each registry entry is opened and closed in turn before its name is compared. The search
        /// stops at the first entry whose name equals either the normal or the DFU name, so a
        /// device in either mode counts as present.
        /// </summary>
        bool checkForName(string name, string dfuName)
        {
            foreach (UsbRegistry usbRegistry in UsbDevice.AllDevices)
            {
                UsbDevice lUsbDevice;
                if (usbRegistry.Open(out lUsbDevice)) { lUsbDevice.Close(); }
                if (usbRegistry.Name == name) { return true; }
                if (usbRegistry.Name == dfuName) { return true; }
            }
            return false;
        }

        string GPA_CMD(byte addressLow, byte addressHigh, byte Action1, byte action2, byte count, byte[] dataBuffer, int startAddr)
        {
            // This local buffer hides the shared field, and every byte that is not set below stays
            // 0xFF.
            byte[] outputReportBuffer = new byte[65];
            for (int i = 0; i < 65; i++)
            {
                outputReportBuffer[i] = 0xFF;
            }

            outputReportBuffer[0] = 0;

            outputReportBuffer[1] = 0x3; //CMD Flag

            outputReportBuffer[2] = addressLow;

            outputReportBuffer[3] = addressHigh;

            outputReportBuffer[4] = Action1;

            outputReportBuffer[5] = action2;

            outputReportBuffer[6] = count; //Size
            // With count 64, indices 7 to 64 receive 58 data bytes. With count 18, indices 7 to 18
            // receive 12, and with count 7 only index 7 receives one. The count is always the last
            // filled index plus one.
            for (int i = 7; i < count + 1; i++)
            {
                outputReportBuffer[i] = dataBuffer[startAddr + i - 7];
            }
            if (deviceGPA.Write(outputReportBuffer))
            {
                return "Failed to Write, lost device";
            }

            return "";
        }
        
        public string FlashGPA(byte[] dataBuffer, int startAddr, int endAddr)
        {
            if (deviceGPA == null) { return "Not in Update mode. Was the button released? Please keep the button down until it is finished."; }
            int fileMax = (32 * 1024);

            // The limit is 32768 - 2048 = 30720 bytes.
            if (endAddr > fileMax - 2048) { return "File Too large, make sure you selected the correct HEX file."; }

            // This rounds to whole 128-byte pages. A start of 0x85 becomes 0x80, and an end of
            // 0x1F01 becomes 0x1F80.
            startAddr = startAddr & ~127;
            endAddr = (endAddr + 127) & ~127;

            Console.WriteLine("Uploading " + (endAddr - startAddr) + " (0x" + (endAddr - startAddr).ToString("X") + ") bytes starting at " + startAddr + " (0x" + startAddr.ToString("X") + ")\n");
            TextBox textBox = (TextBox)form.Controls.Find("textBoxgpa", true)[0];
            int writeaddress = 0;

            // Before the loop, a 0x03/0x11 command is sent at address 0. It matches the command
            // each pass sends for the next write address.
            string error = GPA_CMD(0x00, 0x00, 0x03, 0x11, 7, dataBuffer, startAddr);
            if (error != "") { return error; }

            // Each pass moves 58 + 58 + 12 = 128 bytes in three packets addressed by their source
            // offset. It then sends 0x05/0x11 at writeaddress, which counts pages from 0 apart
            // from startAddr, and 0x03/0x11 at the following page.
            while (startAddr < endAddr)
            {
                textBox.Text += ".";

                // This repaints the form so the dots show while the loop holds the UI thread.
                form.Update();

                error = GPA_CMD((byte)(startAddr & 0xFF), (byte)(startAddr >> 8 & 0xFF), 0x01, 0x00, 64, dataBuffer, startAddr);
                if (error != "") { return error; }
                startAddr = startAddr + 58;
                error = GPA_CMD((byte)(startAddr & 0xFF), (byte)(startAddr >> 8 & 0xFF), 0x01, 0x00, 64, dataBuffer, startAddr);
                if (error != "") { return error; }
                startAddr += 58;
                error = GPA_CMD((byte)(startAddr & 0xFF), (byte)(startAddr >> 8 & 0xFF), 0x01, 0x00, 18, dataBuffer, startAddr);
                if (error != "") { return error; }
                startAddr += 12;
                error = GPA_CMD((byte)(writeaddress & 0xFF), (byte)(writeaddress >> 8 & 0xFF), 0x05, 0x11, 7, dataBuffer, startAddr);
                if (error != "") { return error; }

                writeaddress = writeaddress + 128;
                error = GPA_CMD((byte)(writeaddress & 0xFF), (byte)(writeaddress >> 8 & 0xFF), 0x03, 0x11, 7, dataBuffer, startAddr);
                if (error != "") { return error; }
            }

            // A final report with command byte 5, padded with 0xFF, ends the upload.
            byte[] outputReportBuffer = new byte[65];

            outputReportBuffer[0] = 0;

            outputReportBuffer[1] = 5; //CMD Flag

            for (int i = 2; i < 65; i++)
            {
                outputReportBuffer[i] = 0xFF;
            }
            if (deviceGPA.Write(outputReportBuffer))
            {
                return "Failed to Write, lost device";
            }

            return "";
        }


        public string ClearEEpromGPA()
        {

            // The padding here is 0x0F, not the 0xFF that GPA_CMD uses.
            byte[] outputReportBuffer = new byte[65];
            for (int i = 0; i < 65; i++)
            {
                outputReportBuffer[i] = 0x0F;
            }

            outputReportBuffer[0] = 0;

            outputReportBuffer[1] = 4; //CMD Flag

            outputReportBuffer[2] = 0x00;

            outputReportBuffer[3] = 0x00;

            outputReportBuffer[4] = 0x41; //EEprom Erase

            outputReportBuffer[5] = 0x00;

            outputReportBuffer[6] = 0x41;

            if (deviceGPA.Write(outputReportBuffer))
            {
                return "Failed to Write, lost device";
            }

            return "";
        }


        public string FlashGP(byte[] dataBuffer, int startAddr, int endAddr)
        {
            if (deviceGP == null) { return "Not in Update mode. Was the button released? Please keep the button down until it is finished."; }
            int fileMax = (32 * 1024);

            if (endAddr > fileMax - 2048) { return "File Too large, make sure you selected the correct HEX file."; }

            startAddr = startAddr & ~127;
            endAddr = (endAddr + 127) & ~127;

            Console.WriteLine("Uploading " + (endAddr - startAddr) + " (0x" + (endAddr - startAddr).ToString("X") + ") bytes starting at " + startAddr + " (0x" + startAddr.ToString("X") + ")\n");
            TextBox textBox = (TextBox)form.Controls.Find("textBoxgp", true)[0];
            // Each iteration copies one 128-byte page from dataBuffer and addresses it at the same
            // offset. Byte 3 of the shared buffer is never written here.
            for (; startAddr < endAddr; startAddr += 128)
            {
                textBox.Text += ".";

                form.Update();
                outputReportBuffer[0] = 0x02;
                outputReportBuffer[1] = (byte)(startAddr & 0xFF);
                outputReportBuffer[2] = (byte)((startAddr >> 8) & 0xFF);
                for (int i = 0; i < 128; i++)
                {
                    outputReportBuffer[4 + i] = dataBuffer[startAddr + i];
                }

                if (sendGP(128, false))
                {
                    System.Threading.Thread.Sleep(2000);
                    return "Button was released prematurely, You may need to attempt flashing again. If no device shows up use safe mode flashing.";
                }
            }
            return "";
        }
        
    }
}
