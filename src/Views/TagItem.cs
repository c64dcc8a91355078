using System;
using System.Collections;
using System.Reflection;

namespace GarbeLor.Views
{
    /// <summary>
    /// Binds a control's Tag to one field of a device section object, or to one element of an
    /// array or BitArray field. groupID is the VARACCESS section, so a poll can redraw its group.
    /// </summary>
    public struct TagItem
    {
        public int groupID;
        public object parent;
        public FieldInfo fi;
        public object aux;
        public int Index;

        private bool bindsParent;

        /// <summary>
        /// Binds the object itself, shown through its ToString.
        /// </summary>
        public TagItem(int groupID, object value)
        {
            this.groupID = groupID;
            this.parent = value;
            this.fi = null;
            this.aux = null;
            this.Index = -1;
            this.bindsParent = true;
        }

        public TagItem(int groupID, object parent, string fieldName)
            : this(groupID, parent, fieldName, -1)
        {
        }

        /// <summary>
        /// A field the parent's revision lacks leaves fi null, and GetValue then gives null.
        /// </summary>
        public TagItem(int groupID, object parent, string fieldName, int index)
        {
            this.groupID = groupID;
            this.parent = parent;
            this.fi = null;
            this.aux = null;
            this.Index = index;
            this.bindsParent = false;

            for (Type type = (parent != null) ? parent.GetType() : null; (type != null) && (fi == null); type = type.BaseType)
                fi = type.GetField(fieldName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }

        public object GetValue()
        {
            if (fi == null)
                return bindsParent ? parent : null;

            object value = fi.GetValue(parent);
            if ((Index >= 0) && (value is BitArray))
                return ((BitArray)value)[Index];
            if ((Index >= 0) && (value is IList))
                return ((IList)value)[Index];
            return value;
        }

        public void SetValue(object value)
        {
            if (fi == null)
                return;

            object current = fi.GetValue(parent);
            if ((Index >= 0) && (current is BitArray))
                ((BitArray)current)[Index] = Convert.ToBoolean(value);
            else if ((Index >= 0) && (current is IList))
                ((IList)current)[Index] = value;
            else
                fi.SetValue(parent, value);
        }

        public bool IsMatch(int value)
        {
            return value == Index;
        }
    }
}
