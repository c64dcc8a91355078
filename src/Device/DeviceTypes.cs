/*
 * Declares the enumerations, a small struct and the two interfaces shared by the device code.
 * IDeviceDb is the contract the revision GarbeLor classes implement, so callers can reach any
 * revision's data by VARACCESS section, title and header without knowing its layout.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Collections.ObjectModel;

namespace GarbeLor.Device
{
    public interface IControlDb
    {
        void DisplayControl(object ctrl);
    }

    public enum ACTIVESTATE
    {
        Open = 0,
        Closed = 1
    }

    public enum AIN_RATE
    {
        AinRateDisable = 0,
        AinRateSecond = 1,
        AinRateMinute = 2,
        AinRateHour = 3,
        AinRateDay = 4
    }

    public enum AOUT_MODE
    {
        AoutModeManual = 0,
        AoutModeTrack = 1,
        AoutModePID = 2
    }

    public enum CALCULATION_METHODS
    {
        CalcMethodDisable = 0,
        CalcMethodStd = 1,
        CalcMethodPoly = 2,
        CalcMethodStdPoly = 3,
        CalcMethodPolyStd = 4,
        CalcMethodSL = 5,
        CalcMethodSLL = 6,
        CalcMethodPL = 7,
        CalcMethodPLL = 8,
        CalcMethodSPL = 9,
        CalcMethodPSL = 10,
        CalcMethodSPLL = 11,
        CalcMethodPSLL = 12,
    }

    public enum CONFIG_SOURCE
    {
        ConfigFromFile = 0,
        ConfigFromUnit = 1,
        ConfigUnknown = 2
    }

    public enum DF
    {
        NONE = 0,
        ALARM = 1,
        LATCH = 2,
        ACKSYS = 3,
        CONTROL = 4,
        DESCENDING = 5,
        TOGGLE = 6
    }

    public enum DI_ACTIVE
    {
        ActiveStateOff = 0,
        ActiveStateOn = 1,
    }

    public enum DI_MODE
    {
        DiModeDisable = 0,
        DiModeAlarm = 1,
        DiModeBypass = 2,
        DiModeAckAlarm = 3
    }

    /// <summary>
    /// Every member carries an explicit value, so moving lines does not change the numbers, unlike
    /// DataType below.
    /// </summary>
    public enum DT
    {
        BIT0 = 0,
        BIT1 = 1,
        BIT2 = 2,
        BIT3 = 3,
        BIT4 = 4,
        BIT5 = 5,
        BIT6 = 6,
        BIT7 = 7,
        UCHAR = 8,
        USHORT = 9,
        ULONG = 10,
        SFLT = 11,
        CAL0 = 12,
        CAL1 = 13,
        ACCUM = 14,
        AVE = 15,
        AVECAL0 = 16,
        AVECAL1 = 17,
        TICKS = 18,
        TIME = 19,
        DATE = 20,
        DATEUS = 21,
        INVALID = 22
    }

    public enum MODBUS_TYPE
    {
        ModbusModeModicon = 0,
        ModbusModeEnron = 1,
        ModbusModeModicon32 = 2,
        ModbusModeUnknown = 3
    }

    /// <summary>
    /// Register table categories, each an index into MODBUS_INFO.count. Enron and Modicon tables
    /// use the same slots, in ascending index.
    /// </summary>
    public enum MODBUS_CATEGORY
    {
        /// <summary>
        /// Each Enron name shares a value from 0 to 3 with the Modicon name in the same slot, so a
        /// category number alone does not say which table type is meant.
        /// </summary>
        EnronReadCoils = 0,
        EnronShort = 1,
        EnronLong = 2,
        EnronFloat = 3,
        ModiconOutStat = 0,
        ModiconInStat = 1,
        ModiconRW = 2,
        ModiconRW32 = 3,
        ModiconFloatRW = 4,
        ModiconR = 5,
        ModiconR32 = 6,
        ModiconFloatR = 7
    }

    public enum POWERUP
    {
        IpPowerupIdle = 0,
        IpPowerupRun = 1
    }

    /// <summary>
    /// Two one-byte fields, both hidden from property grids by Browsable(false).
    /// </summary>
    [Serializable]
    public struct STREAM_QUEUE
    {
        [Browsable(false)]
        public Byte streamEventId;
        [Browsable(false)]
        public Byte runCount;
    }

    public enum SYSTEMCONTROL_STATE
    {
        Off = 0,
        On = 1
    }

    public enum SYSTEMLATCH_STATE
    {
        Off = 0,
        On = 1
    }

    /// <summary>
    /// GetSection returns the object behind a VARACCESS section and GetSize its serialized size;
    /// the revision classes return null and 0 for sections they do not map. Origin, SavedToUnit and
    /// SavedToFile are kept in the file header, and GetActivationEvents returns the revision's own
    /// SEQUENCE_EVENT type.
    /// </summary>
    public interface IDeviceDb : ICloneable
    {
        string GetRange();
        string[] GetVersions();
        FILE_HEADER GetHeader();
        UInt32 GetSize(VARACCESS section);
        Object GetSection(VARACCESS section);
        CONFIG_SOURCE Origin { get; set; }
        Boolean SavedToUnit { get; set; }
        Boolean SavedToFile { get; set; }
        String Title
        {
            get;
            set;
        }
        Type GetActivationEvents();
        Collection<BrowsableItem> Items
        {
            get;
        }
    }
}

namespace GarbeLor
{
    /// <summary>
    /// Members take implicit values counted from 0 in declaration order (Bit0 is 0, Byte is 8,
    /// Invalid is 25), so inserting a member renumbers every member after it.
    /// </summary>
    public enum DataType
    {
        Bit0,
        Bit1,
        Bit2,
        Bit3,
        Bit4,
        Bit5,
        Bit6,
        Bit7,
        Byte,
        SByte,
        UInt16,
        Int16,
        UInt32,
        Int32,
        Float,
        Accum,
        SampleCount,
        Timestamp,
        Average,
        String,
        ByteArray,
        CharArray,
        BitArray,
        IList,
        Complex,
        Invalid,
    }
}
