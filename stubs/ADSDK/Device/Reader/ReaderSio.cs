// Replacement of the reader vendor's SDK (not available): the link to the reader.
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ADSDK.Bases;

namespace ADSDK.Device.Reader
{
    /// <summary>
    /// A serial port or a TCP client; the bytes received go to DataReceived on a thread of its own.
    /// </summary>
    public class ReaderSio
    {
        private Stream stream;
        private IDisposable owner;
        private readonly object sendLock = new object();

        public event Action<byte[], int> DataReceived;

        public bool IsOpen
        {
            get { return stream != null; }
        }

        public void OpenSerial(string port, int baud)
        {
            SerialPort serial = new SerialPort(port, baud);
            serial.Open();
            Start(serial, serial.BaseStream);
        }

        public void OpenTcp(string host, int port)
        {
            TcpClient client = new TcpClient();
            client.Connect(host, port);
            Start(client, client.GetStream());
        }

        /// <summary>
        /// Stand-in for the USB HID channel (a device this machine lacks): carries the same frames
        /// to the reader stand-in on the TCP address and port of the settings UsbAddress and UsbPort.
        /// </summary>
        public void OpenUsb()
        {
            OpenTcp(IniSettings.Get("UsbAddress", "localhost"), int.Parse(IniSettings.Get("UsbPort", "4001")));
        }

        private void Start(IDisposable link, Stream linkStream)
        {
            Close();
            owner = link;
            stream = linkStream;
            Thread receive = new Thread(() => Receive(linkStream)) { IsBackground = true };
            receive.Start();
        }

        private void Receive(Stream from)
        {
            byte[] buffer = new byte[4096];
            try
            {
                int n;
                while ((n = from.Read(buffer, 0, buffer.Length)) > 0)
                    DataReceived?.Invoke(buffer, n);
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
            // Checked and closed under the lock: a link opened meanwhile is not closed with it.
            lock (sendLock)
                if (stream == from)
                    Close();
        }

        public void Close()
        {
            lock (sendLock)
            {
                owner?.Dispose();
                owner = null;
                stream = null;
            }
        }

        /// <summary>True when the bytes were written.</summary>
        public bool Send(byte[] data)
        {
            lock (sendLock)
            {
                if (stream == null)
                    return false;
                try
                {
                    stream.Write(data, 0, data.Length);
                    stream.Flush();
                    return true;
                }
                catch (IOException)
                {
                    return false;
                }
            }
        }

        public bool Send(string text)
        {
            return Send(Encoding.ASCII.GetBytes(text));
        }
    }
}
