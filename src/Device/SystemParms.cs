/*
 * Defines the serializable parameter blocks for a device. A base set holds analog and discrete
 * input and output arrays. An advanced set adds process and calibration streams, virtual, relay
 * and LED outputs, and alarms. Device constants set the array sizes, and the constructors put an
 * object in every element of each object array.
 */
using System.ComponentModel;

namespace GarbeLor.Device
{
  using UInt16 = System.UInt16;

  [System.Serializable()]
  public class SYSTEM_PARAMBASE
  {
    /// <summary>
    /// Field initializers have already created each array, but its elements start null, so every
    /// slot gets a fresh default object.
    /// </summary>
    public SYSTEM_PARAMBASE()
    {
      for (int i = 0; i < ai.Length; i++)
      {
        ai[i] = new CALCULATION_PARAM();
      }

      for (int i = 0; i < ao.Length; i++)
      {
        ao[i] = new ANALOG_OUTPUT();
      }

      for (int i = 0; i < di.Length; i++)
      {
        di[i] = new DISCRETE_INPUT();
      }

      for (int i = 0; i < so.Length; i++)
      {
        so[i] = new DISCRETE_OUTPUT();
      }
    }

    public override string ToString()
    {
      return "Parameters";
    }

    [Browsable(false)]
    public byte powerupState;

    [Browsable(true), Description("System Rollover Hour")]
    public byte rolloverTime;

    [Browsable(true), Description("Analog Inputs")]
    public CALCULATION_PARAM[] ai = new CALCULATION_PARAM[Device.MAX_ANALOG_INPUTS];

    [Browsable(true), Description("Analog Outputs")]
    public ANALOG_OUTPUT[] ao = new ANALOG_OUTPUT[Device.MAX_ANALOG_OUTPUTS];

    [Browsable(true), Description("Discrete Inputs")]
    public DISCRETE_INPUT[] di = new DISCRETE_INPUT[Device.MAX_DISCRETE_INPUTS];

    [Browsable(true), Description("Solenoid Outputs")]
    public DISCRETE_OUTPUT[] so = new DISCRETE_OUTPUT[Device.MAX_SOLENOID_OUTPUTS];
  };

  [System.Serializable()]
  public class SYSTEM_PARAMADVANCED : SYSTEM_PARAMBASE
  {
    /// <summary>
    /// The default constructor gives every stream Device.MAX_STREAM_EVENT events, and the other
    /// constructor takes the count from the caller. The base constructor has already filled ai, ao,
    /// di and so before either of them runs.
    /// </summary>
    public SYSTEM_PARAMADVANCED()
    {
      Initialize(Device.MAX_STREAM_EVENT);
    }

    public SYSTEM_PARAMADVANCED(int streamEventCount)
    {
      Initialize(streamEventCount);
    }

    /// <summary>
    /// sd and sc are created here so that each element receives eventCount. po, alarm and ro
    /// already exist from field initializers, so only their slots are filled.
    /// </summary>
    void Initialize(int eventCount)
    {
      sd = new STREAM_DATA[Device.MAX_STREAM_DATA];
      sc = new STREAM_CAL[Device.MAX_STREAM_CAL];  

      for (int i = 0; i < po.Length; i++)
      {
        po[i] = new DISCRETE_OUTPUT();
      }

      for (int i = 0; i < sd.Length; i++)
      {
        sd[i] = new STREAM_DATA(eventCount);
      }

      for (int i = 0; i < sc.Length; i++)
      {
        sc[i] = new STREAM_CAL(eventCount);
      }

      for (int i = 0; i < alarm.Length; i++)
      {
        alarm[i] = new ALARM();
      }

      for (int i = 0; i < ro.Length; i++)
      {
        ro[i] = new DISCRETE_OUTPUT();
      }
    }

    [Browsable(true), Description("Process Streams")]
    public STREAM_DATA[] sd;

    [Browsable(true), Description("Cal. Streams")]
    public STREAM_CAL[] sc;

    [Browsable(false)]
    public TicksValue longTapeRunTicks;

    [Browsable(false)]
    public TicksValue tapeRunTicks;

    [Browsable(false)]
    public TicksValue streamPurgeTicks;

    [Browsable(false)]
    public float nomBitRange;

    [Browsable(false)]
    public float mVDeltaOnRra;

    [Browsable(false)]
    public UInt16 pwmSetting;


    [Browsable(true), Description("Virtual Outputs")]
    public DISCRETE_OUTPUT[] po = new DISCRETE_OUTPUT[Device.MAX_PSEUDO_OUTPUTS];

    /// <summary>
    /// The four bytes start at zero and need no fill loop.
    /// </summary>
    [Browsable(false), Description("LED Outputs")]
    public byte[] lo = new byte[4];

    [Browsable(true), Description("Alarms")]
    public ALARM[] alarm = new ALARM[Device.MAX_ALARM_USER];

    [Browsable(true), Description("Relay Outputs")]
    public DISCRETE_OUTPUT[] ro = new DISCRETE_OUTPUT[Device.MAX_RELAY_OUTPUTS];
  };
}
