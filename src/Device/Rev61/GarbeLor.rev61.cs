/*
 * Holds one Rev. 6.1 unit's data as objects and serves them by VARACCESS section through
 * IDeviceDb. Configuration lives in the private DEVICE_DATA, while control, results, trend and
 * clock data are kept in separate fields, and FILESTORE returns the whole DEVICE_DATA. Origin,
 * SavedToUnit and SavedToFile pass straight through to the file header, and the browsable Items
 * collection is built once when the object is constructed.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;

namespace GarbeLor.Device.Rev61
{
    public class GarbeLor : IDeviceDb
    {
        private DEVICE_DATA DeviceData = new DEVICE_DATA();
        private SYSTEM_RESULTADVANCED Results = new SYSTEM_RESULTADVANCED();
        private SYSTEM_CONTROL Control = new SYSTEM_CONTROL();
        private SYSTEM_TREND Trends = new SYSTEM_TREND();
        private RTC_DATA RtcData = new RTC_DATA();
        private Collection<BrowsableItem> items;

        /// <summary>
        /// Here 5 and 6 are the DI idle one-shot and maintain events and the schedules run from 7
        /// to 10; in the Rev60 class's enum 5 to 8 are schedules, so an event number must be read
        /// with its revision.
        /// </summary>
        public enum SEQUENCE_EVENT
        {
            SeqEventDisable = 0,
            SeqEventUserSelectFromScreen = 1,
            SeqEventAlwaysSelected = 2,
            SeqEventDiActiveOneShot = 3,
            SeqEventDiActiveMaintain = 4,
            SeqEventDiIdleOneShot = 5,
            SeqEventDiIdleMaintain = 6,
            SeqEventScheduleHourly = 7,
            SeqEventScheduleDaily = 8,
            SeqEventScheduleWeekly = 9,
            SeqEventScheduleMonthly = 10,
        }

        [Serializable]
        public class SYSTEM_PARAM : SYSTEM_PARAMADVANCED
        {
            [Browsable(false)]
            public UInt16 maxMotorRunCount;
            [Browsable(true)]
            [Description("Primary Stream Hold Setpoint")]
            public Single primaryHoldSetpoint;
            [Browsable(true)]
            [Description("Primary Stream Hold Hysteresis")]
            public Single primaryHoldDeadband;
        }

        [Serializable]
        private class DEVICE_DATA
        {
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

            /// <summary>
            /// Each display slot gets its own LCD_SETUP, so the PARAMDISP section never holds a
            /// null entry.
            /// </summary>
            public DEVICE_DATA()
            {
                for (int i = 0; i < DisplayItem.Length; i++)
                {
                    DisplayItem[i] = new LCD_SETUP();
                }
            }
        }

        /// <summary>
        /// The section fields are initialized before this body runs, so Device.GetItems works on a
        /// complete instance; the Items property then returns this same collection.
        /// </summary>
        public GarbeLor()
        {
            items = Device.GetItems(this);
        }

        #region IDeviceDb implementation
        public string GetRange()
        {
            return "Rev. 6.1";
        }

        public string[] GetVersions()
        {
            string[] versions =
                {
                    "Rev. 6.1 - Dec. 03, 2007 <Added Stream Event type for inactive DI>"
                };

            return versions;
        }

        public FILE_HEADER GetHeader()
        {
            return DeviceData.header;
        }

        /// <summary>
        /// Sections GetSection does not map give 0; others are measured by
        /// Serialization.ObjectSize.
        /// </summary>
        public UInt32 GetSize(VARACCESS section)
        {
            Object obj = GetSection(section);
            if (obj == null)
                return 0;
            return Serialization.ObjectSize(obj);
        }

        /// <summary>
        /// Configuration sections come from DEVICE_DATA, CONTROL, RESULT, TREND and RTC from the
        /// separate fields, FILESTORE returns all of DEVICE_DATA, and unknown values give null.
        /// </summary>
        public Object GetSection(VARACCESS section)
        {
            switch (section)
            {
                case VARACCESS.TITLE:
                    return this.DeviceData.title;
                case VARACCESS.PARAMSYS:
                    return this.DeviceData.SystemParam;
                case VARACCESS.PARAMARCH:
                    return this.DeviceData.Archive;
                case VARACCESS.PARAMDISP:
                    return this.DeviceData.DisplayItem;
                case VARACCESS.PARAMCOMM:
                    return this.DeviceData.ModbusInfo;
                case VARACCESS.EEROM:
                    return this.DeviceData.SystemCal;
                case VARACCESS.CONTROL:
                    return this.Control;
                case VARACCESS.RESULT:
                    return this.Results;
                case VARACCESS.TREND:
                    return this.Trends;
                case VARACCESS.RTC:
                    return this.RtcData;
                case VARACCESS.FILESTORE:
                    return this.DeviceData;
                default:
                    return null;
            }
        }

        /// <summary>
        /// These three header flags are stored only in DeviceData.header; setting one here changes
        /// what GetHeader returns.
        /// </summary>
        public CONFIG_SOURCE Origin
        {
            get
            {
                return DeviceData.header.Origin;
            }
            set
            {
                DeviceData.header.Origin = value;
            }
        }

        public Boolean SavedToUnit
        {
            get
            {
                return DeviceData.header.SavedToUnit;
            }
            set
            {
                DeviceData.header.SavedToUnit = value;
            }
        }

        public Boolean SavedToFile
        {
            get
            {
                return DeviceData.header.SavedToFile;
            }
            set
            {
                DeviceData.header.SavedToFile = value;
            }
        }

        /// <summary>
        /// The title is kept as a fixed-length char array; Serialization converts it to and from a
        /// string.
        /// </summary>
        public String Title
        {
            get
            {
                return Serialization.ArrayToString(DeviceData.title);
            }
            set
            {
                Serialization.StringToArray(DeviceData.title, value);
            }
        }

        /// <summary>
        /// Returns the enum type so callers can list this revision's event names and values.
        /// </summary>
        public Type GetActivationEvents()
        {
            return typeof(SEQUENCE_EVENT);
        }

        public Collection<BrowsableItem> Items
        {
            get
            {
                return items;
            }
        }
        #endregion //IDeviceDb implementation

        #region ICloneable implementation
        /// <summary>
        /// Builds a new, default-initialized instance; values held by this one are not copied.
        /// </summary>
        public object Clone()
        {
            return new GarbeLor();
        }
        #endregion //ICloneable implementation
    }
}
