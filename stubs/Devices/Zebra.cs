// Stand-in for Zebra's SDK for .NET (label printers on USB), which no registry serves here.
// Discovery finds one printer only when the environment variable ZEBRA_PRINTER_FILE names a file;
// SendCommand appends what it is sent to that file in the encoding given, so printed labels can be
// read there. Without the variable no printer is found. As a USB device, a printer is held by one
// open connection at a time: Open refuses it until the connection holding it is closed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Zebra.Sdk.Comm;

namespace Zebra.Sdk.Comm
{
    public interface Connection
    {
        string SimpleConnectionName { get; }
        void Open();
        void Close();
    }

    public class UsbConnection : Connection
    {
        private static readonly HashSet<string> held = new HashSet<string>();

        public UsbConnection(string symbolicName)
        {
            SimpleConnectionName = symbolicName;
        }

        public string SimpleConnectionName { get; }

        public void Open()
        {
            lock (held)
            {
                if (!held.Add(SimpleConnectionName))
                    throw new IOException("The printer " + SimpleConnectionName + " is held by another open connection.");
            }
        }

        public void Close()
        {
            lock (held)
            {
                held.Remove(SimpleConnectionName);
            }
        }
    }
}

namespace Zebra.Sdk.Printer
{
    public interface ZebraPrinter
    {
        void SendCommand(string command, string encoding);
    }

    public static class ZebraPrinterFactory
    {
        public static ZebraPrinter GetInstance(Connection connection)
        {
            return new FilePrinter(connection.SimpleConnectionName);
        }

        private class FilePrinter : ZebraPrinter
        {
            private readonly string file;

            public FilePrinter(string file)
            {
                this.file = file;
            }

            public void SendCommand(string command, string encoding)
            {
                File.AppendAllText(file, command + Environment.NewLine, Encoding.GetEncoding(encoding));
            }
        }
    }
}

namespace Zebra.Sdk.Printer.Discovery
{
    public class ZebraPrinterFilter
    {
    }

    public class DiscoveredPrinter
    {
        public DiscoveredPrinter(string address)
        {
            Address = address;
        }

        public string Address { get; }

        public override string ToString()
        {
            return Address;
        }
    }

    public class DiscoveredPrinterDriver : DiscoveredPrinter
    {
        public DiscoveredPrinterDriver(string printerName) : base(printerName)
        {
        }
    }

    public static class UsbDiscoverer
    {
        private static string PrinterFile => Environment.GetEnvironmentVariable("ZEBRA_PRINTER_FILE");

        public static List<DiscoveredPrinterDriver> GetZebraDriverPrinters()
        {
            var printers = new List<DiscoveredPrinterDriver>();
            if (!string.IsNullOrEmpty(PrinterFile))
                printers.Add(new DiscoveredPrinterDriver("ZDesigner (" + PrinterFile + ")"));
            return printers;
        }

        public static List<DiscoveredPrinter> GetZebraUsbPrinters(ZebraPrinterFilter filter)
        {
            var printers = new List<DiscoveredPrinter>();
            if (!string.IsNullOrEmpty(PrinterFile))
                printers.Add(new DiscoveredPrinter(PrinterFile));
            return printers;
        }
    }
}
