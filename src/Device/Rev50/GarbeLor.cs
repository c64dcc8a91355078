/*
 * Holds the in-memory image of a Rev. 5.0 unit's configuration and live data, and serves it
 * through the IDeviceDb interface. A caller picks a block with a VARACCESS value. GetSection maps
 * that value to one of the private objects, and GetSize measures the object with
 * Serialization.ObjectSize. The configuration blocks all sit inside one serializable DEVICE_DATA,
 * while control, result, trend and clock data are kept as separate objects beside it. Header flags
 * and the title are read and written in place on DeviceData.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace GarbeLor.Device.Rev50
{
	/// <summary>
	/// Device database for Rev. 5.0 units.
	/// </summary>
	public class GarbeLor : IDeviceDb, ICloneable
	{
		/// <summary>
		/// Only DeviceData is handed out whole for FILESTORE; the four objects below it are reached
		/// one section at a time.
		/// </summary>
		private DEVICE_DATA DeviceData = new DEVICE_DATA();
		private SYSTEM_RESULTBASE Results = new SYSTEM_RESULTBASE();
		private SYSTEM_CONTROL Control = new SYSTEM_CONTROL();
		private SYSTEM_TREND Trends = new SYSTEM_TREND();
		private RTC_DATA RtcData = new RTC_DATA();

		public GarbeLor()
		{
			// The browsable item list is built once here, from this instance, and Items returns
			// that same collection afterwards.
			items = Device.GetItems(this);		
			
		}

		#region IDeviceDb Members

		public string GetRange()
		{
			return "Rev. 5.0";
		}

		public string[] GetVersions()
		{
			string[] versions ={"Rev. 5.0 - June 08, 2006 <128K archiving storage added to system>"};
			return versions;
		}

		public FILE_HEADER GetHeader()
		{
			return DeviceData.header;
		}

		/// <summary>
		/// A section that GetSection does not map yields null there, and this returns 0 instead of
		/// passing null to ObjectSize.
		/// </summary>
		public uint GetSize(VARACCESS section)
		{
			object	obj = GetSection(section);

			if (obj == null)
			{
				return 0;
			}
			return Serialization.ObjectSize(obj);

		}

		/// <summary>
		/// Returns the held object itself, so a caller that changes it changes this database; any
		/// unlisted VARACCESS value gives null.
		/// </summary>
		public object GetSection(VARACCESS section)
		{
			switch(section)
			{
				case VARACCESS.TITLE: 
					return DeviceData.title;

				case VARACCESS.PARAMSYS :
					return DeviceData.SystemParam;

				case VARACCESS.PARAMARCH :
					return DeviceData.Archive;

				case VARACCESS.PARAMDISP :
					return DeviceData.DisplayItem;

				case VARACCESS.PARAMCOMM :
					return DeviceData.ModbusInfo;

				case VARACCESS.EEROM :
					return DeviceData.SystemCal;

				case VARACCESS.CONTROL : 
					return Control;

				case VARACCESS.RESULT : 
					return Results;

				case VARACCESS.TREND : 
					return Trends ;

				case VARACCESS.RTC :
					return RtcData;

				// This includes the header, title and every configuration block, but not the
				// control, result, trend or clock objects.
				case VARACCESS.FILESTORE :
					return DeviceData;

				default :
					return null;

			}

		}

		public CONFIG_SOURCE Origin
		{
			set{DeviceData.header.Origin = value ;}
			get{return DeviceData.header.Origin ;}
		}

		public bool SavedToUnit
		{
			set{DeviceData.header.SavedToUnit = value ;}
			get{return DeviceData.header.SavedToUnit ;}
		}

		public bool SavedToFile
		{
			set{DeviceData.header.SavedToFile = value ;}
			get{return DeviceData.header.SavedToFile ;}
		}

		public string Title
		{
			// The title stays a fixed char array of Device.DEVICE_TITLE_LEN, and the setter writes
			// into that existing array rather than replacing it.
			set{Serialization.StringToArray(DeviceData.title,value);}
			get{return Serialization.ArrayToString(DeviceData.title);}
		}

		public Type GetActivationEvents()
		{
			return typeof(SEQUENCE_EVENT);
		}

		public Collection<BrowsableItem> Items
		{
			get{return items;} 
		}

		private Collection<BrowsableItem> items;

		/// <summary>
		/// The copy is a new instance with default contents, so none of this instance's data,
		/// header flags or title carries over.
		/// </summary>
		public object Clone()
		{
			return new GarbeLor();
		}

		#endregion

		/// <summary>
		/// The class is private and its fields are not browsable, so it is reached only through
		/// GetSection, GetHeader and the header properties.
		/// </summary>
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
			/// A new array of class type starts with null slots, so each LCD_SETUP is created here
			/// before any use.
			/// </summary>
			public DEVICE_DATA()
			{
				for(int i=0 ; i<DisplayItem.Length ; i++)
				{
					DisplayItem[i] = new LCD_SETUP();
				}

			}

			
		}

		/// <summary>
		/// Numbering starts at 0 for disabled and rises by one, so SeqEventScheduleHourly is 5 and
		/// SeqEventScheduleMonthly is 8.
		/// </summary>
		public enum SEQUENCE_EVENT : int
		{
			SeqEventDisable = 0 ,
			SeqEventUserSelectFromScreen ,
			SeqEventAlwaysSelected ,
			SeqEventDiActiveOneShot ,
			SeqEventDiActiveMaintain,
			SeqEventScheduleHourly ,
			SeqEventScheduleDaily , 
			SeqEventScheduleWeekly , 
			SeqEventScheduleMonthly ,
		}
		
		[Serializable()]
		public class SYSTEM_PARAM : SYSTEM_PARAMBASE
		{
			[Browsable(false)]
			public TicksValue longTapeRunTicks ; 

			[Browsable(false)]
			public TicksValue tapeRunTicks ; 

			[Browsable(false)]
			public TicksValue streamPurgeTicks ;

			[Browsable(false)]
			public float nomBitRange ;
            
			[Browsable(false)]
			public float mVDeltaOnRra ; 

			[Browsable(false)]
			public ushort pwmSetting ; 

			/// <summary>
			/// In this class only ro, sd, sc and alarm are browsable; the tick, scaling and PWM
			/// fields above are hidden.
			/// </summary>
			[Browsable(true)]
			[Description("Relay Outputs")]
			public DISCRETE_OUTPUT[] ro = new DISCRETE_OUTPUT[Device.MAX_RELAY_OUTPUTS];

			/// <summary>
			/// The LED array is fixed at 4 bytes rather than sized from a Device constant.
			/// </summary>
			[Description("LED Outputs")]
			[Browsable(false)]
			public byte[] lo = new byte[4];
			
			[Browsable(true)]
			[Description("Process Streams")]
			public STREAM_DATA[] sd = new STREAM_DATA[Device.MAX_STREAM_DATA];

			[Description("Cal. Streams")]
			[Browsable(true)]
			public STREAM_CAL[] sc = new STREAM_CAL[Device.MAX_STREAM_CAL];

			[Browsable(true)]
			[Description("Alarms")]
			public ALARM[] alarm = new ALARM[Device.MAX_ALARM_USER];
			
			/// <summary>
			/// Every array element is created up front; the event count passed to STREAM_DATA and
			/// STREAM_CAL is the same for both streams and both cal streams.
			/// </summary>
			public SYSTEM_PARAM()
			{
				for(int i=0 ; i<ro.Length ; i++)
				{
					ro[i] = new DISCRETE_OUTPUT();
				}
				for(int i=0 ; i<sd.Length ; i++)
				{
					sd[i] = new STREAM_DATA(Device.MAX_STREAM_EVENT);
				}
				for(int i=0 ; i<sc.Length ; i++)
				{
					sc[i] = new STREAM_CAL(Device.MAX_STREAM_EVENT);
				}
				for(int i=0 ; i<alarm.Length ; i++)
				{
					alarm[i] = new ALARM();
				}
			}
		}
	}
}
