/*
 * Pairs a display name with a VAR_ATTRIBUTE; the constructor turns colons into spaces and strips
 * leading spaces, which ToString then returns.
 */
using System;
using GarbeLor.Device;

namespace GarbeLor.Device
{
    public struct BrowsableItem
    {
        public string Name;
        public VAR_ATTRIBUTE Va;

        public BrowsableItem(string name, VAR_ATTRIBUTE va)
        {
            Name = name.Replace(':', ' ');
            Name = Name.TrimStart(new char[] { ' ' });
            Va = va;
        }

        public override string ToString()
        {

            return Name; 
        }
    }
}
