/*
 * Adds and checks a two-byte CRC-16 on frames passing between callers and the session layer, which
 * it builds from the port options string. Output appends the checksum to the outgoing stream, low
 * byte first, then hands the item down. Input takes the frame from the session layer and removes
 * the trailing checksum before verifying it. It returns the payload length on success, 0 for a
 * frame too short to carry a checksum, or -1 on a mismatch.
 */
using System.Collections.Generic;
using System.IO;

namespace GarbeLor.Communications;

internal class LayerPresentation
{
  private LayerPresentation()
  {
  }

  public LayerPresentation(string pPortNameOptions)
  {
    this.Layer5 = new LayerSession(pPortNameOptions);
  }

  public LayerSession Layer5 { get; }

  public bool IsActive => this.Layer5.IsActive;

  public List<string> Notes => this.Layer5.Notes;

  public int Output(PollItem item)
  {
    ushort crc = this.CalculateCRC(item.Output);
    // CalculateCRC leaves the stream positioned at its end, so these writes append the low byte
    // and then the high byte.
    item.Output.WriteByte((byte) crc);
    item.Output.WriteByte((byte) (crc >> 8));
    return this.Layer5.Output(item);
  }

  public int Input(PollItem item)
  {
    int length = this.Layer5.Input(item);
    // A frame needs at least one payload byte plus two checksum bytes. For example, a 5-byte frame
    // has its CRC in bytes 3 and 4: the stream is cut to 3 bytes, the CRC is recomputed, and 3 is
    // returned on a match, or -1 with an emptied stream otherwise.
    if (length > 2)
    {
      item.Input.Seek(item.Input.Length - 2L, SeekOrigin.Begin);
      int crcLow = item.Input.ReadByte();
      ushort receivedCrc = (ushort) (crcLow | item.Input.ReadByte() << 8);
      item.Input.SetLength(item.Input.Length - 2L);
      ushort calculatedCrc = this.CalculateCRC(item.Input);
      length = receivedCrc == calculatedCrc ? (int) item.Input.Length : -1;
      if (length == -1)
        item.Input.SetLength(0L);
    }
    else
    {
      length = 0;
      item.Input.SetLength(0L);
    }
    return length;
  }

  private ushort CalculateCRC(MemoryStream stream)
  {
    stream.Seek(0L, SeekOrigin.Begin);
    // This is a bitwise reflected CRC-16 seeded with 0xFFFF, the form used by Modbus RTU. It
    // always rewinds first and reads every byte.
    ushort crc = ushort.MaxValue;
    while (stream.Position < stream.Length)
    {
      crc ^= (ushort) stream.ReadByte();
      for (int index = 0; index < 8; ++index)
        crc = (crc & 1) == 0 ? (ushort) (crc >> 1) : (ushort) ((uint) (crc >> 1) ^ 40961U);
    }
    return crc;
  }
}
