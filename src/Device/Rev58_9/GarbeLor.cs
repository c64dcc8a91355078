/*
 * Holds the configuration database for one device revision. A DEVICE_DATA block holds the header,
 * title and parameter sections. Result, control, trend and clock data live in separate objects.
 * Callers reach these objects through IDeviceDb by a VARACCESS value. GetSection maps that value
 * to an object, and GetSize measures the object through Serialization. The header flags and the
 * title read and write through to the stored header and title array.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace GarbeLor.Device.Rev58_9
{
  using String = System.String;

  public class GarbeLor : IDeviceDb, ICloneable
  {
    /// <summary>
    /// Field initializers have already run when this body starts, so DeviceData and the other
    /// sections exist when this instance is passed to Device.GetItems.
    /// </summary>
    public GarbeLor()
    {
      items = Device.GetItems(this);
    }

    public String GetRange()
    {
      return "Rev. 5.8 - 5.9";
    }

    public String[] GetVersions()
    {
      return new[]{
        "Rev. 5.8 - May 11, 2007 <Tape movement limiting>",
        "Rev. 5.9 - Nov 09, 2007 <RRA value inline with calculated value>",
      };
    }

    public FILE_HEADER GetHeader()
    {
      return DeviceData.header;
    }

    public UInt32 GetSize(VARACCESS section)
    {
      // A VARACCESS value with no case in GetSection gives null here, and its reported size is 0.
      object result = GetSection(section);

      // is it not found
      if (result == null)
      {
        return 0;
      }

      return Serialization.ObjectSize(result);
    }

    public object GetSection(VARACCESS section)
    {
      // Most sections are members of DeviceData, while CONTROL, RESULT, TREND and RTC come from
      // separate fields. FILESTORE returns the whole DEVICE_DATA object, which spans the header,
      // the title and every parameter block at once.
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

        case VARACCESS.FILESTORE:
          return DeviceData;
      }

      // Not found
      return null;
    }

    /// <summary>
    /// These properties have no storage of their own; they read and write the header held inside
    /// DeviceData.
    /// </summary>
    public CONFIG_SOURCE Origin
    {
      get { return DeviceData.header.Origin; }
      set { DeviceData.header.Origin = value; }
    }

    public Boolean SavedToUnit
    {
      get { return DeviceData.header.SavedToUnit; }
      set { DeviceData.header.SavedToUnit = value; }
    }

    public Boolean SavedToFile
    {
      get { return DeviceData.header.SavedToFile; }
      set { DeviceData.header.SavedToFile = value; }
    }

    public String Title
    {
      // The title is kept as a char array of Device.DEVICE_TITLE_LEN entries, and the setter
      // writes into that existing array rather than assigning a new one.
      get { return Serialization.ArrayToString(DeviceData.title); }
      set { Serialization.StringToArray(DeviceData.title, value); }
    }


    /// <returns>A type holding the activation event table.</returns>
    public Type GetActivationEvents()
    {
      // Callers receive the enum type itself, not a value.
      return typeof(SEQUENCE_EVENT);
    }

    private DEVICE_DATA DeviceData = new DEVICE_DATA();
    private SYSTEM_RESULTADVANCED Results = new SYSTEM_RESULTADVANCED();
    private SYSTEM_CONTROL Control = new SYSTEM_CONTROL();
    private SYSTEM_TREND Trends = new SYSTEM_TREND();
    private RTC_DATA RtcData = new RTC_DATA();

    #region IDeviceDb Members

    private Collection<BrowsableItem> items;

    /// <summary>
    /// Values start at 0 for disabled and rise by one per member, so SeqEventScheduleMonthly is 8.
    /// </summary>
    public enum SEQUENCE_EVENT
    {
      SeqEventDisable = 0,
      SeqEventUserSelectFromScreen,
      SeqEventAlwaysSelected,
      SeqEventDiActiveOneShot,
      SeqEventDiActiveMaintain,
      SeqEventScheduleHourly,
      SeqEventScheduleDaily,
      SeqEventScheduleWeekly,
      SeqEventScheduleMonthly,
    }

    public Collection<BrowsableItem> Items
    {
      get { return items; }
    }

    #endregion

    public Object Clone()
    {
      // The new instance is built through the constructor, so it holds freshly initialized
      // sections and none of this instance's data.
      return new GarbeLor();
    }

    [Serializable()]
    public class SYSTEM_PARAM : SYSTEM_PARAMADVANCED
    {
      [Browsable(false)]
      public UInt16 maxMotorRunCount;
    }

    [Serializable()]
    class DEVICE_DATA
    {
      /// <summary>
      /// Creating the array leaves each LCD_SETUP slot null, so this loop fills all
      /// LCD_SETUP.MAX_DISPLAY_ITEMS entries after the field initializer has allocated the array.
      /// </summary>
      public DEVICE_DATA()
      {
        for (int i = 0; i < DisplayItem.Length; i++)
        {
          DisplayItem[i] = new LCD_SETUP();
        }
      }

      [Browsable(false)]
      public UInt16 isSavedToFile;

      [Browsable(false)]
      public FILE_HEADER header = new FILE_HEADER();

      [Browsable(false)]
      public char[] title = new char[Device.DEVICE_TITLE_LEN];

      [Browsable(false)]
      public SYSTEM_PARAM SystemParam = new SYSTEM_PARAM();

      [Browsable(false)]
      public ARCHIVE_SETUP Archive = new ARCHIVE_SETUP();

      [Browsable(false)]
      public LCD_SETUP[] DisplayItem = new LCD_SETUP[LCD_SETUP.MAX_DISPLAY_ITEMS];

      [Browsable(false)]
      public MODBUS_INFO ModbusInfo = new MODBUS_INFO();

      [Browsable(false)]
      public SYSTEM_CAL SystemCal = new SYSTEM_CAL();
    }
  }
}
