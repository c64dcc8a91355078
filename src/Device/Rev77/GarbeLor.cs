/*
 * Keeps one analyzer's configuration for firmware Rev. 7.7 to 7.9 as separate objects, each picked
 * by a VARACCESS key in GetSection. GetSize runs GetSection first, so a section's size is always
 * taken from the very object handed out for it. DEVICE_DATA groups the header, title and parameter
 * blocks, and the control, result, trend and clock objects stay separate. Origin, SavedToUnit,
 * SavedToFile and Title forward to fields in DEVICE_DATA.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace GarbeLor.Device.Rev77;

/// <summary>
/// Describes firmware Rev. 7.7 to 7.9, laid out as Rev. 7.2 to 7.3. Each VARACCESS section maps to one
/// object that is sized and exchanged with the analyzer.
/// </summary>
public class GarbeLor : IDeviceDb, ICloneable
{
  /// <summary>
  /// SYSTEM_PARAM hands this count to SYSTEM_PARAMADVANCED, so its base is always built with the
  /// value 8.
  /// </summary>
  private const int MaxStreamEvent = 8;
  private readonly Collection<BrowsableItem> items;
  private readonly DEVICE_DATA DeviceData = new DEVICE_DATA();
  private SYSTEM_RESULTADVANCED1 Results = new SYSTEM_RESULTADVANCED1();
  private SYSTEM_CONTROL Control = new SYSTEM_CONTROL();
  private SYSTEM_TREND Trends = new SYSTEM_TREND();
  private RTC_DATA RtcData = new RTC_DATA();

  /// <summary>
  /// GetItems receives this instance after all field initializers have run, so the sections it
  /// inspects already exist.
  /// </summary>
  public GarbeLor() => items = Device.GetItems(this);

  public string GetRange() => "Rev. 7.7 - 7.9";

  public string[] GetVersions() => new string[3]
  {
    "Rev. 7.7",
    "Rev. 7.8",
    "Rev. 7.9"
  };

  public FILE_HEADER GetHeader() => DeviceData.header;

  /// <summary>
  /// A key that GetSection does not map yields null, and the null check turns that into a size of
  /// 0.
  /// </summary>
  public uint GetSize(VARACCESS section)
  {
    var obj = GetSection(section);
    return obj == null ? 0U : Serialization.ObjectSize(obj);
  }

  /// <summary>
  /// Hands back the field itself, not a new object. The TITLE and PARAMDISP results are arrays
  /// shared with DeviceData.
  /// </summary>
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
        return Control;
      case VARACCESS.RESULT:
        return Results;
      case VARACCESS.TREND:
        return Trends;
      case VARACCESS.RTC:
        return RtcData;
      // The whole DeviceData answers FILESTORE, so that section spans the header, title and every
      // parameter block, but no live control, result, trend or clock data.
      case VARACCESS.FILESTORE:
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

  /// <summary>
  /// Writing Title fills the existing Device.DEVICE_TITLE_LEN char array instead of replacing it.
  /// </summary>
  public string Title
  {
    get => Serialization.ArrayToString(DeviceData.title);
    set => Serialization.StringToArray(DeviceData.title, value);
  }

  public Type GetActivationEvents() => typeof (SEQUENCE_EVENT);

  public Collection<BrowsableItem> Items => items;

  /// <summary>
  /// The copy starts from default values and its own items list; nothing of this instance's data is
  /// carried over.
  /// </summary>
  public object Clone() => new GarbeLor();

  [Serializable]
  public class SYSTEM_PARAM : SYSTEM_PARAMADVANCED
  {
    [Browsable(false)] public ushort maxMotorRunCount;
    [Description("Primary Stream Hold Setpoint")] [Browsable(true)] public float primaryHoldSetpoint;
    [Description("Primary Stream Hold Hysteresis")] [Browsable(true)] public float primaryHoldDeadband;
    [Description("Maximum Minutes on Bypass")] [Browsable(true)] public ushort maxTimeOnBypass;
    [Description("Secondary RRA timeout")] [Browsable(true)] public TicksValue secondaryRraTicks;
    [Browsable(true)] [Description("Secondary RRA initial value")] public float secondaryRraConst;
    [Description("Base Pressure factor used for Psia correction to base conditions")] [Browsable(true)] public float basePressure;
    [Browsable(true)] [Description("High Pressure Constant Offset")] public float highPressureConst;
    [Browsable(true)] [Description("A(x) factor for 2nd Order Poly")] public float highPressureCoeff1;
    [Description("A(x2) factor for 2nd Order Poly")] [Browsable(true)] public float highPressureCoeff2;

    public SYSTEM_PARAM()
      : base(MaxStreamEvent)
    {
    }
  }

  /// <summary>
  /// The spacer below is a uint, where the Rev. 7.4 class declares a ushort.
  /// </summary>
  [Serializable]
  private class DEVICE_DATA
  {
    /// <summary>
    /// Files are told apart only by their length, so this keeps the layout's size its own.
    /// </summary>
    [Browsable(false)] private uint spacer;
    [Browsable(false)] public FILE_HEADER header = new FILE_HEADER();
    [Browsable(false)] public char[] title = new char[Device.DEVICE_TITLE_LEN];
    [Browsable(false)] public GarbeLor.SYSTEM_PARAM SystemParam = new GarbeLor.SYSTEM_PARAM();
    [Browsable(false)] public ARCHIVE_SETUP Archive = new ARCHIVE_SETUP();
    [Browsable(false)] public LCD_SETUP[] DisplayItem = new LCD_SETUP[LCD_SETUP.MAX_DISPLAY_ITEMS];
    [Browsable(false)] public MODBUS_INFO ModbusInfo = new MODBUS_INFO();
    [Browsable(false)] public SYSTEM_CAL SystemCal = new SYSTEM_CAL();

    /// <summary>
    /// Each display slot gets a separate LCD_SETUP, so the PARAMDISP array is fully populated on
    /// construction.
    /// </summary>
    public DEVICE_DATA()
    {
      for (var index = 0; index < DisplayItem.Length; ++index)
        DisplayItem[index] = new LCD_SETUP();
    }
  }

  /// <summary>
  /// Numbered from 0 in declared order, SeqEventDisable = 0 up to SeqEventScheduleMonthly = 10, so
  /// adding or reordering members shifts the numbers of those after.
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
}
