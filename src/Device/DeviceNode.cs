/*
 * Builds a tree of DeviceNode objects from an object graph by reflection, so that each leaf value
 * gets a data-type cast and a byte offset. CreateTree makes a root node whose Va acts as a running
 * offset cursor and passes it to CreateNodeEx. CreateNodeEx recurses through fields, list items
 * and BitArray bits, and every recursive call receives that same root, so offsets advance in the
 * order values are visited. Leaf values with a known cast, and whole BitArrays, add their
 * Serialization.ObjectSize to the cursor. Each node's Va is built from the cursor's state at the
 * moment the node is created.
 */
namespace GarbeLor.Device {

    using System.Collections;
    using System;

    [System.Serializable]
    public class DeviceNode {
        /// <summary>
        /// Set from the drag argument; CreateNodeEx fills it from the parent field's Browsable
        /// attribute, and it is false when that attribute is absent.
        /// </summary>
        public bool isBrowsable;
        /// <summary>
        /// Holds the value the node was built from: the field or item object, or a single bool for
        /// a bit node.
        /// </summary>
        public object Tag;
        public VAR_ATTRIBUTE Va;

        public string Text = string.Empty;
        public string Name = string.Empty;
        public System.Collections.ObjectModel.Collection<DeviceNode> Nodes = new System.Collections.ObjectModel.Collection<DeviceNode>();

        public DeviceNode() {
            this.Va = new VAR_ATTRIBUTE();
        }

        public DeviceNode(string text) {
            this.Text = text;
            this.Va = new VAR_ATTRIBUTE();
        }

        public DeviceNode(string text, VAR_ATTRIBUTE va) {
            this.Text = text;
            this.Va = new VAR_ATTRIBUTE(va);
        }

        public DeviceNode(string text, VAR_ATTRIBUTE va, bool drag) {
            this.Text = text;
            this.Va = new VAR_ATTRIBUTE(va);
            this.isBrowsable = drag;
        }

        /// <summary>
        /// A null Text falls back to the default type name; e.g. Text "Speed" with offset 4 gives
        /// "Speed@4".
        /// </summary>
        public override string ToString() {
            return string.Format("{0}@{1}", this.Text != null ? this.Text : base.ToString(), this.Va.Offset);
        }



        /// <summary>
        /// Returns the node built for obj rather than the root; the root only carries the running
        /// offset that grows by the size of each sized leaf.
        /// </summary>
        public static DeviceNode CreateTree(object obj, VAR_ATTRIBUTE va) {
            DeviceNode root = new DeviceNode(string.Empty, va);
            return CreateNodeEx(string.Empty, obj, obj.GetType(), 0, root, false);
        }

