/*
 * Moves request and reply bytes between PollItem streams and a device over either a TCP socket or
 * a serial port, chosen from one 'name+options' string given to the constructor. Open creates the
 * link, Output writes PollItem.Output in chunks of at most 256 bytes, Input gathers the reply into
 * PollItem.Input until the line goes quiet, and Close releases the link so a later Open can
 * rebuild it. Only one of socket and serialPort is created at a time. Waits keep calling
 * Application.DoEvents so the form goes on handling messages, StatusImage shows idle, transmit or
 * receive, and caught error messages collect newest first in Notes.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Drawing;
using System.Threading;

namespace GarbeLor.Communications
{
    class LayerTransport : IDisposable
    {
        /// <summary>
        /// When null, SetImage neither changes an image nor calls Application.DoEvents.
        /// </summary>
        public ToolStripStatusLabel StatusImage;

        /// <summary>
        /// Text before '+' in the constructor argument; Open treats a value starting with 'Socket'
        /// as TCP and anything else as a serial port name.
        /// </summary>
        private string portName;
        /// <summary>
        /// Text after '+': 'baud,parity,databits,stopbits' for serial or 'host,port' for TCP,
        /// stored even before a link exists so OpenSerial or OpenSocket can apply it later.
        /// </summary>
        private string portOptions;
        private Socket socket;
        private SerialPort serialPort;
        private System.Diagnostics.Stopwatch rxStopWatch;
        private List<String> debugNotes = new List<string>();
        /// <summary>
        /// True only while Output or Input is running; exposed through IsActive.
        /// </summary>
        private bool isActive;
        /// <summary>
        /// Both buffers hold 256 bytes, which caps each send and each read at 256 bytes.
        /// </summary>
        private byte[] outputTmp = new byte[256];
        private byte[] inputTmp = new byte[256];

        /// <summary>
        /// Returns the live list itself, newest note at index 0.
        /// </summary>
        public List<string> Notes { get { return debugNotes; } }
        public string PortName { get { return portName; } }
        public string PortOptions { get { return portOptions; } }

        private LayerTransport()
        {
        }

        /// <summary>
        /// Splits the argument at '+': 'COM3+9600,N,8,1' gives portName 'COM3' and portOptions
        /// '9600,N,8,1'. Nothing is opened here, and because neither link exists yet SetOptions
        /// only stores the options. Text after a second '+' is ignored; null or empty input leaves
        /// both strings empty.
        /// </summary>
        public LayerTransport(string pPortNameOptions)
        {
            StatusImage = null;
            socket = null;
            serialPort = null;
            portName = string.Empty;
            portOptions = string.Empty;

            if (pPortNameOptions != null && pPortNameOptions != string.Empty)
            {
                char[] stringSeparators = { '+' };
                string[] tokens = pPortNameOptions.Split(stringSeparators);
                if (tokens.Length > 0)
                {
                    this.portName = tokens[0];
                }
                if (tokens.Length > 1)
                {
                    SetOptions(tokens[1]);
                }
            }

            this.rxStopWatch = new System.Diagnostics.Stopwatch();
        }

        /// <summary>
        /// Rewinds pItem.Output and writes all of it, returning the stream position reached.
        /// Example: a 600-byte request goes out as 256, 256 and 88 bytes and returns 600. A null
        /// item or empty stream returns -1, as does a link that cannot be opened; with no socket or
        /// serial port the result is 0. Exceptions are added to Notes and the partial position is
        /// returned.
        /// </summary>
        public int Output(PollItem pItem)
        {
            int bytesSent = -1;

            isActive = true;

            if (pItem != null && pItem.Output.Length > 0)
            {
                pItem.Output.Seek(0, SeekOrigin.Begin);

                try
                {
                    if (socket != null)
                    {
                        // A dropped socket gets one reconnect attempt with the stored options; if
                        // that fails the transport is closed and the call reports -1.
                        if (!socket.Connected && !OpenSocket())
                        {
                            Close();
                            isActive = false;
                            return -1;
                        }

                        SetImage(ImageState.Transmit);
                        while (pItem.Output.Position < pItem.Output.Length)
                        {
                            int chunk = (int)(pItem.Output.Length - pItem.Output.Position);
                            chunk = chunk < outputTmp.Length ? chunk : outputTmp.Length;
                            pItem.Output.Read(outputTmp, 0, chunk);
                            try
                            {
                                socket.Send(outputTmp, chunk, SocketFlags.None);
                            }
                            catch
                            {
                                // A send failure stops the loop. The unsent chunk is stepped back,
                                // so the returned position shows how far the request got.
                                pItem.Output.Position -= chunk;
                                break;
                            }
                        }
                        SetImage(ImageState.Idle);
                    }
                    else if (serialPort != null)
                    {
                        // If reopening throws, serialPort is cleared, so the next Open builds the
                        // port again from portName.
                        if (!serialPort.IsOpen)
                        {
                            try
                            {
                                serialPort.Open();
                            }
                            catch
                            {
                                serialPort = null;
                                isActive = false;
                                return -1;
                            }
                        }

                        SetImage(ImageState.Transmit);
                        while (pItem.Output.Position < pItem.Output.Length)
                        {
                            int chunk = (int)(pItem.Output.Length - pItem.Output.Position);
                            chunk = chunk < outputTmp.Length ? chunk : outputTmp.Length;
                            pItem.Output.Read(outputTmp, 0, chunk);
                            serialPort.Write(outputTmp, 0, chunk);
                        }
                        SetImage(ImageState.Idle);
                    }
                }
                catch (Exception ex)
                {
                    AddNote(ex.Message);
                }
                bytesSent = (int)pItem.Output.Position;
            }

            isActive = false;
            return bytesSent;
        }

        /// <summary>
        /// Clears pItem.Input, waits up to 3000 ms for the first byte, then keeps reading while
        /// more bytes arrive within 250 ms, so the reply ends at the first 250 ms silence. Example:
        /// a 300-byte reply arriving at once is read as 256 then 44 bytes and returns 300. Returns
        /// 0 if nothing arrives in time, and -1 for a null item, a closed link or any exception,
        /// which is noted.
        /// </summary>
        public int Input(PollItem pItem)
        {
            int nData = -1;

            isActive = true;

            if (pItem != null && IsOpen())
            {
                pItem.Input.SetLength(0);

                try
                {
                    int nRead = WaitForRxBytes(3000);
                    while (nRead > 0)
                    {
                        // Bytes beyond the 256-byte buffer stay queued and are read on the next
                        // pass, because the next wait sees them at once.
                        if (nRead > inputTmp.Length)
                            nRead = inputTmp.Length;
                        if (socket != null)
                            nRead = socket.Receive(inputTmp, nRead, SocketFlags.None);
                        else
                            nRead = serialPort.Read(inputTmp, 0, nRead);
                        if (pItem.Input.Length == 0)
                            SetImage(ImageState.Receive);
                        pItem.Input.Write(inputTmp, 0, nRead);
                        //wait to get more
                        nRead = WaitForRxBytes(250);
                    }

                    SetImage(ImageState.Idle);
                    nData = (int)pItem.Input.Length;
                }
                catch (Exception ex)
                {
                    AddNote(ex.Message);
                    nData = -1;
                }
                finally
                {
                    rxStopWatch.Stop();
                }
            }
            isActive = false;
            return nData;
        }

        /// <summary>
        /// Returns how many bytes the link reports as waiting. If none are waiting, it restarts
        /// rxStopWatch and polls, calling Application.DoEvents, until bytes appear or tmout
        /// milliseconds pass; the result is 0 after a timeout.
        /// </summary>
        private int WaitForRxBytes(long tmout)
        {
            int rxBytes;
            if (socket != null)
                rxBytes = socket.Available;
            else
                rxBytes = serialPort.BytesToRead;

            if (rxBytes < 1)
            {
                rxStopWatch.Stop();
                rxStopWatch.Reset();
                rxStopWatch.Start();
                while (rxStopWatch.ElapsedMilliseconds < tmout)
                {
                    if (socket != null)
                        rxBytes = socket.Available;
                    else
                        rxBytes = serialPort.BytesToRead;
                    if (rxBytes >= 1)
                        break;
                    Application.DoEvents();
                }
                rxStopWatch.Stop();
            }
            return rxBytes;
        }

        /// <summary>
        /// On first use a 'Socket...' portName connects TCP and any other name goes to OpenSerial.
        /// An existing socket object is replaced by a fresh connection, and an existing closed
        /// serial port is reopened. The result is IsOpen(), so false means no usable link.
        /// </summary>
        public bool Open()
        {
            if (socket == null && serialPort == null && portName != string.Empty)
            {
                if (portName.StartsWith("Socket"))
                {
                    OpenSocket();
                }
                else
                {
                    OpenSerial();
                }
            }
            else if (socket != null)
            {
                OpenSocket();
            }
            else if (serialPort != null && !serialPort.IsOpen)
            {
                serialPort.Open();
            }
            return IsOpen();
        }

        /// <summary>
        /// Releases whichever link exists and nulls its field; socket is checked first, so only one
        /// branch runs.
        /// </summary>
        public void Close()
        {
            if (socket != null)
            {
                try
                {
                    // Shutdown, Disconnect and Close run in that order. An exception skips the
                    // later steps, and the socket is then closed and the field cleared here.
                    socket.Shutdown(SocketShutdown.Both);
                    socket.Disconnect(true);
                    socket.Close();
                    socket = null;
                }
                catch (Exception ex)
                {
                    AddNote(ex.Message);
                    socket.Close();
                    socket = null;
                }
            }
            else if (serialPort != null)
            {
                serialPort.Close();
                serialPort.Dispose();
                serialPort = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// Ignores null or empty options. A connected socket reconnects only when the string
        /// differs from the stored one; an unconnected socket, or no link at all, just stores it
        /// for the next open. A serial port gets the settings applied at once.
        /// </summary>
        public void SetOptions(string options)
        {
            if (options != null && options != string.Empty)
            {
                if (socket != null)
                {
                    if (socket.Connected)
                    {
                        if (options.CompareTo(portOptions) != 0)
                        {
                            portOptions = options;
                            Close();
                            OpenSocket();
                        }
                    }
                    else
                    {
                        portOptions = options;
                    }
                }
                else if (serialPort != null)
                {
                    // Format 'baud,parity,databits,stopbits': '9600,E,7,2' sets 9600 baud, even
                    // parity, 7 data bits and two stop bits. Missing trailing fields leave those
                    // settings as they are; int.Parse throws on a non-numeric baud or data-bits
                    // field.
                    portOptions = options;
                    char[] stringSeparators = { ',' };
                    String[] tokens = portOptions.Split(stringSeparators);
                    if (tokens.Length > 0)
                    {
                        serialPort.BaudRate = int.Parse(tokens[0]);
                    }
                    if (tokens.Length > 1)
                    {
                        // Only the first letter counts, in either case; any other letter leaves
                        // Parity unchanged.
                        if (tokens[1].StartsWith("N") || tokens[1].StartsWith("n"))
                        {
                            serialPort.Parity = Parity.None;
                        }
                        else if (tokens[1].StartsWith("E") || tokens[1].StartsWith("e"))
                        {
                            serialPort.Parity = Parity.Even;
                        }
                        else if (tokens[1].StartsWith("O") || tokens[1].StartsWith("o"))
                        {
                            serialPort.Parity = Parity.Odd;
                        }
                        else if (tokens[1].StartsWith("M") || tokens[1].StartsWith("m"))
                        {
                            serialPort.Parity = Parity.Mark;
                        }
                        else if (tokens[1].StartsWith("S") || tokens[1].StartsWith("s"))
                        {
                            serialPort.Parity = Parity.Space;
                        }
                    }
                    if (tokens.Length > 2)
                    {
                        serialPort.DataBits = int.Parse(tokens[2]);
                    }
                    if (tokens.Length > 3)
                    {
                        // A field starting with '1', such as '1.5', selects one stop bit; fields
                        // starting with neither '1' nor '2' leave StopBits unchanged.
                        if (tokens[3].StartsWith("1"))
                        {
                            serialPort.StopBits = StopBits.One;
                        }
                        else if (tokens[3].StartsWith("2"))
                        {
                            serialPort.StopBits = StopBits.Two;
                        }
                    }
                }
                else
                {
                    portOptions = options;
                }
            }
        }

        public bool IsOpen()
        {
            if (serialPort != null)
            {
                return serialPort.IsOpen;
            }
            if (socket != null)
            {
                return socket.Connected;
            }

            return false;
        }

        /// <summary>
        /// Splits portName at '(' and uses the first piece starting with 'COM', minus any ')': 'USB
        /// Serial Port (COM4)' opens 'COM4', and a bare 'COM1' is used as it is. If the open
        /// throws, serialPort stays null. On success the stored options are applied, which
        /// SetOptions now parses because serialPort is set. A name with no 'COM' piece creates
        /// nothing and returns false.
        /// </summary>
        private bool OpenSerial()
        {
            if (serialPort == null)
            {
                char[] stringSeparators = { '(' };
                string[] tokens = portName.Split(stringSeparators);
                foreach (String token in tokens)
                {
                    if (token.StartsWith("COM"))
                    {
                        serialPort = new SerialPort(token.Replace(")", ""));
                        try
                        {
                            serialPort.Open();
                        }
                        catch
                        {
                            serialPort = null;
                        }
                        if (serialPort != null)
                        {
                            SetOptions(portOptions);
                            serialPort.ReceivedBytesThreshold = 1;
                        }
                        break;
                    }
                }
            }
            return IsOpen();
        }

        /// <summary>
        /// Builds the endpoint from portOptions, closes any old socket, and starts an asynchronous
        /// TCP connect, then sleeps in 100 ms steps, flashing the status image, until
        /// AsyncConnectCallback clears isConnecting. Success is judged afterwards from
        /// socket.Connected; on failure the socket is closed, nulled and a note added. With no
        /// endpoint the field is left null and false is returned.
        /// </summary>
        private bool OpenSocket()
        {
            IPEndPoint ipRemote = EndPointFromOptions();
            if (socket != null)
                socket.Close();
            if (ipRemote != null)
            {
                try
                {
                    socket = new Socket(ipRemote.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                    isConnecting = true;
                    socket.BeginConnect(ipRemote, new AsyncCallback(AsyncConnectCallback), socket);
                    while (this.isConnecting)
                    {
                        SetImage(LayerTransport.ImageState.Receive);
                        System.Threading.Thread.Sleep(100);
                        SetImage(LayerTransport.ImageState.Transmit);
                        System.Threading.Thread.Sleep(100);
                    }
                    SetImage(LayerTransport.ImageState.Idle);

                    if (!socket.Connected)
                    {
                        socket.Close();
                        socket = null;
                        AddNote("No response from destination device");
                    }
                }
                catch(Exception e)
                {
                    AddNote(e.Message);
                    if (socket != null)
                        socket.Close();
                    socket = null;
                }
            }
            else
            {
                socket = null;
            }
            return IsOpen();
        }

        private bool isConnecting;

        /// <summary>
        /// Only ends the wait loop in OpenSocket; whether the connect worked is read there from
        /// socket.Connected.
        /// </summary>
        private void AsyncConnectCallback(IAsyncResult asyn)
        {
            isConnecting = false;
        }

        /// <summary>
        /// Reads 'host,port' from portOptions and returns null when there are fewer than two
        /// fields. An IP literal is used directly; any other host text is resolved through DNS and
        /// the first address taken. A port field that does not parse is noted and replaced by 9806,
        /// so 'host,abc' still yields an endpoint.
        /// </summary>
        private IPEndPoint EndPointFromOptions()
        {
            if (portOptions != null && portOptions != string.Empty)
            {
                char[] stringSeparators = { ',' };
                String[] tokens = portOptions.Split(stringSeparators);
                if (tokens.Length > 1)
                {
                    int portnum = 0;
                    try
                    {
                        portnum = int.Parse(tokens[1]);
                    }
                    catch (Exception ex)
                    {
                        AddNote(ex.Message);
                        portnum = 9806;
                    }

                    IPAddress ipFound = null;
                    try
                    {
                        ipFound = IPAddress.Parse(tokens[0]);
                    }
                    catch (Exception ex)
                    {
                        AddNote(ex.Message);
                        IPHostEntry ipHostInfo = Dns.GetHostEntry(tokens[0]);
                        if (ipHostInfo != null && ipHostInfo.AddressList.Length > 0)
                        {
                            ipFound = ipHostInfo.AddressList[0];
                        }
                    }

                    if (ipFound != null)
                    {
                        return new IPEndPoint(ipFound, portnum);
                    }
                }
            }
            return null;
        }

        private enum ImageState
        {
            Idle = 0,
            Transmit = 1,
            Receive = 2
        }

        /// <summary>
        /// Application.DoEvents lets the label repaint while the caller keeps the UI thread busy.
        /// </summary>
        private void SetImage(ImageState state)
        {
            if (StatusImage != null)
            {
                switch (state)
                {
                    case ImageState.Idle:
                        StatusImage.Image = global::GarbeLor.Properties.Resources.commIdle;
                        break;
                    case ImageState.Receive:
                        StatusImage.Image = global::GarbeLor.Properties.Resources.commRx;
                        break;
                    case ImageState.Transmit:
                        StatusImage.Image = global::GarbeLor.Properties.Resources.commTx;
                        break;
                    default:
                        break;
                }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Keeps at most 100 notes: entries are removed from the end, the oldest, until fewer than
        /// 100 remain, then the new note goes in at index 0.
        /// </summary>
        private void AddNote(string note)
        {
            while (debugNotes.Count >= 100)
            {
                debugNotes.RemoveAt(debugNotes.Count - 1);
            }
            debugNotes.Insert(0, note);
        }

        public bool IsActive { get { return isActive; } }
    }
}
