/*
 * Holds one Rev. 6.0 unit's data as objects and serves them by VARACCESS section through
 * IDeviceDb. Configuration sits in DEVICE_DATA (header, title, parameters, archive, display,
 * Modbus and calibration), while control, results, trend and clock data are separate fields;
 * FILESTORE hands back the whole DEVICE_DATA. The header-backed properties read and write the same
 * header that GetHeader returns, and Items is built once in the constructor.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;

namespace GarbeLor.Device.Rev60
{
    public class GarbeLor : IDeviceDb
    {
        private DEVICE_DATA DeviceData = new DEVICE_DATA();
        private SYSTEM_RESULTADVANCED Results = new SYSTEM_RESULTADVANCED();
        private SYSTEM_CONTROL Control = new SYSTEM_CONTROL();
        private SYSTEM_TREND Trends = new SYSTEM_TREND();
        private RTC_DATA RtcData = new RTC_DATA();
        Collection<BrowsableItem> items;

        /// <summary>
        /// In this class the schedule events are 5 to 8; the SEQUENCE_EVENT enums in the Rev61 and
        /// Rev70 classes give 5 and 6 to DI idle events, so an event number has meaning only
        /// together with its revision.
        /// </summary>
        public enum SEQUENCE_EVENT
        {
            SeqEventDisable = 0,
            SeqEventUserSelectFromScreen = 1,
            SeqEventAlwaysSelected = 2,
            SeqEventDiActiveOneShot = 3,
            SeqEventDiActiveMaintain = 4,
            SeqEventScheduleHourly = 5,
            SeqEventScheduleDaily = 6,
            SeqEventScheduleWeekly = 7,
            SeqEventScheduleMonthly = 8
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
            /// Filling each slot means GetSection(PARAMDISP) returns an array with no null entries.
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
        /// Field initializers run before this body, so Device.GetItems receives an instance whose
        /// sections already exist; Items returns this one collection afterwards.
        /// </summary>
        public GarbeLor()
        {
            items = Device.GetItems(this);
        }

        #region IDeviceDb implementation
        public string GetRange()
        {
            return "Rev. 6.0";
        }

        public string[] GetVersions()
        {
            string[] versions =
                {
                    "Rev. 6.0 - Nov. 16, 2007 <Stream switching inhibit based on setpoint>"
                };

            return versions;
        }

        public FILE_HEADER GetHeader()
        {
            return DeviceData.header;
        }

        /// <summary>
        /// Returns 0 for any section GetSection does not map, else Serialization.ObjectSize of the
        /// section object.
        /// </summary>
        public UInt32 GetSize(VARACCESS section)
        {
            Object obj = GetSection(section);
            if (obj == null)
                return 0;
            return Serialization.ObjectSize(obj);
        }

        /// <summary>
        /// TITLE to EEROM map to parts of DEVICE_DATA, CONTROL to RTC to the live-data fields, and
        /// any other value to null.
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
        /// Origin, SavedToUnit and SavedToFile have no storage of their own; each reads and writes
        /// the file header.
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
        /// Converts between the fixed-length title array and a string through the Serialization
        /// helpers.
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
        /// Returns the enum type itself, so callers can list this revision's event names and
        /// numbers.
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
        /// Returns a fresh instance from the constructor; none of this instance's section values
        /// carry over.
        /// </summary>
        public object Clone()
        {
            return new GarbeLor();
        }
        #endregion //ICloneable implementation
    }
}
