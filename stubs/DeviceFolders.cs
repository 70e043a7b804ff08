// Stand-in helper for the USB stand-ins below: devices are read from one folder
// (environment variable USB_DEVICES, default /sys/bus/usb/devices), one subfolder per device
// with the files idVendor, idProduct and product, as Linux's sysfs has them.
using System;
using System.IO;

namespace BriroVia.Stubs
{
    internal static class DeviceFolders
    {
        public static string[] All()
        {
            string root = Environment.GetEnvironmentVariable("USB_DEVICES") ?? "/sys/bus/usb/devices";
            return Directory.Exists(root) ? Directory.GetDirectories(root) : new string[0];
        }

        public static string Read(string folder, string name)
        {
            string file = Path.Combine(folder, name);
            return File.Exists(file) ? File.ReadAllText(file).Trim() : "";
        }
    }
}
