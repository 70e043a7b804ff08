// Stand-in for LibUsbDotNet (not served by NuGet): AllDevices lists one registry per device folder
// found by BriroVia.Stubs.DeviceFolders, named by its "product" file.
using System.Collections.Generic;
using BriroVia.Stubs;
using LibUsbDotNet.Main;

namespace LibUsbDotNet
{
    public class UsbDevice
    {
        public static List<UsbRegistry> AllDevices
        {
            get
            {
                List<UsbRegistry> devices = new List<UsbRegistry>();
                foreach (string folder in DeviceFolders.All())
                {
                    devices.Add(new UsbRegistry(DeviceFolders.Read(folder, "product")));
                }
                return devices;
            }
        }

        public bool Close()
        {
            return true;
        }
    }
}

namespace LibUsbDotNet.Main
{
    public class UsbRegistry
    {
        public string Name { get; private set; }

        public UsbRegistry(string name)
        {
            Name = name;
        }

        public bool Open(out UsbDevice device)
        {
            device = new UsbDevice();
            return true;
        }
    }
}
