/*
 * Declares the data shapes of the device's configuration and live data. These include value
 * structs for tick counts and timestamps, an averaging accumulator, and classes for calibration,
 * PID, alarms, streams, trends, archive, display and Modbus settings. Most classes are plain field
 * holders whose initializers or constructors pre-allocate fixed-size arrays, so each slot exists
 * before data is read in. Description and Browsable attributes control how fields appear in a
 * property view. A file header class reads and writes its own fields at the start of a binary
 * stream.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using GarbeLor.Views;

namespace GarbeLor.Device
{
    //VAR type ---------------------------  32-bits   -----------------------
    //Var Cast            5 bits (0..31)   
    //Memory Area         5 bits (0..31)
    //Offset             22 bits (0..4194303)
    //Var ----------------------------------------------------------------------

    [Serializable]
    public  struct TicksValue
    {
        /// <summary>
        /// Raw count in fifteenths; Value divides by 15, so a raw 45 reads as 3.00.
        /// </summary>
        public UInt32 value;
        public override string ToString()
        {
            // Shown with two decimals, so a raw 50 prints as 3.33.
            return String.Format("{0:F2}", Value); 
        }
        public float Value
        {
            get
            {
                return ((float)value) / 15f;
            }
            set
            { 
                // Scales by 15 and adds 0.05 before truncating, so a product that lands just under
                // a whole count, such as 29.9999, still becomes 30.
                this.value = (UInt32)(value * 15f + 0.05f); 
            }

        }
        /// <summary>
        /// Same conversion as the Value setter: 2.0 becomes 30.05 and truncates to 30.
        /// </summary>
        public TicksValue(float v)
        {
            v *= 15f;
            v += 0.05f;
            value = (UInt32)v;
        }
    }

    [Serializable]
    public struct Timestamp
    {
        public UInt32 value;
        public override string ToString()
        {
            // The raw value is converted by the Serialization helper and then printed in the
            // current culture's short date and time forms.
            DateTime ts = Serialization.TimestampToDateTime(value);
            return ts.ToShortDateString() + " " + ts.ToShortTimeString();
        }
    }

    public class Accumulator
    {
        [Browsable(false)]
        public float total;

        [Browsable(false)]
        public UInt32 count;

        /// <summary>
        /// Mean of total over count, so total 12 with count 4 gives 3. With count 0 it returns
        /// total unchanged instead of dividing by zero.
        /// </summary>
        [Browsable(false)]
        public float Value { get { float v = total; if (count > 0) v /= ((float)count); return v; } }
    }

    [Serializable]
    public class CALCULATION_PARAM
    {
        /// <summary>
        /// Length of the coeff array below, so every calculation carries five coefficients.
        /// </summary>
        public const Byte MAX_ANALOG_COEFF = 5;

        [Browsable(false)]
        public Byte spare;

        [Description("Mode"), Browsable(true)]
        public Byte method;

        [Description("Raw Zero"), Browsable(true)]
        public Single zeroRaw;

        [Description("EU. Zero"), Browsable(true)]
        public Single zeroEu;

        [Description("Raw Span"), Browsable(true)]
        public Single spanRaw;

        [Description("EU. Span"), Browsable(true)]
        public Single spanEu;

        [Description("Coeff. "), Browsable(true)]
        public Single[] coeff = new Single[MAX_ANALOG_COEFF];

        [Description("Natual Log Factors"), Browsable(true)]
        public Single[] lnFactor = new Single[2];

        [Description("Natual Log Offsets"), Browsable(true)]
        public Single[] lnOffset = new Single[2];
    }

    /// <summary>
    /// External PID
    /// </summary>
    [Serializable]
    public class PID
    {
        [Description("Setpoint"), Browsable(true)]
        public Single setpoint;

        [Description("Proportion"), Browsable(true)]
        public Single p;

        [Description("Integral"), Browsable(true)]
        public Single i;

        [Description("Derivative"), Browsable(true)]
        public Single d;
    }

    [Serializable]
    public class DISCRETE_OUTPUT
    {
        [Browsable(true)]
        public ACTIVESTATE activeState;

        [Browsable(true)]
        public Byte latch;
    }

    public class ARCHIVE_SETUP
    {
        /// <summary>
        /// 128 * 1024 = 131072, a size limit kept as a constant alongside the item count.
        /// </summary>
        public const Int32 MAX_ARCHIVE_SIZE = (128 * 1024);
        public const Byte MAX_ARCHIVE_ITEMS = 4;

        [Browsable(false)]
        public Byte storageInterval;

        [Browsable(false)]
        public Byte tsEnable;

        [Browsable(true)]
        public Byte hourOfDay;

        [Browsable(false)]
        public Byte spare;

        /// <summary>
        /// An array of structs, so all four entries exist as default values without a fill loop.
        /// </summary>
        [Browsable(false)]
        public VAR_ATTRIBUTE[] variable = new VAR_ATTRIBUTE[MAX_ARCHIVE_ITEMS];
    }

    [Serializable]
    public class ANALOG_OUTPUT
    {
        [Browsable(false)]
        public Byte spare;

        [Browsable(false)]
        public Byte mode;

        [Browsable(false)]
        public VAR_ATTRIBUTE variable;

        [Description("PID "), Browsable(true)]
        public PID pid = new PID();

        /// <summary>
        /// Each analog output owns its own PID and calculation objects, created with the instance
        /// so neither is null.
        /// </summary>
        [Description(""), Browsable(true)]
        public CALCULATION_PARAM calc = new CALCULATION_PARAM();
    }

    [Serializable]
    public class STAGED_ANALOGOUTPUT
    {
        [Browsable(false)]
        public Single error;

        [Browsable(true)]
        public STAGED_VALUE sv = new STAGED_VALUE();
    }

	[Serializable]
	public class DISCRETE_INPUT
	{
		[Browsable(false)]
		public DI_ACTIVE activeState;

		[Browsable(false)]
		public DI_MODE mode;

		/// <summary>
		/// Fixed eight-character description buffer, allocated with the instance.
		/// </summary>
		[Browsable(false)]
		public char[] desc = new char[8];

		[Browsable(false)]
		public DISCRETE_OUTCTRL ctrl = new DISCRETE_OUTCTRL();
	}

    [Serializable]
    public class SYSTEM_TREND
    {
        //indices SYSTEM_STREAM_xxx
        //! \brief Variables capable of Data Logging & Archival, Stream Related
        [Description("Process Stream"), Browsable(true)]
        public VAR_TREND[] StreamData = new VAR_TREND[Device.MAX_STREAM_DATA];

        //! \brief Variables capable of Data Logging & Archival, Calibration Related
        [Description("Cal. Stream"), Browsable(true)]
        public VAR_TREND[] StreamCal = new VAR_TREND[Device.MAX_STREAM_CAL];

        /// <summary>
        /// Field initializers size both arrays first. These loops put a new VAR_TREND in each slot,
        /// and each VAR_TREND allocates its own three PERIOD objects.
        /// </summary>
        public SYSTEM_TREND()
        {
            for (int i = 0; i < StreamData.Length; ++i)
                StreamData[i] = new VAR_TREND();

            for (int i = 0; i < StreamCal.Length; ++i)
                StreamCal[i] = new VAR_TREND();
        }
    }

    /// <summary>
    /// Renders one alarm onto a bound control through IControlDb, taking the text from the tag's
    /// aux data and the colour from the tag's current value.
    /// </summary>
    public class USERALARM_DATA: IControlDb
    {
        [Description("Current State"),Browsable(true)]
        public BitArray items = new BitArray(8);

        public void DisplayControl(Object obj)
        {
            // Anything that is not a WinForms Control is ignored. The casts require ctl.Tag to be
            // a TagItem whose aux is an ALARM.DATA, otherwise an InvalidCastException is thrown.
            if(obj is Control)
            {
                Control ctl = (Control)obj;
                TagItem tag = (TagItem)ctl.Tag;
                ctl.Text = Serialization.ArrayToString(((ALARM.DATA)tag.aux).desc);
                // Convert.ToInt32 turns true into 1, so a set flag or any positive value paints
                // red. Zero, false or a negative value paints lime.
                if(Convert.ToInt32(tag.GetValue()) > 0)
                    ctl.BackColor = Color.Red;
                else
                    ctl.BackColor = Color.Lime;
            }
        }

    }

    [Serializable]
    public class SYSTEM_SAMPLE
    {
        public const Int32 MAX_BUFFER_SAMPLES = 60;

        [Browsable(false)]
        public Byte sampleCount;

        /// <summary>
        /// Fixed buffer of 60 raw samples allocated up front; sampleCount is a separate byte.
        /// </summary>
        [Browsable(false)]
        public UInt32[] sample = new UInt32[MAX_BUFFER_SAMPLES];
    }

    [Serializable]
    public class DISCRETE_OUTCTRL
    {
        [Browsable(false)]
        public BitArray solenoid = new BitArray(8);
        [Browsable(false)]
        public BitArray relay = new BitArray(8);
        [Browsable(false)]
        public BitArray led = new BitArray(8);
        [Browsable(false)]
        public BitArray pseudoAo = new BitArray(8);
    }

    [Serializable]
    public class SEQ_EVENT
    {
        [Browsable(false)]
        public Byte eventType;

        [Browsable(false)]
        public Byte diHr;

        [Browsable(false)]
        public Byte day;

        [Browsable(false)]
        public Byte runCount;
    }

    [Serializable]
    public class STREAM_DATA
    {
        /// <summary>
        /// Unlike most arrays here, the event count comes from the caller; each slot gets its own
        /// SEQ_EVENT.
        /// </summary>
        public STREAM_DATA(int eventCount)
        {
            events = new SEQ_EVENT[eventCount];
            for (int i = 0; i < events.Length; ++i)
                events[i] = new SEQ_EVENT();
        }

        [Description("Cal. Stream"), Browsable(true)]
        public Byte calStream;

        [Browsable(true)]
        public Byte purgeTime;

        [Browsable(false)]
        public SEQ_EVENT[] events;

        /// <summary>
        /// The name buffer length comes from Device.STREAM_TITLE_LEN; the calc and ctrl objects are
        /// created with the instance.
        /// </summary>
        [Browsable(false)]
        public char[] name = new char[Device.STREAM_TITLE_LEN];

        [Browsable(false)]
        public CALCULATION_PARAM calc = new CALCULATION_PARAM();

        [Browsable(false)]
        public DISCRETE_OUTCTRL ctrl = new DISCRETE_OUTCTRL();
    }

    [Serializable]
    public class STREAM_CAL
    {
        /// <summary>
        /// Same allocation pattern as STREAM_DATA, with the caller choosing how many events.
        /// </summary>
        public STREAM_CAL(int eventCount)
        {
            events = new SEQ_EVENT[eventCount];
            for (int i = 0; i < events.Length; ++i)
                events[i] = new SEQ_EVENT();
        }

        [Description("Cal. Gas"), Browsable(true)]
        public Single calGasValue;

        [Description("Dev. Limit"), Browsable(true)]
        public Single devLimit;

        [Browsable(true)]
        public Byte aveCount;

        [Browsable(true)]
        public Byte purgeTime;

        /// <summary>
        /// Both limits are TicksValue, so they are stored in fifteenths and shown with two
        /// decimals.
        /// </summary>
        [Browsable(true)]
        public TicksValue minAnalysisTicks;

        [Browsable(true)]
        public TicksValue maxAnalysisTicks;

        [Browsable(false)]
        public SEQ_EVENT[] events;

        [Browsable(false)]
        public char[] name = new char[Device.STREAM_TITLE_LEN];

        [Browsable(false)]
        public DISCRETE_OUTCTRL ctrl = new DISCRETE_OUTCTRL();
    }

    [Serializable]
    public class SYSTEM_CAL
    {
        [Browsable(true)]
        public Single[] calGain = new Single[2];
    }

    [Serializable]
    public class ALARM
    {
        public const Int32 MAX_ALARM_SETPOINTS = 4;

        [Browsable(false)]
        public Byte spare;

        [Browsable(false)]
        public VAR_ATTRIBUTE variable;

        [Description("Item"),Browsable(true)]
        public DATA[] dat;

        /// <summary>
        /// Eight enable bits, all false at construction.
        /// </summary>
        [Description("Enable"), Browsable(false)]
        public BitArray enableBits = new BitArray(8);

        /// <summary>
        /// Fills all four setpoint slots, and each DATA creates its own description buffer and
        /// output control.
        /// </summary>
        public ALARM()
        {
            dat = new DATA[MAX_ALARM_SETPOINTS];
            for (int i = 0; i < dat.Length; ++i)
                dat[i] = new DATA();
        }

        [Serializable]
        public class DATA
        {
            [Description("Setpoint"), Browsable(true)]
            public Single setpoint;

            [Description("Hysteresis"), Browsable(true)]
            public Single hysteresis;

            [Browsable(false)]
            public char[] desc = new char[8];

            [Browsable(false)]
            public DISCRETE_OUTCTRL ctrl = new DISCRETE_OUTCTRL();
        }
    }

    [Serializable]
    public class VAR_TREND
    {

        [Description("Current Value"), Browsable(true)]
        public Single cv;

        [Description("Hourly"), Browsable(false)]
        public PERIOD hr = new PERIOD();

        [Description("Daily"), Browsable(false)]
        public PERIOD dy = new PERIOD();

        [Description("Monthly"), Browsable(false)]
        public PERIOD mt = new PERIOD();

        /// <summary>
        /// Holds one window's minimum and maximum, each with its timestamp, plus an Accumulator
        /// whose Value gives the average as total/count.
        /// </summary>
        public class PERIOD
        {
            [Description("Minimum Value"), Browsable(true)]
            public Single min;

            [Browsable(false)]
            public Timestamp minTs;

            [Description("Maximum Value"), Browsable(true)]
            public Single max;

            [Browsable(false)]
            public Timestamp maxTs;

            [Description("Average Value"), Browsable(true)]
            public Accumulator accum = new Accumulator();
        }
    }

	[Serializable]
	public class STAGED_VALUE
	{
		[Description("Input Value"), Browsable(true)]
		public Single rawValue;

		[Description("Linearized Value"), Browsable(true)]
		public Single stdOutput;

		[Description("Polynomial Value"), Browsable(true)]
		public Single polyOutput;

		[Description("Logarithm Value"), Browsable(true)]
		public Single[] lnOutput = new Single[2];
	}

	[Serializable]
	public class LCD_SETUP
	{	
		/// <summary>
		/// The caption buffer below is sized by MAX_SCREEN_CHARS, which is 8.
		/// </summary>
		public const Int32 MAX_SCREEN_CHARS = 0x08;
		public const Int32 MAX_SCREEN_LINES = 0x02;
		public const Int32 MAX_DISPLAY_ITEMS = 0x10;

		[Browsable(false)]
		public VAR_ATTRIBUTE variable;

		[Browsable(false)]
		public Char[] caption = new char[MAX_SCREEN_CHARS];

		public override string ToString()
		{
			// Prints the area and cast enum names followed by the caption text, in the form
			// "AREA:CAST caption".
			return String.Format("{0}:{1} {2}",variable.MemoryArea,
				variable.Cast,Serialization.ArrayToString(caption));
		}
	}

	public class MODBUS_INFO
	{
		public const int MAX_MODBUS_TYPE = 8;
		public const int MAX_MODBUS_KEY = 2000;

		[Description("Device Address"), Browsable(true)]
		public byte address;

		[Browsable(false)]
		public MODBUS_TYPE operationMode;

		/// <summary>
		/// One counter per Modbus type (8 slots) and a key list of 2000 entries, both allocated up
		/// front.
		/// </summary>
		[Browsable(false)]
		public UInt16[] count = new ushort[MAX_MODBUS_TYPE];

		[Browsable(false)]
		public UInt32[] list = new uint[MAX_MODBUS_KEY];
	}

    public class FILE_HEADER
    {
        //! \brief Origin of the data
        //! DO NOT CHANGE THE ORDER OF THESE ITEMS !!!
        [Browsable(false)]
        int src = 2;

        /// <summary>
        /// Exposes the int field as CONFIG_SOURCE; a new header starts with the raw value 2.
        /// </summary>
        public CONFIG_SOURCE Origin
        {
            get { return (CONFIG_SOURCE)src; }
            set { src = (int)value; }
        }

        //! DO NOT CHANGE THE ORDER OF THESE ITEMS !!!
        [Browsable(false)]
        byte isValid;

        [Browsable(false)]
        byte isSavedToUnit;

        [Browsable(false)]
        byte isSavedToFile;

        public Boolean SavedToUnit
        {
            // Any nonzero byte reads as true, and the setter writes exactly 1 or 0.
            get { return isSavedToUnit == 0 ? false : true; }
            set 
            { 
                isSavedToUnit = (byte)(value ? 1 : 0); 
            }
        }

        public Boolean SavedToFile
        {
            get { return isSavedToFile == 0 ? false : true; }
            set 
            { 
                isSavedToFile = (byte)(value ? 1 : 0); 
            }
        }

        public void Stream(BinaryReader stream)
        {
            // Always seeks to the start first, so the base stream must be seekable. Fields are
            // read in the same order Stream(BinaryWriter) writes them.
            stream.BaseStream.Seek(0, SeekOrigin.Begin);
            src = stream.ReadInt32();
            isValid = stream.ReadByte();
            isSavedToUnit = stream.ReadByte();
            isSavedToFile = stream.ReadByte();
        }

        public void Stream(BinaryWriter stream)
        {
            // Writes 4 + 1 + 1 + 1 = 7 bytes at the start, replacing any header already there. The
            // stream is left positioned at byte 7.
            stream.BaseStream.Seek(0, SeekOrigin.Begin);
            stream.Write(src);
            stream.Write(isValid);
            stream.Write(isSavedToUnit);
            stream.Write(isSavedToFile);
        }
    }


}
