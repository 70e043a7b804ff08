/*
 * Polls for four kinds of adapter once a second on a background worker and shows each one's
 * presence by colouring its panel, passing every control update back to the UI thread. The two
 * update buttons for the GP and GPA adapters read an Intel HEX file into a 0xFF-filled memory
 * image and pass it with its address span to flashUtils. The Bridge and AIR buttons instead run
 * dfu-programmer through cmd.exe, first writing an EEPROM record built from blank.eep to the chip.
 * The found flags, written by the worker and read by the click handlers, tie the two threads
 * together. The form starts narrow and short, and widens or grows to show the driver-help and
 * advanced-option areas.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Reflection;

//dfu-programmer atmega32u4 flash  update.hex 
//<DATA RECORD><DATA LENGTH><OFFSET><RECORD TYPE><DATA><CHECKSUM>
// :100000000000000000000C9465010C943B020C943B0222
namespace BriroVia
{
    public partial class BriroVia : Form
    {
        /// <summary>
        /// Shared device helper: the worker calls its checkFor methods and the button handlers call
        /// its Flash and kill methods; the constructor hands it this form.
        /// </summary>
        flashUtils flash;
        /// <summary>
        /// Set by the worker loop on every pass, and read by the click handlers to refuse an update
        /// when the matching device was not seen on the last poll.
        /// </summary>
        bool GPFound;
        bool GPAFound;
        bool BridgeFound;
        bool AIRFound;
         
        bool pauseWorker;
        delegate void SetTextCallback(string text);
        delegate void SetColorCallback(Color c);
        Form thisForm;
        /// <summary>
        /// Height in pixels that the advanced options take; the constructor raises it from 25 to
        /// 175, and the Load and checkBox1 handlers subtract or add it.
        /// </summary>
        int space = 25;
        BackgroundWorker worker = new BackgroundWorker();
        public BriroVia()
        {
            InitializeComponent();
            
            FormBorderStyle = FormBorderStyle.FixedSingle;
            
            flash = new flashUtils();
            flash.form = this;
            // The worker is started before the combo boxes get their default selections, so its
            // first poll can run while the constructor is still finishing.
            worker.DoWork += work;
            worker.WorkerReportsProgress = true;
            worker.RunWorkerAsync();
            pauseWorker = false;

            perfMode.SelectedIndex = 0;
            // Six increments of 25 follow, one per option row, giving the final 175 used to shrink
            // and grow the form.
            space += 25;
            pollMode.SelectedIndex = 0;
            space += 25;
            invtMode.SelectedIndex = 0;
            space += 25;
            deadZone.SelectedIndex = 0;
            space += 25;

            Rotation.SelectedIndex = 0;
            space += 25;

            a2d.SelectedIndex = 0;
            space += 25;



           
            
            checkBox1.Checked = false;
            EAO_txt.Text = "Enable Advanced Options";

            perfTT.SetToolTip(perfText, "Forces controller type that Bridge reports as.");
            perfTT.SetToolTip(pollText, "Console have their own poll rates but PC can be changed. This forces the poll rate to run slower for Xinput.");
            perfTT.SetToolTip(invtText, "Inverts left or right Y sticks.");
            perfTT.SetToolTip(deadText, "Adds a dead zone to one or both sticks. Xbox device have their own support for this. ");
        }

        // treds cant call form controls so we have to do something like this..................... ariflippingculous!
        private void SetTextGP(string text)
        {
            // When called from the worker thread, Invoke re-enters this same method on the UI
            // thread and waits for it, so the else branch always runs on the thread that owns the
            // label; the other five setters below follow the same pattern.
            if(txtgpstatus.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetTextGP);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                txtgpstatus.Text = text;
            }

        }
        private void SetTextGPA(string text)
        {
            if (txtgpastatus.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetTextGPA);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                txtgpastatus.Text = text;
            }
        }

        private void SetColorGP(Color c)
        {
            if (gbgp.InvokeRequired)
            {
                SetColorCallback d = new SetColorCallback(SetColorGP);
                this.Invoke(d, new object[] {c});
            }
            else
            {
                gbgp.BackColor = c;
            }
        }
        private void SetColorGPA(Color c)
        {
            if (gbgpa.InvokeRequired)
            {
                SetColorCallback d = new SetColorCallback(SetColorGPA);
                this.Invoke(d, new object[] {c});
            }
            else
            {
                gbgpa.BackColor = c;
            }
        }
        private void SetColorBridge(Color c)
        {
            if (btebridgeupdate.InvokeRequired)
            {
                SetColorCallback d = new SetColorCallback(SetColorBridge);
                this.Invoke(d, new object[] { c });
            }
            else
            {
                btebridgeupdate.BackColor = c;
            }
        }
        private void SetColorAIR(Color c)
        {
            if (updateAIR.InvokeRequired)
            {
                SetColorCallback d = new SetColorCallback(SetColorAIR);
                this.Invoke(d, new object[] { c });
            }
            else
            {
                updateAIR.BackColor = c;
            }
        }


        // the real status looper 
        void work(Object sender, DoWorkEventArgs e)
        {
            
            // Never ends, so the worker keeps polling for the life of the process; each pass
            // queries all four devices, then updates the panels, then sleeps one second. While an
            // update handler sets pauseWorker, passes only sleep, so the devices are left alone.
            while (true) 
            {
                if (pauseWorker)
                {
                    Thread.Sleep(1000);
                    continue;
                }
                GPAFound = flash.checkForGPA();
                GPFound = flash.checkForGP();
                BridgeFound = flash.checkForBridge();
                AIRFound = flash.checkForAIR();
                if (GPFound)
                {
                    // Once an update handler has set the label to "Flashed", a device that is
                    // still present keeps that label and its yellow panel instead of being reset
                    // to "Found"; a device that goes missing still overwrites it with "Device Not
                    // Present".
                    if (txtgpstatus.Text.Contains("Flashed") == false)
                    {
                        SetTextGP("Found");
                        SetColorGP(Color.LightGreen);
                    }
                }
                else
                {
                    SetTextGP("Device Not Present");
                    SetColorGP(Color.LightBlue);
                }
                if (GPAFound)
                {
                    if (txtgpastatus.Text.Contains("Flashed") == false)
                    {
                        SetTextGPA("Found");
                        SetColorGPA(Color.LightGreen);
                    }
                }
                else
                {
                    SetTextGPA("Device Not Present");
                    SetColorGPA(Color.LightBlue);
                }
                if (BridgeFound)
                {
                    SetColorBridge(Color.LightGreen);
                   
                }
                else
                {
                    SetColorBridge(Color.LightPink);
                }
                if (AIRFound)
                {
                    SetColorAIR(Color.LightGreen);
                }
                else
                {
                    SetColorAIR(Color.LightPink);
                }
                Thread.Sleep(1000);
            } 
        }

        private void BriroVia_Load(object sender, EventArgs e)
        {
            // Deferred with BeginInvoke so the resize runs after loading finishes: height drops by
            // space because the options start hidden, and width 300 hides the driver-help area
            // drawn from x=278 onward.
            this.BeginInvoke((MethodInvoker)delegate()
                {
                    this.Size = new System.Drawing.Size(this.Width, this.Height-space);
                    gb_optinos.Visible = false;
                    this.Width = 300;
                });
            
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }



        // the "main" applications start here. 
        // BUTTON press
        private void btnGPupdate_click(object sender, EventArgs e)
        {
            // A device already marked "Flashed" must be seen again as freshly "Found" before
            // another update is accepted.
            if (GPFound == false || txtgpstatus.Text == "Flashed")
            {
                return;
            }

            OpenFileDialog ofid = new OpenFileDialog();
            ofid.Filter = "Contoso Firmware Updates|*.hex";
            string path = "";
            if (ofid.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                path = ofid.FileName;
            }
            else return;
            // The path is lower-cased so the name checks below match regardless of case.
            path = path.ToLower();
            if (File.Exists(path))
            {
                // Warns when the name contains none of the known firmware keywords, or when the
                // text after the last dot is not "hex"; a name containing "gpa" gets the
                // wrong-adapter warning, anything else the unknown-file warning, and answering No
                // stops the update.
                if (((path.Contains("switch") == false) && (path.Contains("xbox") == false) && (path.Contains("psc") == false) && (path.Contains("ps3") == false) && (path.Contains("main") == false) && (path.Contains("4-play_") == false)) || (path.Split('.')[path.Split('.').Length - 1] != "hex"))
                {
                    if (path.Contains("gpa"))
                    {
                        DialogResult result = MessageBox.Show("This file does not appear to be a Gamer-Pro file, are you sure you want to flash this file?", "Alert!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.No)
                        {
                            return;
                        }
                    }
                    else
                    {
                        DialogResult result = MessageBox.Show("This file type is unknown, you could damage your device. It is not recommended to flash with this file! Proceed?", "Alert!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.No)
                        {
                            return;
                        }
                    }


                }

                StreamReader sr = new StreamReader(path, Encoding.ASCII);
                // One 64 KiB image plus 256 bytes of slack, pre-filled with 0xFF so that any
                // address no record writes stays 0xFF in what is passed to the flasher.
                byte[] output = new byte[65536 + 256];

                for (int i = 0; i < output.Length; i++)
                {
                    output[i] = 0xFF;
                }
                // minAddress starts above every real address and maxAddress at zero, so the first
                // data record sets both; maxAddress ends up one past the last byte written.
                int minAddress = output.Length;
                int maxAddress = 0;


                string newLine = "";
                int checkSum = 0;
                int len = 0;
                int addy = 0, addr = 0;
                int recordType = 0;

                using (sr)
                while (!sr.EndOfStream)
                {
                    //read new line, split into parts based on length
                    newLine = sr.ReadLine();
                    // Intel HEX layout after the leading colon: chars 1-2 byte count, 3-6 address,
                    // 7-8 record type, then data from char 9 and a trailing checksum byte; each
                    // field is also added to the running checkSum.
                    checkSum += len = int.Parse(newLine.Substring(1, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    addy = addr = int.Parse(newLine.Substring(3, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    checkSum += addr >> 8;
                    checkSum += addr;
                    checkSum += recordType = int.Parse(newLine.Substring(7, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);



                    // Only type 00 data records are loaded; every other record type contributes
                    // its header to checkSum and is otherwise skipped, so extended-address records
                    // do not move addr.
                    if (recordType != 0)
                    {
                        System.Console.WriteLine("skipping");

                    }
                    else
                    {
                        int tempByte;
                        // Example: a record with count 04 at address 0010 writes output[0x10] to
                        // output[0x13], leaving addr at 0x14, which then becomes maxAddress if it
                        // is the highest so far.
                        for (int i = 0; i < len; i++)
                        {
                            tempByte = int.Parse(newLine.Substring(9 + i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                            output[addr++] = (byte)tempByte;
                            checkSum += tempByte;
                        }

                        //checksum processing
                        checkSum += int.Parse(newLine.Substring(9 + len * 2, 2), NumberStyles.HexNumber);
                        // The stated checksum byte is added to the running total and only the low
                        // byte of that total is tested; a non-zero result is logged to the console
                        // and the load continues.
                        if ((checkSum & 0xFF) != 0)
                        {
                            System.Console.WriteLine("Warning: Checksum error between address " + addy.ToString() + " and " + addr.ToString() + "\n");

                        }

                        if (minAddress > addy) minAddress = addy;
                        if (maxAddress < addr) maxAddress = addr;
                    }

                }
                pauseWorker = true;
                //now do the dirty part   !!!! FEEL THE POWAER !!!
                string returnMessage = flash.FlashGP(output, minAddress, maxAddress);
                if (returnMessage != "")
                {
                    MessageBox.Show(returnMessage);
                    pauseWorker = false;
                    return;
                }

                flash.killGPA();
                pauseWorker = true;
                textBoxgp.Text = "Completed";
                // Setting "Flashed" here makes the worker leave this label alone while the device
                // stays present; Update paints the new status before the sleep blocks the UI
                // thread for one second.
                txtgpstatus.Text = "Flashed";
                gbgp.BackColor = Color.LightYellow;
                this.Update();
                Thread.Sleep(1000);
                pauseWorker = false;

            }
        }

        private void btnGPAupdate_Click(object sender, EventArgs e)
        {
            if (GPAFound == false)
            {
                return;
            }

            OpenFileDialog ofid = new OpenFileDialog();
            ofid.Filter = "Contoso Firmware Updates|*.hex";
            string path = "";
            if (ofid.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                path = ofid.FileName;
            }
            else return;
            path = path.ToLower();
            if (File.Exists(path))
            {
                // A name with "4-play_(gp)" and a .hex extension is treated as a GP file and needs
                // confirmation; otherwise any name without "gpa" gets the unknown-file warning,
                // and a "gpa" name passes without a prompt.
                if (path.Contains("4-play_(gp)") && (path.Split('.')[path.Split('.').Length - 1] == "hex"))
                {
                    DialogResult result = MessageBox.Show("This file does not appear to be a  Gamer-Pro Advanced file, are you sure you want to flash this file?", "Alert!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }
                else if (path.Contains("gpa") == false)                 
                {
                    DialogResult result = MessageBox.Show("This file type is unknown, you could damage your device. It is not recommended to flash with this file! Proceed?", "Alert!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }

                StreamReader sr = new StreamReader(path, Encoding.ASCII);
                byte[] output = new byte[65536 + 256];

                for (int i = 0; i < output.Length; i++)
                {
                    output[i] = 0xFF;
                }
                int minAddress = output.Length;
                int maxAddress = 0;

               
                string newLine = "";
                int checkSum = 0;
                int len = 0;
                int addy = 0, addr = 0;
                int recordType = 0;

                using (sr)
                while (!sr.EndOfStream)
                {
                    //read new line, split into parts based on length
                    newLine = sr.ReadLine();
                    // Same Intel HEX parse as the GP handler: data records fill a 0xFF image,
                    // other types are skipped, and min and max track the written span.
                    checkSum += len = int.Parse(newLine.Substring(1, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    addy = addr = int.Parse(newLine.Substring(3, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    checkSum += addr >> 8;
                    checkSum += addr;
                    checkSum += recordType = int.Parse(newLine.Substring(7, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);

                    
                    
                    if (recordType != 0)
                    {
                        System.Console.WriteLine("skipping");

                    }
                    else
                    {
                        int tempByte;
                        for (int i = 0; i < len; i++)
                        {
                            tempByte = int.Parse(newLine.Substring(9 + i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                            output[addr++] = (byte)tempByte;
                            checkSum += tempByte;
                        }

                        //checksum processing
                        checkSum += int.Parse(newLine.Substring(9 + len * 2, 2), NumberStyles.HexNumber);
                        if ((checkSum & 0xFF) != 0)
                        {
                            System.Console.WriteLine("Warning: Checksum error between address " + addy.ToString() + " and " + addr.ToString() + "\n");

                        }

                        if (minAddress > addy) minAddress = addy;
                        if (maxAddress < addr) maxAddress = addr;
                    }

                }
                pauseWorker = true;
                //now do the dirty part   !!!! FEEL THE POWAER !!!
                string returnMessage = flash.FlashGPA(output, minAddress, maxAddress);
                if (returnMessage != "")
                {
                    MessageBox.Show(returnMessage);
                    pauseWorker = false;
                    return;
                }

                flash.killGP();
                pauseWorker = true;
                textBoxgpa.Text = "Completed";
                txtgpastatus.Text = "Flashed";
                gbgpa.BackColor = Color.LightYellow;
                this.Update();
                // The UI thread is held here for five seconds after the new status is painted,
                // instead of the one second used for the GP adapter.
                Thread.Sleep(5000);
                pauseWorker = false;

            }
        }

        /// <summary>
        /// Rebuilds a HEX record's checksum: drops the last two characters, sums the 20 bytes at
        /// chars 1-40 (count, two address bytes, type and 16 data bytes) in a wrapping byte, then
        /// appends the two's complement as two uppercase hex digits. Example: a byte sum of 0x3A
        /// gives (0x3A ^ 0xFF) + 1 = 0xC6. The record is expected to carry exactly 16 data bytes.
        /// </summary>
        private string makeEepromCheckSum(string data)
        {
            
            data = data.Substring(0, data.Length - 2);
            byte checkSum = 0;
            for (int i = 1; i < 41; i += 2)
            {
                checkSum += Convert.ToByte(data.Substring(i, 2), 16); 
            }

            return data + string.Format("{0:X2}", ((byte)((checkSum ^ 0xFF) + 1)));
        }

        string replaceByte(string line, byte number, byte data)
        {
            // Data byte number n sits at chars 9+2n and 10+2n after the colon and header; for n =
            // 8 that is chars 25-26, so the line is cut at 25 and resumed at 27 with the new
            // two-digit value in between.
            return line.Substring(0, 9 + number * 2) + string.Format("{0:X2}", data) + line.Substring(11 + number * 2);
        }

        private void updateAIR_Click(object sender, EventArgs e)
        {
            if (AIRFound == false)
            {
                System.Windows.Forms.MessageBox.Show("No devices found, make sure to press the devices button. If this was done, check device manager for a properly installed driver.");
                return;
            }
            string dfuPath = dfupath.Text;
            // All whitespace is removed from the typed folder. A value with a backslash, as
            // dfupath_Click produces with its trailing one, has the executable name appended
            // directly; anything else is taken relative to the program's own folder, so an empty
            // box resolves to dfu-programmer.exe next to this program.
            dfuPath = new string(dfuPath.Where(c => !char.IsWhiteSpace(c)).ToArray());
            if (dfuPath.Contains("\\") == true)
            {
                dfuPath = dfuPath + "dfu-programmer.exe";
            }
            else
            {
                dfuPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + dfuPath + "dfu-programmer.exe";
            }
            dfuPath = dfuPath.ToLower();
            if (File.Exists(dfuPath) == true)
            {
                OpenFileDialog ofid = new OpenFileDialog();
                ofid.Filter = "Contoso Firmware Updates|*.hex";
                // Keeps the working directory, where Save_Rumble and Save_eeProm read blank.eep.
                ofid.RestoreDirectory = true;
                string path = "";
                if (ofid.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    path = ofid.FileName;
                }
                else return;
                if (File.Exists(path))
                {
                    // The name check applies to the original-case path, lower-cased only for the
                    // "air" test; a .hex file without "air" in its name still needs confirmation.
                    if (path.ToLower().Contains("air") == false|| (path.Split('.')[path.Split('.').Length - 1] != "hex"))
                    {
                        DialogResult result = MessageBox.Show("This file does not appear to be a Bridge file, are you sure you want to flash this file?", "Alert!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.No)
                        {
                            return;
                        }
                    }
                    pauseWorker = true;
                    //first set the eeprom to all 0xFF so it doesnt try to do something else...
                    Save_Rumble();

                    string eraseOption;
                    if (cbforce.Checked == true)
                    {
                        eraseOption = "--force";
                    }
                    else
                    {
                        eraseOption = "";
                    }
                    // With &&, cmd runs the flash step only if the erase step exits with success;
                    // the AIR target is the atmega32u2 chip, and "--force" is added to erase only
                    // when the force box is ticked.
                    string commandLine = "\"" + dfuPath + "\" atmega32u2 erase " + eraseOption + " &&  \"" + dfuPath + "\" atmega32u2 flash \"" + path + "\"";

                    if (debug.Checked)
                    {
                        // Appending pause keeps the console window open so the programmer's output
                        // can be read, and WaitForExit below then lasts until the user closes it.
                        commandLine += "&"+"pause";
                    }
                    // WaitForExit blocks the UI thread until cmd.exe ends, so the form does not
                    // repaint during erase and flash.
                    Process cmd = Process.Start("CMD.exe", "/c \"" + commandLine + "\"");
                    cmd.WaitForExit();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Flash file not found, check the path and try again. (i.e c:\\dfu\\dfu-programmer or leave the path off if it is in the local folder i.e fdu_programmer ");
                    pauseWorker = false;
                    return;
                }

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Flash file not found, check the path and try again.  (i.e c:\\dfu\\dfu-programmer or leave the path off if it is in the local folder i.e fdu_programmer ");
            }
            pauseWorker = false;
        }

        private void btnbridgeupdate_Click(object sender, EventArgs e)
        {
            if (BridgeFound == false)
            {
                System.Windows.Forms.MessageBox.Show("No devices found, make sure to press the devices button. If this was done, check device manager for a properly installed driver.");
                return;
            }


            

            string dfuPath = dfupath.Text;
            dfuPath = new string(dfuPath.Where(c => !char.IsWhiteSpace(c)).ToArray());
            if (dfuPath.Contains("\\") == true)
            {
                dfuPath = dfuPath + "dfu-programmer.exe";
            }
            else
            {
                dfuPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + dfuPath + "dfu-programmer.exe";
            }
            dfuPath = dfuPath.ToLower();
            if (File.Exists(dfuPath) == true)
            {
                OpenFileDialog ofid = new OpenFileDialog();
                ofid.Filter = "Contoso Firmware Updates|*.hex";
                // Keeps the working directory, where Save_Rumble and Save_eeProm read blank.eep.
                ofid.RestoreDirectory = true;
                string path = "";
                if (ofid.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    path = ofid.FileName;
                }
                else return;
                if (File.Exists(path))
                {
                    if (path.ToLower().Contains("bridge") == false || (path.Split('.')[path.Split('.').Length - 1] != "hex"))
                    {
                        DialogResult result = MessageBox.Show("This file does not appear to be a Bridge file, are you sure you want to flash this file?", "Alert!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.No)
                        {
                            return;
                        }
                    }
                    pauseWorker = true;
                    //first set the eeprom to all 0xFF so it doesnt try to do something else...
                    if (checkBox1.Checked == true)
                    {
                        Save_eeProm();
                    }

                    string eraseOption;
                    if (cbforce.Checked == true)
                    {
                        eraseOption = "--force";
                    }
                    else
                    {
                        eraseOption = "";
                    }
                    // Same erase-then-flash sequence as the AIR handler but aimed at the
                    // atmega32u4 chip.
                    string commandLine = "\"" + dfuPath + "\" atmega32u4 erase " + eraseOption + " &&  \"" + dfuPath + "\" atmega32u4 flash \"" + path + "\"";

                    if (debug.Checked)
                    {
                        commandLine += "&"+"pause";
                    }
                    Process cmd = Process.Start("CMD.exe", "/c \"" + commandLine + "\"");
                    cmd.WaitForExit();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Flash file not found, check the path and try again. (i.e c:\\dfu\\dfu-programmer or leave the path off if it is in the local folder i.e fdu_programmer ");
                    pauseWorker = false;
                    return;
                }

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Flash file not found, check the path and try again.  (i.e c:\\dfu\\dfu-programmer or leave the path off if it is in the local folder i.e fdu_programmer ");
            }
            pauseWorker = false;
        }

        private void cbforce_CheckedChanged(object sender, EventArgs e)
        {
            // Warns only when the box is ticked; unticking it is silent.
            if (cbforce.Checked)
            {
                System.Windows.Forms.MessageBox.Show("This is not recommended often, it will limit your flashes. Use only when you get errors erasing. ");
            }
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            // Opens the web page in the default browser through the shell when the logo is
            // clicked.
            System.Diagnostics.Process.Start(new ProcessStartInfo{UseShellExecute = true, FileName = "http://contoso-devices.example"});
        }

        /// <summary>
        /// Writes the AIR EEPROM: starts a forced erase of the atmega32u2, builds temp.eep from
        /// blank.eep meanwhile, waits for the erase to end, then flashes temp.eep as EEPROM and
        /// waits again. Both .eep files are resolved against the current working directory.
        /// </summary>
        void Save_Rumble()
        {
            string dfuPath = dfupath.Text;
            dfuPath = new string(dfuPath.Where(c => !char.IsWhiteSpace(c)).ToArray());
            if (dfuPath.Contains("\\") == true)
            {
                dfuPath = dfuPath + "dfu-programmer.exe";
            }
            else
            {
                dfuPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + dfuPath + "dfu-programmer.exe";
            }
            dfuPath = dfuPath.ToLower();
            if (File.Exists(dfuPath) == true)
            {

                string commandLine = "\"" + dfuPath + "\" atmega32u2 erase --force";

                if (debug.Checked)
                {
                    commandLine += "&" + "pause";
                }
                Process cmd = Process.Start("CMD.exe", "/c \"" + commandLine + "\"");

                string[] data = File.ReadAllLines("blank.eep");
                if (checkBoxUseRumble.Checked == true)
                {
                    // Data byte 8 of the first record carries the rumble choice as 1 or 0; bytes 9
                    // and 10 are given fixed values.
                    data[0] = replaceByte(data[0], 8, 1);
                }
                else
                {
                    data[0] = replaceByte(data[0], 8, 0);
                }
                data[0] = replaceByte(data[0], 9, 9);
                data[0] = replaceByte(data[0], 10, 10);


                // The checksum must be rebuilt after all byte replacements, since each one changes
                // the record's sum.
                data[0] = makeEepromCheckSum(data[0]);

                File.WriteAllLines("temp.eep", data);
                // Spins until the erase process ends, so the EEPROM flash never overlaps the
                // erase; the UI thread is busy for the whole wait.
                do
                {

                } while (cmd.HasExited == false);

                commandLine = "\"" + dfuPath + "\" atmega32u2 flash --force --eeprom \"temp.eep\" ";

                if (debug.Checked)
                {
                    commandLine += "&" + "pause";
                }
                cmd = Process.Start("CMD.exe", "/c \"" + commandLine + "\"");

                do
                {

                } while (cmd.HasExited == false);

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("DFU path incorrect");
                return;
            }
        }
        /// <summary>
        /// Same sequence as Save_Rumble for the Bridge's atmega32u4, but fills data bytes 8 to 13
        /// of the first record from the six option combo boxes.
        /// </summary>
        void Save_eeProm()
        {
            string dfuPath = dfupath.Text;
            dfuPath = new string(dfuPath.Where(c => !char.IsWhiteSpace(c)).ToArray());
            if (dfuPath.Contains("\\") == true)
            {
                dfuPath = dfuPath + "dfu-programmer.exe";
            }
            else
            {
                dfuPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + dfuPath + "dfu-programmer.exe";
            }
            dfuPath = dfuPath.ToLower();
            if (File.Exists(dfuPath) == true)
            {

                string commandLine = "\"" + dfuPath + "\" atmega32u4 erase --force";

                if (debug.Checked)
                {
                    commandLine += "&" + "pause";
                }
                Process cmd = Process.Start("CMD.exe", "/c \"" + commandLine + "\"");

                string[] data = File.ReadAllLines("blank.eep");
                data[0] = replaceByte(data[0], 8, (byte)(perfMode.SelectedIndex));
                // Poll rate and invert mode are stored one below their list index; in the default
                // unchecked context index 0 becomes (byte)(-1) = 0xFF, and index 2 becomes 1.
                data[0] = replaceByte(data[0], 9, (byte)(pollMode.SelectedIndex-1));
                data[0] = replaceByte(data[0], 10, (byte)(invtMode.SelectedIndex-1));
                data[0] = replaceByte(data[0], 11, (byte)(deadZone.SelectedIndex));

                data[0] = replaceByte(data[0], 12, (byte)(Rotation.SelectedIndex));

                data[0] = replaceByte(data[0], 13, (byte)(a2d.SelectedIndex));

                data[0] = makeEepromCheckSum(data[0]);

                File.WriteAllLines("temp.eep", data);
                do
                {

                } while (cmd.HasExited == false);

                commandLine = "\"" + dfuPath + "\" atmega32u4 flash --force --eeprom \"temp.eep\" ";

                if (debug.Checked)
                {
                    commandLine += "&" + "pause";
                }
                cmd = Process.Start("CMD.exe", "/c \"" + commandLine + "\"");

                do
                {

                } while (cmd.HasExited == false);

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("DFU path incorrect");
                return;
            }
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Showing or hiding the options changes the height by space, matching the shrink done
            // in BriroVia_Load, so repeated toggles return the form to the same sizes.
            gb_optinos.Visible = checkBox1.Checked;
            if (checkBox1.Checked == true)
            {
                this.Size = new System.Drawing.Size(this.Width, this.Height + space);
                EAO_txt.Text = "Disable Advanced Options";
            }
            else
            {
                this.Size = new System.Drawing.Size(this.Width, this.Height - space);
                EAO_txt.Text = "Enable Advanced Options";
            }
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Toggles between the narrow 300-pixel layout and the 1262-pixel layout that reveals
            // the driver-help image and instructions placed from x=278 onward.
            if (this.Width > 400)
            {
                this.Width = 300;
            }
            else
            {
                this.Width = 1262;
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox1_Click(object sender, EventArgs e)
        {
            // Opens the web page in the default browser through the shell.
            System.Diagnostics.Process.Start(new ProcessStartInfo { UseShellExecute = true, FileName = "http://zadig.akeo.ie/" });
        }

        private void dfupath_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                DialogResult result = fbd.ShowDialog();

                // A trailing backslash is appended so the path-building code treats the text as a
                // folder and appends the executable name directly.
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    dfupath.Text = fbd.SelectedPath + "\\";
                }
            }
        }

        private void picgpa_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {

        }

        private void checkBoxUseRumble_CheckedChanged(object sender, EventArgs e)
        {
            // Warns only when rumble is switched off; ticking the box shows nothing.
            if (checkBoxUseRumble.Checked == false)
            {
                System.Windows.Forms.MessageBox.Show("Rumble may not work well with a battery, see manual for details");
            }
        }

        private void perfMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void BriroVia_Load_1(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void gbgpa_Enter(object sender, EventArgs e)
        {

        }

        private void deadZone_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

    }
}
