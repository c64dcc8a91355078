/*
 * Declares an enum naming device data areas to access, and a serializable class that groups
 * analyzer control commands as state fields with display descriptions.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Design;

namespace GarbeLor.Device
{
    /// <summary>
    /// Values follow declaration order, so INVALID is 14 and FILESTORE is 15; inserting a member
    /// earlier shifts every later value.
    /// </summary>
    public enum VARACCESS   
    { 
        BOARDID, TITLE, PARAMSYS, PARAMARCH, PARAMDISP, PARAMCOMM,
        RESULT, RTC, ARCHIVE, CONTROL, SAMPLE, TREND, EEROM, FLASHHI, INVALID,
        FILESTORE, MTLCONFIG
    }

    /// <summary>
    /// Serializable lets runtime serializers include these public fields, so renaming one changes
    /// the serialized form.
    /// </summary>
    [Serializable]
    public class SYSTEM_CONTROL
    {
        [Description("Force Tape Run")]
        [Browsable(true)]
        public SYSTEMCONTROL_STATE forceTapeRun;
        [Browsable(true)]
        public SYSTEMCONTROL_STATE haltAnalyzer;
        [Browsable(true)]
        public UInt16 archiveIndex;
        [Description("Process Stream #1 - Initiate Run")]
        [Browsable(true)]
        public SYSTEMCONTROL_STATE str1;
        [Description("Process Stream #2 - Initiate Run")]
        [Browsable(true)]
        public SYSTEMCONTROL_STATE str2;
        [Description("Cal. Stream #1 - Initiate Run")]
        [Browsable(true)]
        public SYSTEMCONTROL_STATE cal1;
        [Description("Cal. Stream #2 - Initiate Run")]
        [Browsable(true)]
        public SYSTEMCONTROL_STATE cal2;
        [Description("System Acknowledge")]
        [Browsable(true)]
        public SYSTEMLATCH_STATE resetLatch;
        /// <summary>
        /// Browsable(false) marks this field as hidden from browsing, unlike every other field
        /// here.
        /// </summary>
        [Browsable(false)]
        public byte spare;
    }
}
