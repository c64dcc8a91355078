/*
 * Packs a variable reference into one 32-bit key plus a 16-bit format word. The cast sits in bits
 * 27–31, the memory area in bits 22–26 and the offset in bits 0–21. Each property reads or
 * rewrites one field while masking the others. Hashing and equality fold trend-area calibration
 * casts onto their base cast, so those keys compare equal to the base form.
 */
using System;
using System.Windows.Forms;
using GarbeLor.Views;

namespace GarbeLor.Device
{
    public struct VAR_ATTRIBUTE
    {
        public ushort attributes;
        public uint key;

        public VARACCESS MemoryArea
        {
            get
            {
                return GetMemoryArea(key);
            }
            set
            {
                // The mask keeps the offset bits 0–21 and cast bits 27–31 and clears the old area
                // bits, so the new area can be ORed in.
                key &= (uint)((1 << 22) - 1) | (0x1fu << 27);
                key |= ((uint)value) << 22;
            }
        }

        public DF Format
        {
            get { return (DF)attributes; }
            set { attributes = (ushort)value; }
        }

        public DT Cast
        {
            get { return (DT)(key >> 27); }
            set { key = CreateCast(key, value); }
        }

        public UInt32 Offset
        {
            get
            {
                // 0x003FFFFF is the 22-bit offset field, with values 0..4194303.
                return key & 0x003FFFFF;
            }
            set
            {
                // 0xFFC00000 keeps the area and cast. The incoming value is clipped to 22 bits, so
                // 0x400005 is stored as 5.
                key &= 0xFFC00000;
                value &= 0x003FFFFF;
                key |= value;
            }
        }

        public float OffsetAsSingle
        {
            get { return OffsetToSingle(this); }
        }

        public VAR_ATTRIBUTE(VAR_ATTRIBUTE va)
        {
            attributes = va.attributes;
            key = va.key;
        }

        public VAR_ATTRIBUTE(VARACCESS mt)
        {
            // Only the memory area is set; the offset, cast and format start at zero.
            key = ((uint)mt) << 22;
            attributes = 0;
        }
        public VAR_ATTRIBUTE(DF format, DT typ, VARACCESS mem, uint offset)
        {
            attributes = (ushort)format;
            key = offset;
            key |= ((uint)mem) << 22;
            key |= ((uint)typ) << 27;
        }

        /// <summary>
        /// Turns an offset plus a bit cast into a fractional position, where BIT1..BIT7 add n/8.
        /// For example, offset 12 with BIT3 gives 12.375. Any other cast leaves the offset whole.
        /// </summary>
        private static float OffsetToSingle(VAR_ATTRIBUTE var)
        {
            float o = var.Offset;
            switch (var.Cast)
            {
                default:
                    break;

                case DT.BIT1:
                    o += 0.125f;
                    break;

                case DT.BIT2:
                    o += 0.25f;
                    break;

                case DT.BIT3:
                    o += 0.375f;
                    break;

                case DT.BIT4:
                    o += 0.5f;
                    break;

                case DT.BIT5:
                    o += 0.625f;
                    break;

                case DT.BIT6:
                    o += 0.75f;
                    break;

                case DT.BIT7:
                    o += 0.875f;
                    break;

            }
            return o;
        }

        static VARACCESS GetMemoryArea(uint key)
        {
            return (VARACCESS)(key >> 22 & 0x1F);
        }

        static DT GetCast(uint key)
        {
            return (DT)(key >> 27);
        }

        static uint GetOffset(uint key)
        {
            return key & 0x003FFFFF;
        }

        /// <summary>
        /// In the TREND area, CAL0/CAL1 hash as SFLT and AVECAL0/AVECAL1 hash as AVE, keeping area
        /// and offset. Every other key hashes to itself.
        /// </summary>
        static uint CalcHashCode(uint key)
        {
            if (GetMemoryArea(key) == VARACCESS.TREND)
            {
                switch (GetCast(key))
                {
                    case DT.CAL0:
                    case DT.CAL1:
                        return CreateCast(key, DT.SFLT);
                    case DT.AVECAL0:
                    case DT.AVECAL1:
                        return CreateCast(key, DT.AVE);
                }
            }
            return key;
        }

        public override int GetHashCode()
        {
            return (int)CalcHashCode(this.key);
        }

        /// <summary>
        /// The hash is the folded key itself, so comparing hashes compares folded keys exactly.
        /// Another VAR_ATTRIBUTE must also match the format word. A boxed UInt32 is compared by
        /// folded key alone.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is VAR_ATTRIBUTE)
            {
                if (this.GetHashCode() == obj.GetHashCode() &&
                    this.attributes == ((VAR_ATTRIBUTE)obj).attributes)
                    return true;
            }
            else if (obj is UInt32)
                if (CalcHashCode(this.key) == CalcHashCode((uint)obj))
                    return true;
            return false;
        }
        /// <summary>
        /// Keeps the low 27 bits (area and offset) and places the cast in bits 27–31.
        /// </summary>
        static uint CreateCast(uint key, DT value)
        {
            key &= 0x07FFFFFF;
            key |= ((uint)value) << 27;
            return key;
        }
        
    }
      
}