        private static DT GetCast(object obj, int index) {
            return obj == null ? DT.INVALID : GetCast(obj.GetType(), index);
        }
        /// <summary>
        /// Maps a CLR type to a DT cast. Enums count as UCHAR, and Accumulator and TicksValue map
        /// to AVE and TICKS. CreateNodeEx treats any INVALID result as a container to expand rather
        /// than a leaf.
        /// </summary>
        private static DT GetCast(System.Type type, int index) {
            if (type.IsEnum) {
                return DT.UCHAR;
            }            
            switch (System.Type.GetTypeCode(type)) {
                case System.TypeCode.Boolean:
                    // Cycles through the first eight DT values by index, e.g. index 10 gives
                    // (DT)2; CreateNodeEx passes the bit index here.
                    return (DT)(index % 8);
                case System.TypeCode.Byte:
                    return DT.UCHAR;
                case System.TypeCode.Char:
                    return DT.UCHAR;
                case System.TypeCode.DateTime:
                    return DT.INVALID;
                case System.TypeCode.DBNull:
                    return DT.INVALID;
                case System.TypeCode.Decimal:
                    return DT.INVALID;
                case System.TypeCode.Double:
                    return DT.INVALID;
                case System.TypeCode.Empty:
                    return DT.INVALID;
                case System.TypeCode.Int16:
                    return DT.USHORT;
                case System.TypeCode.Int32:
                    return DT.ULONG;
                case System.TypeCode.Int64:
                    return DT.INVALID;
                case System.TypeCode.Object:
                    return type == typeof(Accumulator) ? DT.AVE : type == typeof(TicksValue) ? DT.TICKS : DT.INVALID;
                case System.TypeCode.SByte:
                    return DT.UCHAR;
                case System.TypeCode.Single:
                    return DT.SFLT;
                case System.TypeCode.String:
                    return DT.INVALID;
                case System.TypeCode.UInt16:
                    return DT.USHORT;
                case System.TypeCode.UInt32:
                    return DT.ULONG;
                case System.TypeCode.UInt64:
                    return DT.INVALID;

                default:
                    return DT.INVALID;
            }
        }
        private static DeviceNode CreateNodeEx(string fieldName, object obj, System.Type type, int typeOffset, DeviceNode inNode, bool drag) {
            
             System.ComponentModel.DescriptionAttribute[] descAttr;
            System.ComponentModel.BrowsableAttribute[] browsableAttribute;
            string bitsType;
            

            // Built from the cursor before this node's own size is added, so the node records the
            // offset where its data begins.
            DeviceNode newNode = new DeviceNode(fieldName, inNode.Va, drag);
            newNode.Name = $"{inNode.Name}:{fieldName}";    // for debugger
            newNode.Va.Cast = GetCast(obj, 0);
            newNode.Tag = obj;
            // Branch order matters: a value with a known cast is a leaf first, then BitArray, then
            // IList, and anything else is walked field by field.
            if (newNode.Va.Cast != DT.INVALID) {
                inNode.Va.Offset += Serialization.ObjectSize(obj);
            } else if (type == typeof(BitArray)) {
                // TrimEnd removes every trailing 's', so a field named Flags yields bit nodes
                // named with Flag#1, Flag#2 and so on.
                bitsType = inNode.Text;
                if (bitsType.EndsWith("s"))
                {
                    bitsType = bitsType.TrimEnd('s');
                }

                if (fieldName.EndsWith("s"))
                {
                    fieldName = fieldName.TrimEnd('s');
                }

                                                //	bits
                for (int i = 0; i < ((BitArray)obj).Count; i++) {
                    DeviceNode newBitNode = new DeviceNode(String.Format("{0}:{1}#{2}", bitsType
                        ,fieldName
                                  , (i + 1)), inNode.Va, drag);
                    newBitNode.Name = $"{bitsType}:{fieldName}#{(i + 1)}";    // for debugger
                    // Each bit gets a cast from its own index rather than from bool at index 0.
                    newBitNode.Va.Cast = GetCast(typeof(bool), i);
                    newBitNode.Tag = ((BitArray)obj).Get(i);
                    newNode.Nodes.Add(newBitNode);
                }
                // The cursor advances once for the whole array after the loop, so all bit nodes
                // share the array's start offset.
                inNode.Va.Offset += Serialization.ObjectSize(obj);
            } else if (obj is System.Collections.IList) {
                if (fieldName.EndsWith("s"))
                {
                    fieldName = fieldName.TrimEnd('s');
                }

                // Items are numbered from 1; the list itself adds nothing to the offset, only its
                // sized items do.
                for (int i = 0; i < ((System.Collections.IList)obj).Count; i++) {
                    object item = ((System.Collections.IList)obj)[i];
                    newNode.Nodes.Add(CreateNodeEx(string.Format("{0}#{1}", fieldName, (i + 1)), item, item.GetType(), 0, inNode, drag));
                }
            } else {
                //	children
                string nameBackup;
                nameBackup = inNode.Name;
                System.Reflection.FieldInfo[] fields = Serialization.GetObjectBreakdown(type);
                foreach (System.Reflection.FieldInfo field in fields) {
                    // Case-sensitive match: any field whose name contains "hidden" is left out of
                    // the tree and adds no offset.
                    if (!field.Name.Contains("hidden")) {
                        browsableAttribute = (System.ComponentModel.BrowsableAttribute[])field.GetCustomAttributes(typeof(System.ComponentModel.BrowsableAttribute), false);
                        // Fields without a Browsable attribute are treated as not browsable.
                        bool isBrowsable = browsableAttribute.Length > 0 ? browsableAttribute[0].Browsable : false;
                        descAttr = (System.ComponentModel.DescriptionAttribute[])field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
                        string caption = descAttr.Length > 0 ? descAttr[0].Description : Serialization.ToCaption(field.Name);
                        // Child captions carry the parent's name as a prefix, e.g. field Rate
                        // under Main becomes Main:Rate.
                        caption = $"{fieldName}:{caption}";
                        object fieldValue = field.GetValue(obj);
                        //	walk the object
                        newNode.Nodes.Add(CreateNodeEx(caption, fieldValue, field.FieldType, 0, inNode, isBrowsable));

                    }
                }

                inNode.Name = nameBackup;
            }
            return newNode;
        }

       
    }
}
