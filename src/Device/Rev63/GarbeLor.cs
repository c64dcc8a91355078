/*
 * Describes one revision range of the device as a database: DEVICE_DATA holds the stored sections,
 * while results, controls, trends and clock data are kept beside it. GetSection maps VARACCESS
 * values to these objects, and GetSize, Device.FileToDevice and the import helpers all work
 * through it. The constructor builds the browsable item list by passing itself to Device.GetItems,
 * which reads the sections back through GetSection. The header-backed properties read and write
 * DeviceData.header directly.
 */
using System;
using System.IO;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.ComponentModel;

using GarbeLor;
using GarbeLor.Device;


namespace GarbeLor.Device.Rev63
{	
	public class GarbeLor : IDeviceDb, ICloneable
	{
		/// <summary>
		/// Passed to SYSTEM_PARAMADVANCED by SYSTEM_PARAM's constructor as the event count per
		/// stream.
		/// </summary>
		private const int MaxStreamEvent = 8;
		private Collection<BrowsableItem> items;

		public GarbeLor()
		{
			// Field initializers have already created every section, so GetItems can read them
			// through GetSection here.
			items = Device.GetItems(this);
		}

		// IDeviceDb methods
		public string GetRange()
		{
			// Exact text that Device.DeviceCreate compares against.
			return "Rev. 6.3 - 6.6";
		}

		// A developer's changelog
		public string[] GetVersions()
		{
			// Device.DeviceOpen looks for the device's reported revision as a substring of these
			// entries, and GetRevisionList concatenates them with other revisions' entries.
			string[] revs =
			{
				"Rev. 6.3 - Jan. 17, 2008 <Added 4 event queuing options to each stream for a total of 8 per stream>",
				"Rev. 6.4 - Feb. 19, 2008 <Backing up archive index in FRAM for power-fail protection and quicker startup>",
				"Rev. 6.5 - Mar. 10, 2008 <Increased resolution for trend data over daily and monthly periods>",
				"Rev. 6.6 - Mar. 30, 2008 <Modified RRA: Capture high concentration faster and maximize tape life>"
			};
			return revs;
		}

		public FILE_HEADER GetHeader()
		{
			return DeviceData.header;
		}

		public UInt32 GetSize(VARACCESS section)
		{
			object obj = GetSection(section);
			// Sections GetSection does not map give size 0. FILESTORE gives the whole DEVICE_DATA
			// size, which Device.FileToDevice compares with a file's length.
			return ((obj == null) ? 0 : Serialization.ObjectSize(obj));
		}

		public object GetSection(VARACCESS section)
		{
			switch (section)
			{
				case VARACCESS.TITLE:		return DeviceData.title;
				case VARACCESS.PARAMSYS:	return DeviceData.SystemParam;
				case VARACCESS.PARAMARCH:	return DeviceData.Archive;
				case VARACCESS.PARAMDISP:	return DeviceData.DisplayItem;
				case VARACCESS.PARAMCOMM:	return DeviceData.ModbusInfo;
				case VARACCESS.EEROM:		return DeviceData.SystemCal;
				case VARACCESS.CONTROL:		return Control;
				case VARACCESS.RESULT:		return Results;
				case VARACCESS.TREND:		return Trends;
				case VARACCESS.RTC:			return RtcData;
				// The whole database, used for saving and loading files.
				case VARACCESS.FILESTORE:	return DeviceData;
				default:					return null;
			}
		}

		// Add db specific public members that GUI might be interested in
		public CONFIG_SOURCE Origin
		{
			get { return DeviceData.header.Origin; }
			set { DeviceData.header.Origin = value; }
		}

		public bool SavedToUnit
		{
			get { return DeviceData.header.SavedToUnit; }
			set { DeviceData.header.SavedToUnit = value; }
		}

		public bool SavedToFile
		{
			get { return DeviceData.header.SavedToFile; }
			set { DeviceData.header.SavedToFile = value; }
		}

		public string Title
		{
			get { return Serialization.ArrayToString(DeviceData.title); }
			set { Serialization.StringToArray(DeviceData.title, value); }
		}


		public Type GetActivationEvents()
		{
			// Device.MapRuntimeConfig translates event values between revisions by these member
			// names.
			return typeof (GarbeLor.SEQUENCE_EVENT);
		}


		public Collection<BrowsableItem> Items
		{
			get { return items; }
		}

		public object Clone()
		{
			// Returns a new default instance, not a copy of this instance's data.
			return new GarbeLor();
		}

		[Serializable()]
		public class SYSTEM_PARAM : SYSTEM_PARAMADVANCED
		{
			public SYSTEM_PARAM() : base(MaxStreamEvent) { }

			[Browsable(false)]
			public ushort maxMotorRunCount;

			[Browsable(true)]
			[Description("Primary Stream Hold Setpoint")]
			public float primaryHoldSetpoint;

			[Browsable(true)]
			[Description("Primary Stream Hold Hysteresis")]
			public float primaryHoldDeadband;

			[Browsable(true)]
			[Description("Maximum Minutes on Bypass")]
			public ushort maxTimeOnBypass;
		}

		// Ongoing list of activation events for v6.3, GUI triggered stuff starts at 7
		public enum SEQUENCE_EVENT
		{
			/// <summary>
			/// A member's position is the byte value written for an event, so inserting or
			/// reordering members changes the stored values.
			/// </summary>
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
			SeqEventScheduleMonthly
		};


		private DEVICE_DATA DeviceData = new DEVICE_DATA();
		private SYSTEM_RESULTADVANCED Results = new SYSTEM_RESULTADVANCED();
		private SYSTEM_CONTROL Control = new SYSTEM_CONTROL();
		private SYSTEM_TREND Trends = new SYSTEM_TREND();
		private RTC_DATA RtcData = new RTC_DATA();


		[Serializable()]
		// inmempory device database
		private class DEVICE_DATA
		{
			public DEVICE_DATA()
			{
				// Array elements start null, so each display slot gets its own LCD_SETUP.
				for (int len = 0; len < DisplayItem.Length; len++)
				{
					DisplayItem[len] = new LCD_SETUP();
				}
			}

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
