/*
 * Opens a serial port and reads it on a background thread, raising NewSerialDataRecieved once for
 * every run of bytes ending in a newline. Callers set CurrentSerialSettings first, then call
 * StartListening. StopListening or Dispose clears the loop flag, closes the port and waits for the
 * thread. The event is raised on the reader thread, not the UI thread.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace ITAD
{
    public class SerialSettings
    {
        public string PortName { get; set; } = "COM1";
        public int BaudRate { get; set; } = 9600;
        public int DataBits { get; set; } = 8;
        public Parity Parity { get; set; } = Parity.None;
        public StopBits StopBits { get; set; } = StopBits.One;
    }

    public class SerialDataEventArgs : EventArgs
    {
        public SerialDataEventArgs(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; }
    }

    // 저울 포트 수신: 줄바꿈(\n)까지를 한 프레임으로 올려 준다.
    // Mono 는 SerialPort.DataReceived 를 올리지 않으므로 별도 스레드에서 읽는다.
    public class SerialPortManager : IDisposable
    {
        private SerialPort _serialPort;
        private Thread _readThread;
        private volatile bool _keepReading;

        public SerialSettings CurrentSerialSettings { get; } = new SerialSettings();

        public event EventHandler<SerialDataEventArgs> NewSerialDataRecieved;

        public void StartListening()
        {
            // Calling StartListening again first shuts down any earlier port and thread.
            StopListening();

            var s = CurrentSerialSettings;
            // The 500 ms ReadTimeout makes the loop wake regularly to check _keepReading.
            _serialPort = new SerialPort(s.PortName, s.BaudRate, s.Parity, s.DataBits, s.StopBits) { ReadTimeout = 500 };
            _serialPort.Open();

            _keepReading = true;
            _readThread = new Thread(ReadFrames) { IsBackground = true };
            _readThread.Start();
        }

        private void ReadFrames()
        {
            // frame outlives each Read, so a line split over several reads is joined, and bytes
            // after the last newline wait for the next read.
            var frame = new List<byte>();
            var buffer = new byte[256];

            while (_keepReading)
            {
                int count;
                try
                {
                    count = _serialPort.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    // 포트가 닫히면 읽기를 끝낸다.
                    return;
                }

                for (var i = 0; i < count; i++)
                {
                    frame.Add(buffer[i]);
                    if (buffer[i] == '\n')
                    {
                        // The newline stays in the data: for the bytes "12.5\r\n", Data holds all
                        // six.
                        NewSerialDataRecieved?.Invoke(this, new SerialDataEventArgs(frame.ToArray()));
                        frame.Clear();
                    }
                }
            }
        }

        public void StopListening()
        {
            // Cleared first, so the reader leaves at its next timeout or returns if the closed
            // port makes Read throw; Join then waits for that.
            _keepReading = false;
            if (_serialPort != null && _serialPort.IsOpen)
            {
                _serialPort.Close();
            }
            _readThread?.Join();
            _readThread = null;
        }

        public void Dispose()
        {
            StopListening();
            _serialPort?.Dispose();
        }
    }
}
