// Stand-in for POS for .NET (Microsoft.PointOfService). Not the real library: PosExplorer finds one
// stand-in receipt printer, cash drawer and line display; what they print or show is appended to a
// text file named after the device in the program's folder. Only the members the POS code calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace Microsoft.PointOfService
{
    /// <summary>Device category names as PosExplorer takes them.</summary>
    public static class DeviceType
    {
        public const string PosPrinter = "PosPrinter";
        public const string CashDrawer = "CashDrawer";
        public const string LineDisplay = "LineDisplay";
    }

    public enum ErrorCode
    {
        Success = 0, Closed = 101, Claimed = 102, NoService = 103, Disabled = 104, Illegal = 105, NoHardware = 106,
        Offline = 107, NoExist = 108, Exists = 109, Failure = 111, Timeout = 112, Busy = 113, Extended = 114
    }

    public enum ControlState { Closed = 1, Idle = 2, Busy = 3, Error = 4 }

    public enum HealthCheckLevel { Internal = 1, External = 2, Interactive = 3 }

    public enum PrinterStation { None = 0, Journal = 1, Receipt = 2, Slip = 4 }

    public enum BarCodeSymbology { Code39 = 108, Code93 = 109, Code128 = 110, Ean13 = 104 }

    public enum BarCodeTextPosition { None = -11, Above = -12, Below = -13 }

    public enum DisplayMarqueeFormat { Walk = 0, Place = 1 }

    public enum DisplayMarqueeType { None = 0, Up = 1, Down = 2, Left = 3, Right = 4, Init = 5 }

    public enum DisplayTextMode { Normal = 0, Blink = 1, Reverse = 2, BlinkReverse = 3 }

    public class PosException : Exception
    {
        public PosException(string message, ErrorCode errorCode) : base(message)
        {
            this.ErrorCode = errorCode;
        }

        public ErrorCode ErrorCode { get; private set; }
        public int ErrorCodeExtended { get; protected set; }
    }

    public class PosControlException : PosException
    {
        public PosControlException(string message, ErrorCode errorCode) : base(message, errorCode) { }
    }

    public class StatusUpdateEventArgs : EventArgs
    {
        public StatusUpdateEventArgs(int status)
        {
            this.Status = status;
        }

        public int Status { get; private set; }
    }

    public delegate void StatusUpdateEventHandler(object sender, StatusUpdateEventArgs e);

    /// <summary>One device the explorer knows of.</summary>
    public class DeviceInfo
    {
        internal DeviceInfo(string type, string logicalName, string description)
        {
            this.Type = type;
            this.LogicalNames = new string[] { logicalName };
            this.ServiceObjectName = logicalName;
            this.Description = description;
        }

        public string Type { get; private set; }
        public string ServiceObjectName { get; private set; }
        public string Description { get; private set; }
        public string[] LogicalNames { get; private set; }

        public override string ToString()
        {
            return this.ServiceObjectName + " (" + this.Type + "): " + this.Description;
        }
    }

    public class DeviceCollection : List<DeviceInfo>
    {
    }

    /// <summary>Finds the stand-in devices: one of each kind, named "<kind> Stand-in".</summary>
    public class PosExplorer
    {
        private static readonly DeviceInfo[] devices = new DeviceInfo[]
        {
            new DeviceInfo(DeviceType.PosPrinter, "PosPrinter Stand-in", "Receipt printer writing to PosPrinter Stand-in.txt"),
            new DeviceInfo(DeviceType.CashDrawer, "CashDrawer Stand-in", "Cash drawer writing to CashDrawer Stand-in.txt"),
            new DeviceInfo(DeviceType.LineDisplay, "LineDisplay Stand-in", "Line display writing to LineDisplay Stand-in.txt"),
        };

        public DeviceCollection GetDevices(string type)
        {
            DeviceCollection result = new DeviceCollection();
            foreach (DeviceInfo device in devices)
            {
                if (string.Equals(device.Type, type, StringComparison.OrdinalIgnoreCase))
                {
                    result.Add(device);
                }
            }
            return result;
        }

        public DeviceInfo GetDevice(string type, string logicalName)
        {
            foreach (DeviceInfo device in this.GetDevices(type))
            {
                if (string.Equals(device.LogicalNames[0], logicalName, StringComparison.OrdinalIgnoreCase))
                {
                    return device;
                }
            }
            return null;
        }

        public PosCommon CreateInstance(DeviceInfo device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            switch (device.Type)
            {
                case DeviceType.PosPrinter: return new PosPrinter(device);
                case DeviceType.CashDrawer: return new CashDrawer(device);
                case DeviceType.LineDisplay: return new LineDisplay(device);
            }
            throw new PosException("No service object for " + device.Type, ErrorCode.NoService);
        }
    }

    /// <summary>Open/claim/enable life cycle shared by the devices; output goes to the device's text file.</summary>
    public abstract class PosCommon
    {
        public const int StatusPowerOnline = 2001;
        public const int StatusPowerOff = 2002;
        public const int StatusPowerOffline = 2003;
        public const int StatusPowerOffOffline = 2004;

        private bool deviceEnabled;

        protected PosCommon(DeviceInfo device)
        {
            this.DeviceInfo = device;
            this.State = ControlState.Closed;
        }

        public event StatusUpdateEventHandler StatusUpdateEvent;

        public DeviceInfo DeviceInfo { get; private set; }
        public ControlState State { get; protected set; }
        public bool Claimed { get; private set; }

        public bool DeviceEnabled
        {
            get { return this.deviceEnabled; }
            set
            {
                if (!this.Claimed)
                {
                    throw new PosControlException("The device is not claimed.", ErrorCode.Illegal);
                }
                this.deviceEnabled = value;
            }
        }

        /// <summary>The text file that receives what the device prints or shows.</summary>
        public string OutputFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, this.DeviceInfo.LogicalNames[0] + ".txt"); }
        }

        public void Open()
        {
            if (this.State != ControlState.Closed)
            {
                throw new PosControlException("The device is already open.", ErrorCode.Illegal);
            }
            this.State = ControlState.Idle;
        }

        /// <summary>
        /// The timeout is ignored and the claim always succeeds, even while another instance holds
        /// the device; the real Claim waits and fails with a timeout in that case.
        /// </summary>
        public void Claim(int timeout)
        {
            this.CheckOpen();
            this.Claimed = true;
        }

        public void Release()
        {
            this.deviceEnabled = false;
            this.Claimed = false;
        }

        public void Close()
        {
            this.Release();
            this.State = ControlState.Closed;
        }

        /// <summary>
        /// No test is run at any level, unlike a real service object; a line is written and the
        /// result is always "OK".
        /// </summary>
        public string CheckHealth(HealthCheckLevel level)
        {
            this.CheckEnabled();
            this.Write("[health check " + level + ": OK]");
            return "OK";
        }

        protected void CheckOpen()
        {
            if (this.State == ControlState.Closed)
            {
                throw new PosControlException("The device is closed.", ErrorCode.Closed);
            }
        }

        protected void CheckEnabled()
        {
            this.CheckOpen();
            if (!this.deviceEnabled)
            {
                throw new PosControlException("The device is not enabled.", ErrorCode.Disabled);
            }
        }

        protected void Write(string text)
        {
            File.AppendAllText(this.OutputFile, text + Environment.NewLine, Encoding.UTF8);
        }

        protected void RaiseStatusUpdate(int status)
        {
            StatusUpdateEventHandler handler = this.StatusUpdateEvent;
            if (handler != null)
            {
                handler(this, new StatusUpdateEventArgs(status));
            }
        }
    }
}
