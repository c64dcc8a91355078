/*
 * Defines the live result snapshot read from the device as a base class plus a chain of
 * subclasses, each adding fields. It also defines a state-machine byte that decodes to a text
 * label. The base constructor fills every object-array slot so none is null. Each subclass
 * constructor chain sets the state machine's NewRev flag, which selects the numbering table
 * ToString uses. Description and Browsable attributes decide which fields a property view shows
 * and how they are labelled.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;

namespace GarbeLor.Device
{
    /// <summary>
    /// The same code maps to different labels depending on NewRev. The newer table adds a fifth
    /// Tape Run at 9, which shifts Rapid Resp. Mode to 10–11 and Sample Mode to 12.
    /// </summary>
    public struct STATE_MACHINE
    {
        public Boolean NewRev
        {
            get { return hiddenNewRev; }
            set { hiddenNewRev = value; }
        }

        Boolean hiddenNewRev; //private so it wont appear in serialized data!

        public Byte value;
        public override string ToString()
        {
            // For example, value 9 reads "Tape Run" when NewRev is set and "Rapid Resp. Mode"
            // otherwise. Any unlisted code, including 0, reads "Idle".
            if (hiddenNewRev)
            {
                switch (value)
                {
                    default:
                        return "Idle";
                    case 1:
                        return "Long Tape Run";
                    case 2:
                        return "Long Tape Run";
                    case 3:
                        return "Stream Switch";
                    case 4:
                        return "Purging";
                    case 5:
                        return "Tape Run";
                    case 6:
                        return "Tape Run";
                    case 7:
                        return "Tape Run";
                    case 8:
                        return "Tape Run";
                    case 9:
                        return "Tape Run";
                    case 10:
                        return "Rapid Resp. Mode";
                    case 11:
                        return "Rapid Resp. Mode";
                    case 12:
                        return "Sample Mode";
                }
            }
            else
                switch (value)
                {
                    default:
                        return "Idle";
                    case 1:
                        return "Long Tape Run";
                    case 2:
                        return "Long Tape Run";
                    case 3:
                        return "Stream Switch";
                    case 4:
                        return "Purging";
                    case 5:
                        return "Tape Run";
                    case 6:
                        return "Tape Run";
                    case 7:
                        return "Tape Run";
                    case 8:
                        return "Tape Run";
                    case 9:
                        return "Rapid Resp. Mode";
                    case 10:
                        return "Rapid Resp. Mode";
                    case 11:
                        return "Sample Mode";
                }
        }
    }


	[System.Serializable]
	public class SYSTEM_RESULTBASE
	{
		/// <summary>
		/// Field initializers size the arrays before this body runs, so each loop fills every slot.
		/// The float arrays and BitArrays need no fill because their elements are values.
		/// </summary>
		public SYSTEM_RESULTBASE()
		{
			for (int i = 0; i < StagedInput.Length; ++i)
				StagedInput[i] = new STAGED_VALUE();

			for (int i = 0; i < StagedOutput.Length; ++i)
				StagedOutput[i] = new STAGED_ANALOGOUTPUT();

			for (int i = 0; i < streamQueue.Length; ++i)
				streamQueue[i] = new STREAM_QUEUE();

			for (int i = 0; i < group.Length; ++i)
				group[i] = new USERALARM_DATA();
		}

		[Description("Board Temp. Deg. C"), Browsable(true)]
		public System.Single boardTemperature;

		[Description("Analysis Time"), Browsable(true)]
		public TicksValue analysisTicks;

		[Description("RRA Current Value"), Browsable(true)]
		public System.Single rra;

		[Description("dV/dT"), Browsable(true)]
		public System.Single dvdt;

		[Description("mV @ Auto-Zero"), Browsable(true)]
		public System.Single mV_AtZero;

		[Description("mV @ Sample Start"), Browsable(true)]
		public System.Single mV_AtSampleStart;

		[Description("mV @ Sample End"), Browsable(true)]
		public System.Single mV_AtSampleEnd;

		[Description("Time @ Sample Start"), Browsable(true)]
		public TicksValue ticksAtSampleStart;

		[Description("Time @ Sample End"), Browsable(true)]
		public TicksValue ticksAtSampleEnd;

		/// <summary>
		/// As a struct this starts with NewRev false, which selects the older label table unless a
		/// subclass constructor sets it.
		/// </summary>
		[Browsable(false)]
		public STATE_MACHINE systemState;

		[Description("Current Stream ID"), Browsable(true)]
		public Byte currentStream;

		[Description("Last Stream Value"), Browsable(true)]
		public System.Single lastStreamValue;

		[Description("Analog Inputs"), Browsable(true)]
		public STAGED_VALUE[] StagedInput = new STAGED_VALUE[Device.MAX_ANALOG_INPUTS];

		[Description("Analog Outputs"), Browsable(true)]
		public STAGED_ANALOGOUTPUT[] StagedOutput = new STAGED_ANALOGOUTPUT[Device.MAX_ANALOG_OUTPUTS];

		[Description("Analog Input Current"), Browsable(true)]
		public Single[] ai = new Single[Device.MAX_ANALOG_INPUTS];

		[Description("Analog Output Current"), Browsable(true)]
		public Single[] ao = new Single[Device.MAX_ANALOG_OUTPUTS];

		/// <summary>
		/// A new BitArray(8) starts with all eight bits false.
		/// </summary>
		[Description("Discrete Inputs"), Browsable(true)]
		public BitArray din = new BitArray(8);

		[Description("Discrete Outputs"), Browsable(true)]
		public BitArray dout = new BitArray(8);

		[Description("User Alarm"), Browsable(true)]
		public USERALARM_DATA[] group = new USERALARM_DATA[Device.MAX_ALARM_WATCH];

		/// <summary>
		/// Sixteen system alarm bits, all false until data is read in.
		/// </summary>
		[Description("System Alarms"), Browsable(true)]
		public BitArray alarmSystem = new BitArray(16);

		[Browsable(false)]
		public STREAM_QUEUE[] streamQueue = new STREAM_QUEUE[Device.MAX_STREAM_QUEUE];

		/// <summary>
		/// Fixed at two entries, independent of the Device size constants.
		/// </summary>
		[Description("RRA on Streams"), Browsable(true)]
		public System.Single[] rraStream = new Single[2];
	}

	/// <summary>
	/// R3.03+ and new hardware,also only de-serialized from new hardware
	/// </summary>
	[System.Serializable]
	public class SYSTEM_RESULTADVANCED : SYSTEM_RESULTBASE
	{
		[Description("Virtual Output States"), Browsable(true)]
		public BitArray pseudoOut = new BitArray(8);

		public SYSTEM_RESULTADVANCED()
		{
			// The base constructor has already run, so the arrays exist. This only switches state
			// labels to the newer numbering.
			systemState.NewRev = true;
		}
	}

	public class SYSTEM_RESULTADVANCED1 : SYSTEM_RESULTADVANCED
	{
		[Description("Secondary RRA current value"), Browsable(true)]
		public System.Single secondaryRRA;

		public SYSTEM_RESULTADVANCED1()
		{
			// The parent constructor has already set the flag, so it stays true here.
			systemState.NewRev = true;
		}
    }

	public class SYSTEM_RESULTADVANCED2 : SYSTEM_RESULTADVANCED1
	{
		[Description("Total feet of tape used"), Browsable(true)]
		public System.Single usedTape;

		[Description("Total feet of tape remaining"), Browsable(true)]
		public System.Single remainingTape;

		[Description("Est. # of days left for tape"), Browsable(true)]
		public System.Single estimatedDaysOnTape;

		public SYSTEM_RESULTADVANCED2()
		{
			// Same flag as in the parent constructors; every class further down this chain decodes
			// states with the newer table.
			systemState.NewRev = true;
		}

    }

	public class SYSTEM_RESULTADVANCED3 : SYSTEM_RESULTADVANCED2
	{
		[Description("Board Temp. Deg. F"), Browsable(true)]
		public System.Single boardTemperatureF;

		/// <summary>
		/// Relies on the parent constructors for array filling and the NewRev flag.
		/// </summary>
		public SYSTEM_RESULTADVANCED3()
		{

		}
	}
}
