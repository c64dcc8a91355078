/*
 * Holds the data of a Rev. 7.0 or 7.1 unit as objects and serves them by VARACCESS section through
 * IDeviceDb. Configuration lives in DEVICE_DATA, whose SYSTEM_PARAM adds bypass and secondary RRA
 * fields and passes MaxStreamEvent to its base constructor, while results use
 * SYSTEM_RESULTADVANCED1. Control, trend and clock data are separate fields, FILESTORE returns all
 * of DEVICE_DATA, header flags pass through to the file header, and Items is built once at
 * construction.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;

namespace GarbeLor.Device.Rev70
{
    public class GarbeLor : IDeviceDb
    {
        private DEVICE_DATA DeviceData = new DEVICE_DATA();
        /// <summary>
        /// Results is a SYSTEM_RESULTADVANCED1, so GetSection(RESULT) and GetSize(RESULT) work on
        /// that type here, not on the SYSTEM_RESULTADVANCED of the Rev60 and Rev61 classes.
        /// </summary>
        private SYSTEM_RESULTADVANCED1 Results = new SYSTEM_RESULTADVANCED1();
        private SYSTEM_CONTROL Control = new SYSTEM_CONTROL();
        private SYSTEM_TREND Trends = new SYSTEM_TREND();
        private RTC_DATA RtcData = new RTC_DATA();
        private Collection<BrowsableItem> items;

        /// <summary>
        /// Stream event count given to the SYSTEM_PARAMADVANCED base constructor by SYSTEM_PARAM;
        /// as a const it is fixed for this class.
        /// </summary>
        private const int MaxStreamEvent = 8;

        /// <summary>
        /// Same numbering as the Rev61 class: DI idle events at 5 and 6, schedules from 7 to 10.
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
            /// <summary>
            /// A UInt16, so the setting ranges from 0 to 65535 minutes.
            /// </summary>
            [Browsable(true)]
            [Description("Maximum Minutes on Bypass")]
            public UInt16 maxTimeOnBypass;
            [Browsable(true)]
            [Description("Secondary RRA timeout")]
            public TicksValue secondaryRraTicks;
            [Browsable(true)]
            [Description("Secondary RRA initial value")]
            public Single secondaryRraConst;

            /// <summary>
            /// Passes this revision's stream event count to the base, as Rev. 6.3 and later do. The
            /// older revisions use the parameterless base constructor.
            /// </summary>
            public SYSTEM_PARAM()
                : base(GarbeLor.MaxStreamEvent)
            {
            }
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
            /// Fills every display slot so PARAMDISP never returns a null entry.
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
        /// Field initializers, including the SYSTEM_PARAM built with MaxStreamEvent, run before
        /// this body, so Device.GetItems sees every section; Items keeps returning this collection.
        /// </summary>
        public GarbeLor()
        {
            items = Device.GetItems(this);
        }

        #region IDeviceDb implementation
        /// <summary>
        /// One class covers both 7.0 and 7.1, so GetRange names the span and GetVersions lists two
        /// entries.
        /// </summary>
        public string GetRange()
        {
            return "Rev. 7.0 - 7.1";
        }

        public string[] GetVersions()
        {
            string[] versions =
                {
                    "Rev. 7.0 - Nov. 6, 2008 <Added secondary process for tape linearization during early warning phase>",
                    "Rev. 7.1 - Feb. 25, 2008 <Mods to display system to support remote display of variables>"
                };

            return versions;
        }

        public FILE_HEADER GetHeader()
        {
            return DeviceData.header;
        }

        /// <summary>
        /// Unmapped sections report 0; any other section's size comes from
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
        /// Configuration sections map to DEVICE_DATA members, the live sections to the separate
        /// fields, FILESTORE to DEVICE_DATA itself, and any other value to null.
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
        /// Origin, SavedToUnit and SavedToFile are kept only in DeviceData.header, so they change
        /// with what GetHeader returns.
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
        /// Serialization converts the fixed-length title array to and from a string.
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
        /// Returns the enum type so callers can list the events this revision accepts.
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
        /// Returns a new instance built by the constructor; the current section values are not
        /// copied into it.
        /// </summary>
        public object Clone()
        {
            return new GarbeLor();
        }
        #endregion //ICloneable implementation
    }
}
