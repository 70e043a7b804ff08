/*
 * Tests fake each USB device as a folder under a fresh temporary root that USB_DEVICES points at,
 * holding idVendor, idProduct and product files, and read back the hex lines that each write
 * appends to the folder's "reports" file. SetUp makes the root and TearDown deletes it, so Plug
 * works only inside a test. Deleting a device folder mid-test makes later writes fail, which is
 * how lost-device paths are driven. Form internals are reached by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using NUnit.Framework;

namespace BriroVia.Tests
{
    [TestFixture]
    public class FlashTests
    {
        /// <summary>
        /// Per-test device root, created in SetUp and deleted with everything under it in TearDown.
        /// </summary>
        string root;

        [SetUp]
        public void MakeDeviceFolder()
        {
            root = Path.Combine(Path.GetTempPath(), "usb-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            // Device folders are looked up again on every search, so folders plugged later in the
            // test are seen without further setup.
            Environment.SetEnvironmentVariable("USB_DEVICES", root);
        }

        [TearDown]
        public void RemoveDeviceFolder()
        {
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Values get a trailing newline as sysfs files have it, and the reader trims it. Vendor
        /// and product must be lowercase four-digit hex to match the lookup.
        /// </summary>
        string Plug(string name, string vendor, string product, string productName)
        {
            string folder = Path.Combine(root, name);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "idVendor"), vendor + "\n");
            File.WriteAllText(Path.Combine(folder, "idProduct"), product + "\n");
            File.WriteAllText(Path.Combine(folder, "product"), productName + "\n");
            return folder;
        }

        static string[] Reports(string folder)
        {
            // Throws if the device was never written to, because "reports" is created only by the
            // first report.
            return File.ReadAllLines(Path.Combine(folder, "reports"));
        }

        /// <summary>
        /// The flash methods put progress dots into the text box with this name on flash.form, and
        /// the tests count them.
        /// </summary>
        static flashUtils WithTextBox(string name)
        {
            flashUtils flash = new flashUtils();
            flash.form.Controls.Add(new TextBox { Name = name });
            return flash;
        }

        [Test]
        public void EachAdapterIsFoundOnlyWhileItsFolderIsThere()
        {
            flashUtils flash = new flashUtils();
            // With an empty root, every poll is false.
            Assert.IsFalse(flash.checkForGP() || flash.checkForGPA() || flash.checkForBridge() || flash.checkForAIR());
            Plug("gp", "16d0", "0a5f", "GP");
            Plug("gpa", "16d0", "04fb", "GPA");
            Plug("bridge", "03eb", "2ff4", "ATm32U4DFU");
            Plug("air", "03eb", "2ff0", "ATm32U2DFU");
            Assert.IsTrue(flash.checkForGP() && flash.checkForGPA() && flash.checkForBridge() && flash.checkForAIR());

            // Each poll closes the device that the one before opened.
            USBInterface.USBDevice earlier = flash.deviceGP;
            // The second poll must dispose the earlier device. A disposed device has no folder, so
            // Write returns true, which means failure.
            Assert.IsTrue(flash.checkForGP());
            Assert.IsTrue(earlier.Write(new byte[65]));
        }

        [Test]
        public void FlashGPSendsEachRoundedPage()
        {
            string folder = Plug("gp", "16d0", "0a5f", "GP");
            flashUtils flash = WithTextBox("textBoxgp");
            Assert.IsTrue(flash.checkForGP());
            // Byte i holds i modulo 256, so the first data bytes of each page show the page's
            // address.
            byte[] data = Enumerable.Range(0, 384).Select(i => (byte)i).ToArray();

            // An empty string means success. For 130 and 300 the test expects two pages, at 128
            // and 256.
            Assert.AreEqual("", flash.FlashGP(data, 130, 300));

            string[] pages = Reports(folder);
            Assert.AreEqual(2, pages.Length);
            Assert.AreEqual(133 * 2, pages[0].Length);
            // Each report starts with command 02 and the page address low byte first (80 00 is
            // 128), then the page data.
            StringAssert.StartsWith("02800000" + "8081", pages[0]);
            StringAssert.StartsWith("02000100" + "0001", pages[1]);
            // One dot per page sent.
            Assert.AreEqual("..", flash.form.Controls.Find("textBoxgp", true)[0].Text);
        }

        [Test]
        public void FlashGPRefusesMissingDeviceAndLargeFileAndReportsLostDevice()
        {
            flashUtils flash = WithTextBox("textBoxgp");
            // Before any poll there is no open device.
            StringAssert.StartsWith("Not in Update mode", flash.FlashGP(new byte[128], 0, 100));
            string folder = Plug("gp", "16d0", "0a5f", "GP");
            flash.checkForGP();
            // 30721 is refused as too large before anything is written.
            StringAssert.StartsWith("File Too large", flash.FlashGP(new byte[128], 0, 30721));
            Directory.Delete(folder, true);
            // The deleted folder makes the write fail, and the failure is reported as a released
            // button.
            StringAssert.StartsWith("Button was released prematurely", flash.FlashGP(new byte[128], 0, 100));
        }

        [Test]
        public void FlashGPASplitsAPageAndEndsWithCommandFive()
        {
            string folder = Plug("gpa", "16d0", "04fb", "GPA");
            flashUtils flash = WithTextBox("textBoxgpa");
            Assert.IsTrue(flash.checkForGPA());

            Assert.AreEqual("", flash.FlashGPA(new byte[256], 0, 100));

            string[] lines = Reports(folder);
            // Every report is 65 bytes, which is 130 hex characters.
            Assert.IsTrue(lines.All(l => l.Length == 65 * 2));
            // Byte 4 carries the action and byte 6 the size: 64, 64 and 18 hold 58 + 58 + 12 data bytes.
            CollectionAssert.AreEqual(new[] { "03", "01", "01", "01", "05", "03" }, lines.Take(6).Select(l => l.Substring(8, 2)).ToArray());
            CollectionAssert.AreEqual(new[] { "40", "40", "12" }, lines.Skip(1).Take(3).Select(l => l.Substring(12, 2)).ToArray());
            Assert.AreEqual("0005FFFF", lines[6].Substring(0, 8));
        }

        [Test]
        public void FlashGPAReportsLostDevice()
        {
            string folder = Plug("gpa", "16d0", "04fb", "GPA");
            flashUtils flash = WithTextBox("textBoxgpa");
            flash.checkForGPA();
            Directory.Delete(folder, true);
            // The folder is gone at the first write, so this fails at the start.
            Assert.AreEqual("Failed to Write, lost device", flash.FlashGPA(new byte[256], 0, 100));

            // Back for the start, gone for the first page, back for the second page and the end.
            Directory.CreateDirectory(folder);
            // The text is cleared so that the first progress dot yields exactly ".".
            Control dots = flash.form.Controls.Find("textBoxgpa", true)[0];
            dots.Text = "";
            dots.TextChanged += (s, e) => { if (dots.Text == ".") Directory.Delete(folder, true); if (dots.Text == "..") Directory.CreateDirectory(folder); };
            Assert.AreEqual("Failed to Write, lost device", flash.FlashGPA(new byte[384], 0, 200));
        }

        [Test]
        public void WorkerLeavesDevicesAloneWhilePaused()
        {
            BriroVia form = new BriroVia();
            FieldInfo pause = typeof(BriroVia).GetField("pauseWorker", BindingFlags.Instance | BindingFlags.NonPublic);
            FieldInfo found = typeof(BriroVia).GetField("GPFound", BindingFlags.Instance | BindingFlags.NonPublic);
            // The pause is set before the device is plugged, and the sleeps give the worker time
            // to run.
            pause.SetValue(form, true);
            System.Threading.Thread.Sleep(1500);
            Plug("gp", "16d0", "0a5f", "GP");
            System.Threading.Thread.Sleep(2500);
            Assert.IsFalse((bool)found.GetValue(form));
            pause.SetValue(form, false);
            System.Threading.Thread.Sleep(2500);
            Assert.IsTrue((bool)found.GetValue(form));
        }

        [Test]
        public void OptionBytesGiveARecordThatSumsToZero()
        {
            // The constructor is skipped, so no worker or controls start and only the two helpers
            // run.
            BriroVia form = (BriroVia)FormatterServices.GetUninitializedObject(typeof(BriroVia));
            MethodInfo replace = typeof(BriroVia).GetMethod("replaceByte", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo checksum = typeof(BriroVia).GetMethod("makeEepromCheckSum", BindingFlags.Instance | BindingFlags.NonPublic);
            // The first record of blank.eep, copied next to the test assembly.
            string record = File.ReadAllLines(Path.Combine(TestContext.CurrentContext.TestDirectory, "blank.eep"))[0];
            for (byte n = 8; n <= 13; n++)
            {
                // Data bytes 8 to 13 become 1 to 6.
                record = (string)replace.Invoke(form, new object[] { record, n, (byte)(n - 7) });
            }
            record = (string)checksum.Invoke(form, new object[] { record });

            // Sixteen data bytes at address 0, record type 00.
            StringAssert.StartsWith(":1000000" + "0FFFFFFFFFFFFFFFF010203040506FFFF", record);
            int sum = 0;
            // The sum starts after the colon and includes the checksum, so the low byte of a valid
            // record's sum is zero.
            for (int i = 1; i < record.Length; i += 2) { sum += Convert.ToByte(record.Substring(i, 2), 16); }
            Assert.AreEqual(0, sum & 0xFF);
        }
    }
}
