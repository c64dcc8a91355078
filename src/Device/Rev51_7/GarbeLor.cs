/*
 * Holds the settings and live-data sections of a device database for the Rev. 5.1 - 5.7 range, and
 * serves them by section through IDeviceDb. The stored settings (header, title, system parameters,
 * archive, display items, Modbus info, calibration) sit together in one serializable DEVICE_DATA
 * object. Control, result, trend and clock data are kept in separate fields. GetSection maps each
 * VARACCESS value to one of these objects, and GetSize serializes what it returns to measure it.
 * The header flags and the title are read and written in place inside DEVICE_DATA.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.Drawing.Design;


namespace GarbeLor.Device.Rev51_7
{
        public class GarbeLor : IDeviceDb, ICloneable

        {


                
                /// <summary>
                /// GetActivationEvents hands this type to callers. Members take sequential integers
                /// from zero, so reordering them changes the number each one carries.
                /// </summary>
                public enum SEQUENCE_EVENT
                {
                        SeqEventDisable,
                        SeqEventUserSelectFromScreen,
                        SeqEventAlwaysSelected,

                        // for digital input event only
                        SeqEventDiActiveOneShot,
                        SeqEventDiActiveMaintain,

                        // for calendar event only
                        SeqEventScheduleHourly,
                        SeqEventScheduleDaily,
                        SeqEventScheduleWeekly,
                        SeqEventScheduleMonthly
                }


                #region variables


                /// <summary>
                /// Keeping the stored sections in one serializable object lets FILESTORE return and
                /// size them as a single block. Browsable(false) hides the raw fields from property
                /// grids.
                /// </summary>
                [Serializable]
                class DEVICE_DATA
                {
                        [Browsable(false)]
                        public FILE_HEADER header = new FILE_HEADER();
                        /// <summary>
                        /// Fixed-length buffer sized by Device.DEVICE_TITLE_LEN; the Title property
                        /// converts it to and from a string.
                        /// </summary>
                        [Browsable(false)]
                        public char[] title = new char[Device.DEVICE_TITLE_LEN];
                        [Browsable(false)]
                        public SYSTEM_PARAMADVANCED SystemParam = new SYSTEM_PARAMADVANCED();

                        [Browsable(false)]
                        public ARCHIVE_SETUP Archive = new ARCHIVE_SETUP();
                        /// <summary>
                        /// The array length is fixed at LCD_SETUP.MAX_DISPLAY_ITEMS, and its
                        /// elements start as null until the constructor fills them.
                        /// </summary>
                        [Browsable(false)]
                        public LCD_SETUP[] DisplayItem = new LCD_SETUP[LCD_SETUP.MAX_DISPLAY_ITEMS];
                        [Browsable(false)]
                        public MODBUS_INFO ModbusInfo = new MODBUS_INFO();
                        [Browsable(false)]
                        public SYSTEM_CAL SystemCal = new SYSTEM_CAL();

                        public DEVICE_DATA()
                        {
                                // Each slot gets its own LCD_SETUP, so no entry is null when the
                                // array is serialized or edited.
                                for (int i = 0; i < DisplayItem.Length; i++)
                                {
                                        DisplayItem[i] = new LCD_SETUP();
                                }

                        }


                }

                private DEVICE_DATA DeviceData = new DEVICE_DATA();

                /// <summary>
                /// Result, control, trend and clock data live outside DEVICE_DATA, so the FILESTORE
                /// block does not include them. Each one is reached through its own VARACCESS
                /// value.
                /// </summary>
                private SYSTEM_RESULTADVANCED Results = new SYSTEM_RESULTADVANCED(); //RESULT
                private SYSTEM_CONTROL Control = new SYSTEM_CONTROL();
                private SYSTEM_TREND Trends = new SYSTEM_TREND(); //TRENDS
                private RTC_DATA RtcData = new RTC_DATA(); //RTC

                private Collection<BrowsableItem> items;
                #endregion



                #region constructor
                public GarbeLor()
                {
                        // Built once per instance by passing this object to Device.GetItems. Items
                        // returns this same collection afterwards.
                        items = Device.GetItems(this);
                }


                #endregion

                #region IDeviceDb Members

                public string GetRange()
                {
                        return "Rev. 5.1 - 5.7";
                }

                public string[] GetVersions()
                {
                        // Seven fixed entries, one per revision, each with a short change note in
                        // angle brackets.
                        string[] versions = 
                        new string[7]{
							"Rev. 5.1 - Aug. 08, 2006 <4 Discrete (virtual) outputs added>",
							"Rev. 5.2 - Aug. 08, 2006 <Inhibit RRA updates during analysis reset>",
							"Rev. 5.3 - Aug. 25, 2006 <Latching output SOE modified to correctly operate outputs>",
							"Rev. 5.4 - Oct. 16, 2006 <Display input routine modified to handle adding digits to value>",
							"Rev. 5.5 - Oct. 25, 2006 <Stream #2 calibration factor made optional between Cal#1 and Cal#2>",
							"Rev. 5.6 - Nov. 09, 2006 <On-board temperature sensor reading modified to be an average>",
							"Rev. 5.7 - Jan. 03, 2007 <Added I2C interface for connection to external serial ports>"
						};
                        return versions;
                }


                public FILE_HEADER GetHeader()
                {
                        return DeviceData.header;
                }

                /// <summary>
                /// Size is the serialized size of the section's object; unknown access types give 0.
                /// </summary>
                public uint GetSize(VARACCESS section)
                {
                        object obj = GetSection(section);
                        if (obj == null)
                                return 0;
                        // The size comes from serializing the returned object. For FILESTORE it
                        // covers the whole DEVICE_DATA block, and for PARAMDISP it covers the
                        // whole display array.
                        return Serialization.ObjectSize(obj);
                }

                public object GetSection(VARACCESS section)
                {
                        switch (section)
                        {

                                // TITLE returns the raw char array, not the string form from
                                // Title, so callers work with the fixed-length buffer.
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

                                // Returns the entire stored block, including the header, title and
                                // all parameter sections, as one object.
                                case VARACCESS.FILESTORE:
                                        return DeviceData;
                                default:
                                        return null;

                        }
                }



                /// <summary>
                /// Origin and the two saved flags read and write the header inside DEVICE_DATA, so
                /// their values travel with the FILESTORE block and with GetHeader.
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

                public bool SavedToUnit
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

                public bool SavedToFile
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
                /// Both directions go through the fixed-size title buffer via the Serialization
                /// helpers.
                /// </summary>
                public string Title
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
                /// Returns the enum type rather than a value, so callers can list the allowed
                /// sequence events themselves.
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

                #endregion

                #region ICloneable Members

                /// <summary>
                /// Builds a new instance through the constructor, so the result has default
                /// sections and its own item list, not this object's current data.
                /// </summary>
                public object Clone()
                {
                        return new GarbeLor();
                }

                #endregion
        }
}
