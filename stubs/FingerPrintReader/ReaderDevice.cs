// Stand-in for the fingerprint reader device and its driver, which can't be had here (a plain stand-in written
// from the project's callers). No reader is attached: the device list is empty and a capture reports that.
using System;

namespace FingerPrintReader
{
    public static class ReaderDevice
    {
        /// <summary>How many readers are attached (none here).</summary>
        public static int Count
        {
            get { return 0; }
        }

        /// <summary>Reads one finger's template from the reader.</summary>
        public static byte[] CaptureTemplate(int finger)
        {
            throw new InvalidOperationException("No fingerprint reader is attached.");
        }
    }
}
