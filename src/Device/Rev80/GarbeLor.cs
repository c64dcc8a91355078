/*
 * Describes the stored setup and live data of devices at revisions 8.0 through 8.4. The class is
 * internal and pairs SYSTEM_RESULTADVANCED2 results with its own SYSTEM_CONTROL1 control block.
 * GetSection routes each VARACCESS value either to a member of the DEVICE_DATA image or to the
 * separate control, result, trend and clock objects. GetSize measures the chosen object with
 * Serialization.ObjectSize and reports 0 for unknown sections. Relative to 7.2, the parameter
 * block adds a stream-switch purge time, two hidden spare bytes, a discrete-input style bypass
 * setup and a displayed-decimals setting.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace GarbeLor.Device.Rev80;

internal class GarbeLor : IDeviceDb, ICloneable
{
  /// <summary>
  /// Sent to the SYSTEM_PARAMADVANCED base constructor whenever a SYSTEM_PARAM is built.
  /// </summary>
  private const int MaxStreamEvent = 8;
  private readonly Collection<BrowsableItem> items;
  private readonly DEVICE_DATA DeviceData = new DEVICE_DATA();
  private SYSTEM_RESULTADVANCED2 Results = new SYSTEM_RESULTADVANCED2();
  /// <summary>
  /// This nested SYSTEM_CONTROL1 replaces the SYSTEM_CONTROL type used by earlier revisions and is
  /// what the CONTROL section returns.
  /// </summary>
  private SYSTEM_CONTROL1 Control = new SYSTEM_CONTROL1();
  private SYSTEM_TREND Trends = new SYSTEM_TREND();
  private RTC_DATA RtcData = new RTC_DATA();

  /// <summary>
  /// Device.GetItems receives this instance once here; Items keeps returning that collection.
  /// </summary>
  public GarbeLor() => items = Device.GetItems(this);

  public string GetRange() => "Rev. 8.0 - 8.4";

  public string[] GetVersions() => new string[5]
  {
    "Rev. 8.0 - Jul. 7, 2011 <Added purge time to each stream and optional tape pull time on stream switch>",
    "Rev. 8.1 - Aug. 15, 2011 <Fix to the RTC initialization routine preventing intermittent corruption>",
    "Rev. 8.2 - Feb. 1, 2012 <Added virtual output capability to Bypass trigger>",
    "Rev. 8.3 - May 23, 2012 <Limit H2S value (>= 0), Added Alarm Ack. Option to Discrete Inputs>",
    "Rev. 8.4 - May 29, 2012 <Normalized RRA values into stream RRAs>"
  };

  public FILE_HEADER GetHeader() => DeviceData.header;

  public uint GetSize(VARACCESS section)
  {
    var obj = GetSection(section);
    // If GetSection yields null, the size is 0 and Serialization.ObjectSize is not called.
    return obj == null ? 0U : Serialization.ObjectSize(obj);
  }

  public object GetSection(VARACCESS section)
  {
    switch (section)
    {
      case VARACCESS.TITLE:
        return DeviceData.title;
      case VARACCESS.PARAMSYS:
        return DeviceData.SystemParam;
      case VARACCESS.PARAMARCH:
        return DeviceData.Archive;
      case VARACCESS.PARAMDISP:
        return DeviceData.DisplayItem;
      case VARACCESS.PARAMCOMM:
        return DeviceData.ModbusInfo;
      case VARACCESS.EEROM:
        return DeviceData.SystemCal;
      case VARACCESS.CONTROL:
        // CONTROL, RESULT, TREND and RTC come from fields outside DeviceData, so a FILESTORE image
        // does not contain them.
        return Control;
      case VARACCESS.RESULT:
        return Results;
      case VARACCESS.TREND:
        return Trends;
      case VARACCESS.RTC:
        return RtcData;
      case VARACCESS.FILESTORE:
        // This returns the whole DEVICE_DATA object, whose members the other stored sections
        // expose one at a time.
        return DeviceData;
      default:
        return null;
    }
  }

  public CONFIG_SOURCE Origin
  {
    get => DeviceData.header.Origin;
    set => DeviceData.header.Origin = value;
  }

  public bool SavedToUnit
  {
    get => DeviceData.header.SavedToUnit;
    set => DeviceData.header.SavedToUnit = value;
  }

  public bool SavedToFile
  {
    get => DeviceData.header.SavedToFile;
    set => DeviceData.header.SavedToFile = value;
  }

  public string Title
  {
    get => Serialization.ArrayToString(DeviceData.title);
    // The string is written into the existing title array, which stays the same object that the
    // TITLE section returns.
    set => Serialization.StringToArray(DeviceData.title, value);
  }

  public Type GetActivationEvents() => typeof (SEQUENCE_EVENT);

  public Collection<BrowsableItem> Items => items;

  /// <summary>
  /// Returns a default-constructed instance; no values from this one are carried over.
  /// </summary>
  public object Clone() => new GarbeLor();

  [Serializable]
  public class SYSTEM_PARAM : SYSTEM_PARAMADVANCED
  {
    [Browsable(false)] public ushort maxMotorRunCount;
    [Description("Primary Stream Hold Setpoint")] [Browsable(true)] public float primaryHoldSetpoint;
    [Browsable(true)] [Description("Primary Stream Hold Hysteresis")] public float primaryHoldDeadband;
    [Description("Maximum Minutes on Bypass")] [Browsable(true)] public ushort maxTimeOnBypass;
    [Description("Secondary RRA timeout")] [Browsable(true)] public TicksValue secondaryRraTicks;
    [Description("Secondary RRA initial value")] [Browsable(true)] public float secondaryRraConst;
    [Browsable(true)] [Description("Base Pressure factor used for Psia correction to base conditions")] public float basePressure;
    [Browsable(true)] [Description("High Pressure Constant Offset")] public float highPressureConst;
    [Description("A(x) factor for 2nd Order Poly")] [Browsable(true)] public float highPressureCoeff1;
    [Browsable(true)] [Description("A(x2) factor for 2nd Order Poly")] public float highPressureCoeff2;
    /// <summary>
    /// This is a single byte, so the purge time is limited to the range 0 to 255.
    /// </summary>
    [Description("Stream switch purge time")] [Browsable(true)] public byte streamSwitchPurgeTime;
    /// <summary>
    /// spare1 and spare2 are hidden from listings but remain fields of the block, keeping the
    /// members after them in place.
    /// </summary>
    [Browsable(false)] public byte spare1;
    [Browsable(false)] public byte spare2;
    /// <summary>
    /// Created with a default DISCRETE_INPUT, so the bypass setup is never null on a new block.
    /// </summary>
    [Browsable(true)] [Description("Setup Bypass input with the same options as a Discrete Input")] public DISCRETE_INPUT bpCustom = new DISCRETE_INPUT();
    /// <summary>
    /// Starts at 2, unlike the other added fields, which begin at their type's default.
    /// </summary>
    [Description("# of decimal places displayed on all floating point values")] [Browsable(true)] public byte displayedDecimals = 2;

    /// <summary>
    /// MaxStreamEvent (8) goes to the base constructor, as in the 7.2 layout.
    /// </summary>
    public SYSTEM_PARAM()
      : base(MaxStreamEvent)
    {
    }
  }

  [Serializable]
  private class DEVICE_DATA
  {
    [Browsable(false)] private uint spacer;
    [Browsable(false)] public FILE_HEADER header = new FILE_HEADER();
    [Browsable(false)] public char[] title = new char[Device.DEVICE_TITLE_LEN];
    [Browsable(false)] public GarbeLor.SYSTEM_PARAM SystemParam = new GarbeLor.SYSTEM_PARAM();
    [Browsable(false)] public ARCHIVE_SETUP Archive = new ARCHIVE_SETUP();
    [Browsable(false)] public LCD_SETUP[] DisplayItem = new LCD_SETUP[LCD_SETUP.MAX_DISPLAY_ITEMS];
    [Browsable(false)] public MODBUS_INFO ModbusInfo = new MODBUS_INFO();
    [Browsable(false)] public SYSTEM_CAL SystemCal = new SYSTEM_CAL();

    /// <summary>
    /// A new LCD_SETUP array holds only nulls, so each slot is given its own default object.
    /// </summary>
    public DEVICE_DATA()
    {
      for (var index = 0; index < DisplayItem.Length; ++index)
        DisplayItem[index] = new LCD_SETUP();
    }
  }

  /// <summary>
  /// Values run from 0 to 10 by position, so moving or inserting a member renumbers those after it;
  /// GetActivationEvents returns this type.
  /// </summary>
  public enum SEQUENCE_EVENT
  {
    SeqEventDisable,
    SeqEventUserSelectFromScreen,
    SeqEventAlwaysSelected,
    SeqEventDiActiveOneShot,
    SeqEventDiActiveMaintain,
    SeqEventDiIdleOneShot,
    SeqEventDiIdleMaintain,
    SeqEventScheduleHourly,
    SeqEventScheduleDaily,
    SeqEventScheduleWeekly,
    SeqEventScheduleMonthly,
  }

  /// <summary>
  /// This is the command block behind the CONTROL section. Most members are SYSTEMCONTROL_STATE
  /// values, resetLatch is a SYSTEMLATCH_STATE, archiveIndex is a ushort and tapeLength is a float.
  /// Members without a Description, such as haltAnalyzer and archiveIndex, have no descriptive text
  /// attached.
  /// </summary>
  [Serializable]
  public class SYSTEM_CONTROL1
  {
    [Description("Force Tape Run")] [Browsable(true)] public SYSTEMCONTROL_STATE forceTapeRun;
    [Browsable(true)] public SYSTEMCONTROL_STATE haltAnalyzer;
    [Browsable(true)] public ushort archiveIndex;
    [Browsable(true)] [Description("Process Stream #1 - Initiate Run")] public SYSTEMCONTROL_STATE str1;
    [Browsable(true)] [Description("Process Stream #2 - Initiate Run")] public SYSTEMCONTROL_STATE str2;
    [Browsable(true)] [Description("Cal. Stream #1 - Initiate Run")] public SYSTEMCONTROL_STATE cal1;
    [Browsable(true)] [Description("Cal. Stream #2 - Initiate Run")] public SYSTEMCONTROL_STATE cal2;
    [Browsable(true)] [Description("System Acknowledge")] public SYSTEMLATCH_STATE resetLatch;
    [Browsable(true)] [Description("Tape Length - Reset")] public SYSTEMCONTROL_STATE tapeReset;
    [Browsable(true)] [Description("Tape Length (Feet)")] public float tapeLength;
  }
}
