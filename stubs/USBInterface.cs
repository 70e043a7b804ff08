// Stand-in for the USBInterface HID library (not served by NuGet). A device is a folder found by
// BriroVia.Stubs.DeviceFolders; every report sent is appended as one line of hex to its file "reports".
using System;
using System.IO;
using BriroVia.Stubs;

namespace USBInterface
{
    public class USBDevice : IDisposable
    {
        string folder;

        public USBDevice(ushort vendorId, ushort productId, string serial, bool useAsyncReads, int inputBufferSize)
        {
            foreach (string candidate in DeviceFolders.All())
            {
                if (DeviceFolders.Read(candidate, "idVendor").ToLower() == vendorId.ToString("x4")
                    && DeviceFolders.Read(candidate, "idProduct").ToLower() == productId.ToString("x4"))
                {
                    folder = candidate;
                    return;
                }
            }
            throw new IOException("No device " + vendorId.ToString("x4") + ":" + productId.ToString("x4"));
        }

        // Returns true when the report could not be written, as the callers expect.
        public bool SendFeatureReport(byte[] buffer, int length, bool wait)
        {
            return Send(buffer, length);
        }

        public bool Write(byte[] buffer)
        {
            return Send(buffer, buffer.Length);
        }

        bool Send(byte[] buffer, int length)
        {
            if (folder == null || !Directory.Exists(folder)) { return true; }
            File.AppendAllText(Path.Combine(folder, "reports"), BitConverter.ToString(buffer, 0, length).Replace("-", "") + "\n");
            return false;
        }

        public void Dispose()
        {
            folder = null;
        }
    }
}
