/*
 * Sends memory reads and writes to a device through a CommManager, splitting each job into packets
 * of at most 246 data bytes. Read and Write add a pooled LocalQueueItem to a queue. The call that
 * makes the queue non-empty runs ExecuteQueue at once on the caller's thread, and it drains every
 * queued item in order, including items queued from callbacks. Each packet gets a 7-byte header
 * from InitAccess, goes out through CommManager.Write, and its reply is taken from
 * CommManager.Read into the item's PollItem streams. Results go to each item's callback, while a
 * status label and the CommManager's progress bar show progress.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Collections.ObjectModel;
using GarbeLor.Communications;


namespace GarbeLor
{
    #region Communications Server

    public class CommunicationsServer
    {
        /// <summary>
        /// Reuses a finished item from the pool when one exists, so its two 512-byte poll buffers
        /// are allocated only once; otherwise it builds a new item.
        /// </summary>
        private LocalQueueItem GetNextAvailableQueueItem(string pMsg, int pJobSize, object pDev, bool pIsWrite,
                            int sec, uint pKey, ushort pCount, MemoryStream pData, OnReceiveData pCallback)
        {
            if (this.unusedItems.Count > 0)
            {
                LocalQueueItem item = this.unusedItems[0];

                this.unusedItems.RemoveAt(0);

                item.msg = pMsg;
                item.jobSize = pJobSize;
                item.device = pDev;
                item.isWrite = pIsWrite;
                item.section = (byte)sec;
                item.key = pKey;
                item.count = pCount;
                // Pooled poll streams still hold the last packet and reply, so both are emptied
                // before reuse.
                item.poll.Input.SetLength(0);
                item.poll.Output.SetLength(0);
                item.data = pData;
                item.callback = pCallback;

                return item;
            }

            return new LocalQueueItem(pMsg, pJobSize, pDev, pIsWrite, sec, pKey, pCount, pData, pCallback);
        }
        public enum ResponseCode { Success = 0, NoResponse = 1, ErrorFunction = 2 }
        /// <summary>
        /// Equals the seven header bytes written by InitAccess, and the offset where data starts in
        /// a read reply.
        /// </summary>
        private const int OverHeadSize = 7;
        private const int CheckSumSize = 2;
        /// <summary>
        /// A full packet is 7 + 246 = 253 bytes, which fits in the 512-byte poll buffers.
        /// </summary>
        private const int MaxPacketSize = 246;
        private const byte FUNCTIONCODE_PROGRAM = 0x09;
        public delegate void OnReceiveData(ResponseCode code, MemoryStream stream);
        // private members
        private byte[] scoop = new byte[512];
        /// <summary>
        /// Built on a fixed array, so it cannot grow past 524288 bytes. It is reused by every read
        /// and handed to read callbacks, so its contents are only good until the next read starts.
        /// </summary>
        private MemoryStream streamRead = new MemoryStream(new byte[524288]);
        private Collection<LocalQueueItem> unusedItems = new Collection<LocalQueueItem>();
        private Collection<LocalQueueItem> pendingItems = new Collection<LocalQueueItem>();
        private ToolStripStatusLabel labelInfo = null;
        public CommManager CommManager = null;
        /// <summary>
        /// Written as the first byte of every packet.
        /// </summary>
        private byte localAddress = 255;
        private bool showProgress;

        public string LocalAddress
        {
            get { return this.localAddress.ToString(); }
            set
            {
                // TryParse leaves 0 in the field on failure, so it is set back to the default 255.
                if (byte.TryParse(value, out this.localAddress) == false)
                {
                    this.localAddress = 255;
                }
            }
        }
        public CommunicationsServer()
        {
            this.CommManager = new  GarbeLor.Communications.CommManager();
        }
        public void SetInfoLabel(ToolStripStatusLabel lbl)
        {
            this.labelInfo = lbl;
        }
        /// <summary>
        /// Queues a read of count bytes from the given section, starting at key. The data reaches
        /// the callback in the shared read stream.
        /// </summary>
        public void Read(string pMsg, int jobSize, object device, int sec, uint key, ushort count, OnReceiveData callback)
        {
            this.pendingItems.Add(this.GetNextAvailableQueueItem(pMsg, jobSize, device, false, sec, key, count, null, callback));

            // A count above 1 means ExecuteQueue is already draining the queue higher up the
            // stack, and it will pick this item up.
            if (this.pendingItems.Count == 1)
            {
                this.ExecuteQueue();
            }
        }
        public void Write(string pMsg, int jobSize, object device, int sec, uint key, MemoryStream stream, OnReceiveData callback)
        {
            this.pendingItems.Add(this.GetNextAvailableQueueItem(pMsg, jobSize, device, true, sec, key, 0, stream, callback));

            if (this.pendingItems.Count == 1)
            {
                this.ExecuteQueue();
            }
        }
        /// <summary>
        /// If called from a callback, ExecuteQueue stops after the current item, because its loop
        /// finds the list empty.
        /// </summary>
        public void AbortAllPolls()
        {
            this.pendingItems.Clear();
        }
        /// <summary>
        /// True from the time an item is queued until the queue has been drained.
        /// </summary>
        public bool IsBusy
        {
            get { return this.pendingItems.Count > 0; }
        }
        /// <summary>
        /// Unlike InitProgress, this shows the bar for any positive count, e.g. a total across
        /// several queued jobs.
        /// </summary>
        public void InitializeProgress(int count)
        {
            this.showProgress = (count > 0);

            if (this.CommManager.progressBar != null)
            {
                this.InitProgressBar();
                if (this.showProgress)
                {
                    this.CommManager.progressBar.Maximum = count;
                }
            }
        }
        /// <summary>
        /// Runs one item at a time. A callback may queue more items or clear the queue, and the
        /// while condition is checked again after each item.
        /// </summary>
        private void ExecuteQueue()
        {
            while (this.pendingItems.Count > 0)
            {
                LocalQueueItem item = this.pendingItems[0];

                // A zero jobSize keeps the progress state left by an earlier InitializeProgress or
                // job.
                if (item.jobSize != 0)
                {
                    this.InitProgress(item.jobSize);
                }
                this.ShowMessage(item.msg);

                ResponseCode rsp = (item.isWrite) ? this.ExecuteWrite(item) : this.ExecuteRead(item);

                item.ExecuteCallback(rsp);

                this.unusedItems.Add(item);
                // If the callback cleared the queue, RemoveAt(0) throws on the empty list, and
                // that exception is swallowed here.
                try
                {
                    this.pendingItems.RemoveAt(0);
                }
                catch { }
            }

            // Once the queue is empty, the progress bar is reset and the status label is cleared.
            this.InitProgress(0);
            this.ShowMessage(null);
        }
        /// <summary>
        /// Reads count bytes in chunks, appending each reply's data to streamRead. A chunk that
        /// gets no usable reply is sent again unchanged. A second failure in a row ends the job.
        /// </summary>
        private ResponseCode ExecuteRead(LocalQueueItem item)
        {
            byte address = this.localAddress;
            uint key = item.key;
            ushort count = item.count;
            int NoResponseCount = 0;

            this.streamRead.SetLength(0);
            // Makes the callback receive the shared read stream rather than any stream held by the
            // item.
            item.data = this.streamRead;

            while (count > 0)        // send rest in new packet
            {
                int thisCount;

                // Example: count 500 is read as 246, 246 and 8 bytes, with key advancing by 246
                // each time.
                if (count <= CommunicationsServer.MaxPacketSize)
                {
                    thisCount = count;
                }
                else
                {
                    thisCount = CommunicationsServer.MaxPacketSize;
                }

                byte theCount = (byte)thisCount;

                this.InitAccess(item.poll.Output, address, item.section, key, theCount, false);

                this.CommManager.Write(item.device, item.poll);
                int bytesRead = this.CommManager.Read(item.device, item.poll);

                // A reply shorter than the header counts as no response, even if some bytes
                // arrived.
                if (bytesRead >= OverHeadSize)  // min of response
                {
                    if (this.IsResponseError(item.poll.Input))
                    {
                        return ResponseCode.ErrorFunction;
                    }

                    int dataCount = (int)item.poll.Input.Length - OverHeadSize; // got data size

                    NoResponseCount = 0;
                    item.poll.Input.Seek(OverHeadSize, SeekOrigin.Begin);
                    if (dataCount > 0)
                    {
                        item.poll.Input.Read(this.scoop, 0, dataCount);
                        this.streamRead.Write(scoop, 0, dataCount);
                    }

                    // key and count only advance after a good reply, so a failed chunk is retried
                    // at the same address.
                    count -= theCount;  // remaining
                    key += theCount;    // inc next read address

                    this.UpdateProgress(theCount);
                }
                else
                {
                    ++NoResponseCount;
                    if (NoResponseCount > 1)
                    {
                        // A negative byte count from CommManager.Read is reported as a CRC failure
                        // and ErrorFunction. Otherwise the result is NoResponse.
                        ResponseCode f = (bytesRead < 0) ? ResponseCode.ErrorFunction : ResponseCode.NoResponse;

                        if (bytesRead < 0)
                        {
                            this.ShowMessage("CRC Failure");
                        }
                        else
                        {
                            this.ShowMessage("No response from device");
                        }
                        // Lets the label repaint, then pauses so the message stays visible before
                        // the callback runs.
                        Application.DoEvents();
                        Thread.Sleep(500);
                        return f;
                    }
                }

            }
            return CommunicationsServer.ResponseCode.Success;
        }
        /// <summary>
        /// Sends the caller's stream from its start in chunks of at most 246 bytes. Any reply with
        /// positive length counts as a response. After a missed reply, the data position is rewound
        /// so the chunk is sent again. A second miss in a row returns NoResponse.
        /// </summary>
        private ResponseCode ExecuteWrite(LocalQueueItem item)
        {
            byte address = this.localAddress;
            int NoResponseCount = 0;
            uint key = item.key;

            item.data.Seek(0, SeekOrigin.Begin);

            while (item.data.Position < item.data.Length)
            {
                int count = (int)(item.data.Length - item.data.Position);
                // Example: 300 bytes are sent as 246 and then 54.
                byte c = (byte)((count < CommunicationsServer.MaxPacketSize) ? count : CommunicationsServer.MaxPacketSize);

                this.InitAccess(item.poll.Output, address, item.section, key, c, true);
                for (int i = 0; i < c; ++i)
                {
                    item.poll.Output.WriteByte((byte)item.data.ReadByte());
                }

                this.CommManager.Write(item.device, item.poll);
                int bytesRead = this.CommManager.Read(item.device, item.poll);

                if (bytesRead > 0)  // got response
                {
                    if (this.IsResponseError(item.poll.Input))
                    {
                        return ResponseCode.ErrorFunction;
                    }

                    NoResponseCount = 0;
                    key += c;   // inc next write address

                    this.UpdateProgress(c);
                }
                else
                {
                    ++NoResponseCount;
                    if (NoResponseCount > 1)
                    {
                        return ResponseCode.NoResponse;
                    }
                    // Moves back over the c bytes just copied into the packet, so the same chunk
                    // is sent again.
                    item.data.Seek(item.data.Position - c, SeekOrigin.Begin);
                }

            }
            return CommunicationsServer.ResponseCode.Success;
        }
        /// <summary>
        /// Looks at the reply byte at the position of the function code; its top bit marks an error
        /// reply.
        /// </summary>
        private bool IsResponseError(MemoryStream rspStream)
        {
            rspStream.Seek(1, SeekOrigin.Begin);

            if ((rspStream.ReadByte() & 0x80) != 0x80)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes the 7-byte header: address, function code, section with the top bit set for
        /// writes, a 3-byte key and a 1-byte count. Callers keep count at or below 246, so it fits
        /// in the byte.
        /// </summary>
        private void InitAccess(MemoryStream stream, byte address, byte section, uint key, ushort count, bool isWrite)
        {
            byte b = section;

            if (isWrite)
            {
                b |= 0x80;
            }

            stream.SetLength(0);
            stream.WriteByte(address);
            stream.WriteByte(CommunicationsServer.FUNCTIONCODE_PROGRAM);
            stream.WriteByte(b);
            // The key goes out low byte first and only its low 24 bits are sent, e.g. 0x012345
            // becomes 45 23 01.
            stream.WriteByte((byte)(key >> 0));
            stream.WriteByte((byte)(key >> 8));
            stream.WriteByte((byte)(key >> 16));
            stream.WriteByte((byte)count);
        }
        /// <summary>
        /// The bar is shown only for jobs larger than one packet, e.g. 300 bytes but not 200.
        /// </summary>
        private void InitProgress(int count)
        {
            this.showProgress = (count > CommunicationsServer.MaxPacketSize);

            if (this.CommManager.progressBar != null)
            {
                this.InitProgressBar();
                if (this.showProgress)
                {
                    this.CommManager.progressBar.Maximum = count;
                }
            }
        }
        private void InitProgressBar()
        {
            if (this.CommManager.progressBar.Style != ProgressBarStyle.Continuous)
            {
                this.CommManager.progressBar.Style = ProgressBarStyle.Continuous;
            }
            // Both values are reset even when the bar stays hidden, so the next job starts from
            // zero.
            this.CommManager.progressBar.Value = this.CommManager.progressBar.Minimum = 0;
        }
        private void UpdateProgress(int count)
        {
            if (this.showProgress && (this.CommManager.progressBar != null))
            {
                // Setting Value above Maximum throws. That exception is swallowed, so an overrun
                // leaves the bar where it was.
                try
                {
                    this.CommManager.progressBar.Value += count;
                }
                catch { }
            }
        }
        /// <summary>
        /// null clears the label, an empty string leaves it as it is, and any other text replaces
        /// it.
        /// </summary>
        public void ShowMessage(string msg)
        {
            if (this.labelInfo != null)
            {
                if (msg == null)
                {
                    this.labelInfo.Text = String.Empty;
                }
                else if (msg != String.Empty)
                {
                    this.labelInfo.Text = msg;
                }
            }
        }

        /// <summary>
        /// Holds one queued job and the poll streams used to send and receive its packets.
        /// Instances are pooled by the server.
        /// </summary>
        private class LocalQueueItem
        {
            public string msg;
            public int jobSize;
            public object device;
            public bool isWrite;
            public byte section;
            public uint key;
            public ushort count;
            public PollItem poll;
            public MemoryStream data;
            public OnReceiveData callback;

            public LocalQueueItem(string pMsg, int pJobSize, object pDev, bool pIsWrite,
                                    int sec, uint pKey, ushort pCount, MemoryStream pData, OnReceiveData pCallback)
            {
                this.msg = pMsg;
                this.jobSize = pJobSize;
                this.device = pDev;
                this.isWrite = pIsWrite;
                this.section = (byte)sec;
                this.key = pKey;
                this.count = pCount;
                // Fixed 512-byte arrays, so these streams cannot grow past one packet.
                this.poll = new PollItem(new MemoryStream(new byte[512]),
                                        new MemoryStream(new byte[512]));
                this.data = pData;
                this.callback = pCallback;
            }
            /// <summary>
            /// Write callbacks get the caller's stream. Read callbacks get the shared read stream.
            /// </summary>
            public void ExecuteCallback(ResponseCode code)
            {
                if (this.callback != null)
                {
                    this.callback(code, this.data);
                }
            }
        }
    }
    #endregion
}
