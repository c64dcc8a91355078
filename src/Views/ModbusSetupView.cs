/*
 * Maps device database items onto Modbus register aliases using two trees: the left one groups
 * database items into six fixed folders, the right one holds alias categories for the chosen
 * protocol variant. UpdateBindings refills the left tree, loads the communication section into
 * refData and resets the mode to unknown. Picking a variant runs LoadTree, which rebuilds the
 * alias tree from the section's per-category counts and flat key list, remapping the counts
 * through ChangeCounts only when leaving a known variant. Drag and drop, Delete and Ctrl+Up/Down
 * edit the alias tree, and CollectBindings writes it back as counts and keys in tree order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    public class ModbusSetupView : BaseViewControl
    {
        /// <summary>
        /// One alias category: its display name, the first alias number given to its entries and
        /// the slot of refData.count it maps to. LoadTree stores it boxed as the Tag of each
        /// top-level alias node, which is how drops, renumbering and key handling tell a category
        /// node from an entry.
        /// </summary>
        public struct ProtocolCategory
        {
            public string Name;
            public int MaxCount;
            public ushort BaseAlias;
            public int CellIndex;
            public bool IsDependant;

            public ProtocolCategory(string name, int maxCount, ushort baseAlias, int cellIndex, bool isDependant)
            {
                this.Name = name;
                this.MaxCount = maxCount;
                this.BaseAlias = baseAlias;
                this.CellIndex = cellIndex;
                this.IsDependant = isDependant;
            }
        }
        
        #region Private Data Members

        /// <summary>
        /// Communication section taken from the device. LoadTree reads its counts and list,
        /// ChangeCounts rewrites the counts in place as soon as the variant changes, and
        /// CollectBindings overwrites both. It is null when no device is bound, which makes
        /// LoadTree do nothing.
        /// </summary>
        private MODBUS_INFO refData;
        /// <summary>
        /// Variant the alias tree was last built for. UpdateBindings sets it to unknown, so the
        /// next combo pick uses the stored counts as they are instead of remapping them.
        /// </summary>
        private MODBUS_TYPE currentMode = MODBUS_TYPE.ModbusModeEnron;

        #endregion

        #region Designer Members

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxProtocol;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxAddress;
        private System.Windows.Forms.TreeView treeViewDatabase;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TreeView treeViewAlias;

        #endregion

        #region Protocol Definition

        /// <summary>
        /// Category tables per variant. Their order is the top-level order of the alias tree, which
        /// CollectBindings relies on when it reads counts by node position. Enron numbers each
        /// category from its own base, e.g. the third short shows as (3003).
        /// </summary>
        private static ProtocolCategory[] CategoryEnron = new ProtocolCategory[]
		{
			new ProtocolCategory("Coils",1999,1001,(int)MODBUS_CATEGORY.EnronReadCoils,false),
			new ProtocolCategory("Shorts (16 Bit Integers)",1999,3001,(int)MODBUS_CATEGORY.EnronShort,false),
			new ProtocolCategory("Longs (32 Bit Integers)",1999,5001,(int)MODBUS_CATEGORY.EnronLong,false),
			new ProtocolCategory("IEEE754 Single Precsion Floating Points",1999,7001,(int)MODBUS_CATEGORY.EnronFloat,false)
		};

        /// <summary>
        /// Same order as the count assignments in the Modicon case of CollectBindings: output
        /// status, input status, output registers, input registers. Output status numbering starts
        /// at 0.
        /// </summary>
        private static ProtocolCategory[] CategoryModicon16 = new ProtocolCategory[]
        {
            new ProtocolCategory("Output Status (Coils)",10000,0,(int)MODBUS_CATEGORY.ModiconOutStat,false),
            new ProtocolCategory("Input Status (Coils)",10000,10001,(int)MODBUS_CATEGORY.ModiconInStat,false),
            new ProtocolCategory("Output Registers (16 Bit Integers)",10000,40001,(int)MODBUS_CATEGORY.ModiconRW,false),
            new ProtocolCategory("Input Registers (16 Bit Integers)",10000,30001,(int)MODBUS_CATEGORY.ModiconR,false)
        };

        /// <summary>
        /// The three output register categories share base 40001 and the three input ones share
        /// 30001, so each numbers its entries independently from the same start. The order must
        /// match Nodes[0] to Nodes[7] in the Modicon 32 case of CollectBindings.
        /// </summary>
        private static ProtocolCategory[] CategoryModicon32 = new ProtocolCategory[]
        {
			new ProtocolCategory("Output Status (Coils)",10000,0,(int)MODBUS_CATEGORY.ModiconOutStat,true),
			new ProtocolCategory("Input Status (Coils)",10000,10001,(int)MODBUS_CATEGORY.ModiconInStat,true),
			new ProtocolCategory("Output Registers (16 Bit Integers)",10000,40001,(int)MODBUS_CATEGORY.ModiconRW,false),
			new ProtocolCategory("Output Registers (32 Bit Integers)",10000,40001,(int)MODBUS_CATEGORY.ModiconRW32,true),
			new ProtocolCategory("Output Registers (Floating Point)",10000,40001,(int)MODBUS_CATEGORY.ModiconFloatRW,true),
			new ProtocolCategory("Input Registers (16 Bit Integers)",10000,30001,(int)MODBUS_CATEGORY.ModiconR,false),
			new ProtocolCategory("Input Registers (32 Bit Integers)",10000,30001,(int)MODBUS_CATEGORY.ModiconR32,true),
			new ProtocolCategory("Input Registers (Floating Point)",10000,30001,(int)MODBUS_CATEGORY.ModiconFloatR,true)
        };

        #endregion

        public ModbusSetupView()
        {
            InitializeComponent();
        }

        #region BaseViewControl implementation

        /// <summary>
        /// Rebinds the view to a device. Children of both trees are cleared but their top-level
        /// nodes stay, and the database items are sorted into the six designer groups by name.
        /// BeginUpdate and EndUpdate bracket the whole refill so the trees repaint once.
        /// </summary>
        public override void UpdateBindings(IDeviceDb dev, object obj)
        {
            treeViewDatabase.BeginUpdate();
            treeViewAlias.BeginUpdate();
            foreach (TreeNode node in this.treeViewDatabase.Nodes)
            {
                node.Nodes.Clear();
            }
            foreach (TreeNode node in this.treeViewAlias.Nodes)
            {
                node.Nodes.Clear();
            }

            if (dev != null)
            {
                // load all parameters
                const int id = (int)VARACCESS.PARAMCOMM;
                this.refData = (MODBUS_INFO)dev.GetSection(VARACCESS.PARAMCOMM);
                toolStripComboBoxProtocol.Tag = new TagItem(id,this.refData,"operationMode");
                toolStripTextBoxAddress.Tag = new TagItem(id,this.refData,"address");

                foreach (BrowsableItem item in dev.Items)
                {
                    // Items formatted as latch or alarm are left out of the database tree, so they
                    // can't be dragged into an alias.
                    if (item.Va.Format == DF.LATCH || item.Va.Format == DF.ALARM) continue;
                    // Substring tests run in this order and the first match wins: "System Alarm"
                    // is tested before "Alarm" so it lands in group 4 rather than 3, and a name
                    // holding both "Analog" and "Alarm" goes to Analog IO. Indexes 0 to 5 follow
                    // the designer order Stream Data, Analog IO, Discrete IO, User Alarm, System
                    // Alarm, Misc.
                    if (item.Name.Contains("Analog"))
                    {
                        treeViewDatabase.Nodes[1].Nodes.Add(CreateDbNode(item));
                    }
                    else if (item.Name.Contains("System Alarm"))
                    {
                        treeViewDatabase.Nodes[4].Nodes.Add(CreateDbNode(item));
                    }
                    else if (item.Name.Contains("Alarm"))
                    {
                        treeViewDatabase.Nodes[3].Nodes.Add(CreateDbNode(item));
                    }
                    else if (item.Name.Contains("Discrete"))
                    {
                        treeViewDatabase.Nodes[2].Nodes.Add(CreateDbNode(item));
                    }
                    else if (item.Name.Contains("Stream"))
                    {
                        treeViewDatabase.Nodes[0].Nodes.Add(CreateDbNode(item));
                    }
                    else
                    {
                        treeViewDatabase.Nodes[5].Nodes.Add(CreateDbNode(item));
                    }
                }
            }
            else
            {
                // With no device, refData is null, so LoadTree and the combo handler have no
                // effect.
                refData = null;
            }
                        
            // Clearing the selection makes the user pick a variant again; the handler ignores -1,
            // so the alias tree is not rebuilt here.
            toolStripComboBoxProtocol.SelectedIndex = -1;
            treeViewAlias.EndUpdate();
            treeViewDatabase.EndUpdate();
            // Unknown mode means the next LoadTree skips ChangeCounts and trusts the counts stored
            // in the section.
            currentMode = MODBUS_TYPE.ModbusModeUnknown;
        }

        /// <summary>
        /// Writes the alias tree back into the communication section. Every count and list slot is
        /// zeroed first, then each count comes from the child count of a top-level alias node and
        /// the keys come from the children in tree order.
        /// </summary>
        public override void CollectBindings(IDeviceDb dev, object obj)
        {
            if (dev != null)
            {
                refData = (MODBUS_INFO)dev.GetSection(VARACCESS.PARAMCOMM);

                // clear all counts
                for (int cat = 0; cat < refData.count.Length; cat++)
                {
                    refData.count[cat] = 0;
                }

                // clear all entries
                for (int entry = 0; entry < refData.list.Length; entry++)
                {
                    refData.list[entry] = 0;
                }
                
                // populate all counts
                switch (currentMode)
                {
                    // With no variant chosen it returns after the clears, leaving every count and
                    // entry zero.
                    case MODBUS_TYPE.ModbusModeUnknown:
                        return;
                    case MODBUS_TYPE.ModbusModeEnron:
                        {
                            // Node positions are fixed by the CategoryEnron order. Each count is
                            // cast to ushort, so more than 65535 children would wrap.
                            refData.count[(int)MODBUS_CATEGORY.EnronReadCoils] = (ushort)treeViewAlias.Nodes[0].Nodes.Count;
                            refData.count[(int)MODBUS_CATEGORY.EnronShort] = (ushort)treeViewAlias.Nodes[1].Nodes.Count;
                            refData.count[(int)MODBUS_CATEGORY.EnronLong] = (ushort)treeViewAlias.Nodes[2].Nodes.Count;
                            refData.count[(int)MODBUS_CATEGORY.EnronFloat] = (ushort)treeViewAlias.Nodes[3].Nodes.Count;
                        }
                        break;
                    case MODBUS_TYPE.ModbusModeModicon:
                        {
                            refData.count[(int)MODBUS_CATEGORY.ModiconOutStat] = (ushort)treeViewAlias.Nodes[0].Nodes.Count;
                            refData.count[(int)MODBUS_CATEGORY.ModiconInStat] = (ushort)treeViewAlias.Nodes[1].Nodes.Count;
                            refData.count[(int)MODBUS_CATEGORY.ModiconRW] = (ushort)treeViewAlias.Nodes[2].Nodes.Count;
                            refData.count[(int)MODBUS_CATEGORY.ModiconR] = (ushort)treeViewAlias.Nodes[3].Nodes.Count;
                        }
                        break;
                    case MODBUS_TYPE.ModbusModeModicon32:
                        {
							refData.count[(int)MODBUS_CATEGORY.ModiconOutStat] = (ushort)treeViewAlias.Nodes[0].Nodes.Count;
							refData.count[(int)MODBUS_CATEGORY.ModiconInStat] = (ushort)treeViewAlias.Nodes[1].Nodes.Count;
							refData.count[(int)MODBUS_CATEGORY.ModiconRW] = (ushort)treeViewAlias.Nodes[2].Nodes.Count;
							refData.count[(int)MODBUS_CATEGORY.ModiconRW32] = (ushort)treeViewAlias.Nodes[3].Nodes.Count;
							refData.count[(int)MODBUS_CATEGORY.ModiconFloatRW] = (ushort)treeViewAlias.Nodes[4].Nodes.Count;
							refData.count[(int)MODBUS_CATEGORY.ModiconR] = (ushort)treeViewAlias.Nodes[5].Nodes.Count;
							refData.count[(int)MODBUS_CATEGORY.ModiconR32] = (ushort)treeViewAlias.Nodes[6].Nodes.Count;
							refData.count[(int)MODBUS_CATEGORY.ModiconFloatR] = (ushort)treeViewAlias.Nodes[7].Nodes.Count;
                        }
                        break;
                }

                // Key written for an alias child without a Tag, so each child still takes one slot
                // and later keys keep their positions.
                VAR_ATTRIBUTE invalidVa = new VAR_ATTRIBUTE(DF.NONE, DT.UCHAR, VARACCESS.INVALID, 0);
                              
                // populate all entries;
                int index = 0;
                // Keys are written category after category in tree order. AbsIndex in LoadTree
                // reads that layout back by ascending cell index, so the two only line up while
                // the tree order follows ascending CellIndex. The total number of alias children
                // must not exceed refData.list.Length, or the indexed write throws.
                foreach (TreeNode node in this.treeViewAlias.Nodes)
                {
                    foreach (TreeNode child in node.Nodes)
                    {
                        if (child.Tag != null)
                        {
                            refData.list[index++] = ((BrowsableItem)child.Tag).Va.key;
                        }
                        else
                        {
                            refData.list[index++] = invalidVa.key;
                        }
                    }
                }
                
            }
        }

        #endregion

        #region Database Tree Node Helper

        /// <summary>
        /// Wraps a database item in a tree node whose Tag is the item; drag, drop and FindItem all
        /// read the item back from that Tag.
        /// </summary>
        private TreeNode CreateDbNode(BrowsableItem bi)
        {
            TreeNode node = new TreeNode(bi.Name);
            node.Tag = bi;
            return node;
        }
        #endregion

        #region Load Alias Tree
        /// <summary>
        /// Rebuilds the alias tree for a variant. It does nothing without a section or when the
        /// variant is unchanged. Otherwise it remaps the counts if a previous variant was shown,
        /// then for each category reads count[CellIndex] keys from the flat list and turns each
        /// into an alias node numbered from BaseAlias.
        /// </summary>
        private void LoadTree(MODBUS_TYPE newMode)
        {
            if (refData == null || newMode == currentMode) return;
            
            // Leaving a known variant converts the counts to the new layout; coming from unknown,
            // the counts are taken as loaded from the device.
            if (currentMode != MODBUS_TYPE.ModbusModeUnknown)
            {
                ChangeCounts(newMode);
            }
            currentMode = newMode;
            ProtocolCategory[] protocol = null;
            // Only these three variants have category tables, and protocol must be set before the
            // loop below uses its Length.
            switch (newMode)
            {
                case MODBUS_TYPE.ModbusModeEnron:
                    protocol = CategoryEnron;
                    break;
                case MODBUS_TYPE.ModbusModeModicon:
                    protocol = CategoryModicon16;
                    break;
                case MODBUS_TYPE.ModbusModeModicon32:
                    protocol = CategoryModicon32;
                    break;
            }

            treeViewAlias.BeginUpdate();
            // Top-level nodes are replaced outright, including the designer placeholders, so
            // category Tags exist only after this runs.
            treeViewAlias.Nodes.Clear();
            TreeNode[] topLevel = new TreeNode[protocol.Length];
            for (int cat = 0; cat < topLevel.Length; cat++)
            {
                int myIndex = protocol[cat].CellIndex;
                TreeNode catNode = new TreeNode();
                catNode.Tag = protocol[cat];
                int aliasOffset = protocol[cat].BaseAlias;
                // Worked example for Enron shorts with base 3001: three stored keys become (3001),
                // (3002) and (3003), each labelled with the matching database item's name.
                for (ushort item = 0; item < refData.count[myIndex]; item++)
                {
                    int absIndex = AbsIndex(myIndex,item);
                    // Slots past the end of the list are skipped, so a category may show fewer
                    // entries than its stored count; numbering stays contiguous because
                    // aliasOffset only advances for added nodes.
                    if (absIndex < refData.list.Length)
                    {
                        TreeNode dbNode = FindItem(refData.list[absIndex]);
                        if (dbNode == null)
                        {
                            // A key with no database item falls back to the first Stream Data
                            // item, which needs that group to be non-empty.
                            dbNode = this.treeViewDatabase.Nodes[0].Nodes[0]; // select stream data 
                        }
                        // create an alias node
                        string nodeText = dbNode.Text;
                        TreeNode newNode = new TreeNode(string.Format("({0}) - {1}", aliasOffset, nodeText));
                        // The alias shares the database item as its Tag, which is what
                        // CollectBindings reads the key from.
                        newNode.Tag = dbNode.Tag;
                        catNode.Nodes.Add(newNode);
                        aliasOffset++;
                    }                    
                }
                // Category labels take the form "[n] Name"; RenumberNodes later splits on ']' to
                // keep the name part.
                catNode.Text = string.Format("[{0}] {1}", catNode.Nodes.Count, protocol[cat].Name); // set text of catnode as well
                topLevel[cat] = catNode;
            }
            treeViewAlias.Nodes.AddRange(topLevel);
            treeViewAlias.EndUpdate();
        }

        /// <summary>
        /// Finds a key's position in the flat list, where the entries of all categories with a
        /// lower cell index come first. E.g. counts 2 and 3 in cells 0 and 1 put item 1 of cell 2
        /// at 1 + 2 + 3 = 6.
        /// </summary>
        private int AbsIndex(int category, int offset)
        {
            int index = offset;
            for (int cat = 0; cat < category; cat++)
            {
                index += refData.count[cat];
            }
            return index;
        }

        /// <summary>
        /// Linear search across all database items. It matches the raw key through
        /// VAR_ATTRIBUTE.Equals, so the item's display format is not compared. It returns null when
        /// nothing matches.
        /// </summary>
        private TreeNode FindItem(uint key)
        {
            // Groups and items are searched in tree order and the first match wins, so a key
            // present twice resolves to the earlier node.
            foreach (TreeNode parent in treeViewDatabase.Nodes)
            {
                foreach (TreeNode child in parent.Nodes)
                {
                    BrowsableItem item = (BrowsableItem)child.Tag;
                    if (item.Va.Equals(key))
                    {
                        return child;
                    }
                }
            }
            return null;
        }

        #endregion

        #region Change Mode Behaivior

        /// <summary>
        /// Remaps the per-category counts from the current variant to newMode in place. The key
        /// list is left alone, so LoadTree then reads the same flat list with the new counts. All
        /// counts are saved and zeroed first, so categories with no source in the new variant end
        /// up zero.
        /// </summary>
        private void ChangeCounts(MODBUS_TYPE newMode)
        {
            ushort[] oldCounts = new ushort[refData.count.Length];
            for (int cat = 0; cat < oldCounts.Length; cat++)
            {
                oldCounts[cat] = refData.count[cat];
                refData.count[cat] = 0;                                
            }
            switch (currentMode)
            {
                case MODBUS_TYPE.ModbusModeEnron:
                    switch (newMode)
                    {
                        case MODBUS_TYPE.ModbusModeEnron:
                            {
                                return;
                            }
                        case MODBUS_TYPE.ModbusModeModicon:
                            {
                                // Enron to Modicon 16: coils go to output status and all register
                                // widths fold into output registers. E.g. 2 coils, 3 shorts, 1
                                // long and 0 floats give OutStat 2 and RW 4.
                                refData.count[(int)MODBUS_CATEGORY.ModiconOutStat] = oldCounts[(int)MODBUS_CATEGORY.EnronReadCoils];
                                refData.count[(int)MODBUS_CATEGORY.ModiconRW] = (ushort)
                                    (oldCounts[(int)MODBUS_CATEGORY.EnronShort] + 
                                    oldCounts[(int)MODBUS_CATEGORY.EnronLong] + 
                                    oldCounts[(int)MODBUS_CATEGORY.EnronFloat]);
                                return;
                            }
                        case MODBUS_TYPE.ModbusModeModicon32:
                            {
                                // Enron to Modicon 32 keeps each width in its own output category.
                                refData.count[(int)MODBUS_CATEGORY.ModiconOutStat] = oldCounts[(int)MODBUS_CATEGORY.EnronReadCoils];
                                refData.count[(int)MODBUS_CATEGORY.ModiconRW] = oldCounts[(int)MODBUS_CATEGORY.EnronShort];
                                refData.count[(int)MODBUS_CATEGORY.ModiconRW32] = oldCounts[(int)MODBUS_CATEGORY.EnronLong];
                                refData.count[(int)MODBUS_CATEGORY.ModiconFloatRW] = oldCounts[(int)MODBUS_CATEGORY.EnronFloat];	
                                return;
                            }
                    }
                    break;

                case MODBUS_TYPE.ModbusModeModicon:
                    switch (newMode)
                    {
                        case MODBUS_TYPE.ModbusModeEnron:
                            {
                                // Modicon 16 to Enron merges both status categories into coils and
                                // both register categories into shorts, e.g. OutStat 2 and InStat
                                // 1 give 3 coils. The sums are cast to ushort, so a total above
                                // 65535 wraps.
                                refData.count[(int)MODBUS_CATEGORY.EnronReadCoils] = (ushort)
                                    (oldCounts[(int)MODBUS_CATEGORY.ModiconOutStat]+
                                    oldCounts[(int)MODBUS_CATEGORY.ModiconInStat]);
                                refData.count[(int)MODBUS_CATEGORY.EnronShort] = (ushort)
                                    (oldCounts[(int)MODBUS_CATEGORY.ModiconRW] +
                                    oldCounts[(int)MODBUS_CATEGORY.ModiconR]);
                                return;
                            }
                        case MODBUS_TYPE.ModbusModeModicon:
                            {
                                return;
                            }
                        case MODBUS_TYPE.ModbusModeModicon32:
                            {
                                // Modicon 16 to Modicon 32 copies the four shared categories; the
                                // 32-bit and float ones start at zero.
                                refData.count[(int)MODBUS_CATEGORY.ModiconOutStat] = oldCounts[(int)MODBUS_CATEGORY.ModiconOutStat];
                                refData.count[(int)MODBUS_CATEGORY.ModiconInStat] = oldCounts[(int)MODBUS_CATEGORY.ModiconInStat];
                                refData.count[(int)MODBUS_CATEGORY.ModiconRW] = oldCounts[(int)MODBUS_CATEGORY.ModiconRW];
                                refData.count[(int)MODBUS_CATEGORY.ModiconR] = oldCounts[(int)MODBUS_CATEGORY.ModiconR];
                                return;
                            }
                    }
                    break;

                case MODBUS_TYPE.ModbusModeModicon32:
                    switch (newMode)
                    {
                        case MODBUS_TYPE.ModbusModeEnron:
                            {
                                // Modicon 32 to Enron pairs output and input categories of the
                                // same width: status to coils, 16-bit to shorts, 32-bit to longs,
                                // float to floats.
                                refData.count[(int)MODBUS_CATEGORY.EnronReadCoils] = (ushort)
                                    (oldCounts[(int)MODBUS_CATEGORY.ModiconOutStat] +
                                    oldCounts[(int)MODBUS_CATEGORY.ModiconInStat]);
                                refData.count[(int)MODBUS_CATEGORY.EnronShort] = (ushort)
                                    (oldCounts[(int)MODBUS_CATEGORY.ModiconRW] +
                                    oldCounts[(int)MODBUS_CATEGORY.ModiconR]);
                                refData.count[(int)MODBUS_CATEGORY.EnronLong] = (ushort)
                                    (oldCounts[(int)MODBUS_CATEGORY.ModiconRW32] +
                                    oldCounts[(int)MODBUS_CATEGORY.ModiconR32]);
                                refData.count[(int)MODBUS_CATEGORY.EnronFloat] = (ushort)
                                    (oldCounts[(int)MODBUS_CATEGORY.ModiconFloatRW] +
                                    oldCounts[(int)MODBUS_CATEGORY.ModiconFloatR]);
                                return;
                            }
                        case MODBUS_TYPE.ModbusModeModicon:
                            {
                                // Modicon 32 to Modicon 16 keeps the status counts and folds the
                                // 32-bit and float counts into the 16-bit register categories.
                                refData.count[(int)MODBUS_CATEGORY.ModiconOutStat] = oldCounts[(int)MODBUS_CATEGORY.ModiconOutStat];
                                refData.count[(int)MODBUS_CATEGORY.ModiconInStat] = oldCounts[(int)MODBUS_CATEGORY.ModiconInStat];
                                refData.count[(int)MODBUS_CATEGORY.ModiconRW] = (ushort)
                                    (oldCounts[(int)MODBUS_CATEGORY.ModiconRW] +
                                    oldCounts[(int)MODBUS_CATEGORY.ModiconRW32] +
                                    oldCounts[(int)MODBUS_CATEGORY.ModiconFloatRW]);
                                refData.count[(int)MODBUS_CATEGORY.ModiconR] = (ushort)
                                    (oldCounts[(int)MODBUS_CATEGORY.ModiconR] +
                                    oldCounts[(int)MODBUS_CATEGORY.ModiconR32] +
                                    oldCounts[(int)MODBUS_CATEGORY.ModiconFloatR]);
                                return;
                            }
                        case MODBUS_TYPE.ModbusModeModicon32:
                            {
                                return;
                            }
                    }
                    break;
            }
        }

        #endregion

        #region Protocol Varient Selection

        /// <summary>
        /// The combo index is cast straight to MODBUS_TYPE, so the item order in
        /// InitializeComponent must line up with that enum's values. The -1 set by UpdateBindings
        /// and any other index are ignored.
        /// </summary>
        private void toolStripComboBoxProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            int newIndex = toolStripComboBoxProtocol.SelectedIndex;
            if (newIndex >=0 && newIndex < 3)
            {
                LoadTree((MODBUS_TYPE)newIndex);
            }
        }
        #endregion

        #region Drag and Drop

        /// <summary>
        /// A drop is valid only when the payload is a TreeNode tagged with a database item. Any
        /// exception while reading it, such as one raised by a null payload, counts as invalid.
        /// </summary>
        private bool IsValidDrop(DragEventArgs e)
		{
			try
			{
				TreeNode dragData = (TreeNode)e.Data.GetData(typeof(TreeNode));				
				return (dragData.Tag != null && dragData.Tag is BrowsableItem);
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Starts a drag only for database item nodes; group folders have no Tag and can't be
		/// dragged. The DoDragDrop result is not used, so the database tree keeps the dragged node.
		/// </summary>
		private void treeViewDatabase_ItemDrag(object sender, ItemDragEventArgs e)
		{
			if (e.Item.GetType().Equals(typeof(System.Windows.Forms.TreeNode)))
			{
				TreeNode node = (TreeNode)e.Item;
				if (node.Tag != null && node.Tag is BrowsableItem)
				{
					DoDragDrop(node, DragDropEffects.Move);
				}
			}
		}

		/// <summary>
		/// Shows a drop cursor only over an existing alias node. Screen coordinates from the event
		/// are converted to tree client coordinates before the hit test.
		/// </summary>
		private void treeViewAlias_DragOver(object sender, DragEventArgs e)
		{
			if (IsValidDrop(e))
			{
				Point pt = new Point(e.X, e.Y);
				TreeNode node = treeViewAlias.GetNodeAt(treeViewAlias.PointToClient(pt));
				if (node != null)
				{					
					e.Effect = DragDropEffects.Copy | DragDropEffects.Move;
					return;
				}
			}
			e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// Inserts a new alias for the dragged item: dropping on a category puts it first, dropping
		/// on an entry puts it right after that entry. Nodes without a Tag, such as the designer
		/// placeholders, refuse drops.
		/// </summary>
		private void treeViewAlias_DragDrop(object sender, DragEventArgs e)
		{
			if (IsValidDrop(e))
			{
				Point pt = new Point(e.X, e.Y);
				TreeNode node = treeViewAlias.GetNodeAt(treeViewAlias.PointToClient(pt));
				if (node != null && node.Tag != null)
				{
					TreeNode parent;
					if (node.Tag is ProtocolCategory)
					{
						parent = node;
					}
					else
					{
						parent = node.Parent;
					}
					TreeNode newNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
					// Alias number 0 is temporary; RenumberNodes rewrites every label in the
					// category from BaseAlias.
					TreeNode alias = new TreeNode(CreateAliasText(0,newNode.Tag));
					alias.Tag = newNode.Tag;
					int newIndex = (node.Tag is ProtocolCategory) ? 0 : node.Index + 1;
					// Dropping on the last entry gives an index equal to Count, which goes through
					// Add.
					if (newIndex >= parent.Nodes.Count)
						parent.Nodes.Add(alias);
					else
						parent.Nodes.Insert(newIndex, alias);

					RenumberNodes(node);
                    this.BroadcastChange(treeViewAlias);
				}
			}
		}

		/// <summary>
		/// Renumbers all entries of the category holding node, starting at its BaseAlias, and
		/// refreshes the "[n]" count in the category label. It accepts either a category node or
		/// one of its entries.
		/// </summary>
		private void RenumberNodes(TreeNode node)
		{
			treeViewAlias.BeginUpdate();

			TreeNode parent = (node.Tag is ProtocolCategory) ? node : node.Parent;
			int alias = ((ProtocolCategory)parent.Tag).BaseAlias;
			for (int index = 0; index < parent.Nodes.Count; index ++)
			{
				parent.Nodes[index].Text = CreateAliasText(alias,parent.Nodes[index].Tag);
				alias ++;
			}
            // Keeps the text after the first ']' and replaces the count, e.g. "[3] Coils" becomes
            // "[4] Coils" after a drop; a category name containing ']' would lose its tail.
            parent.Text = string.Format("[{0}]{1}", parent.Nodes.Count, parent.Text.Split(']')[1]);

			parent.Expand();
			treeViewAlias.EndUpdate();
		}

		/// <summary>
		/// Builds an entry label "(alias) - name"; anything that is not a database item yields an
		/// empty string.
		/// </summary>
		private string CreateAliasText(int alias, object obj)
		{
            if (obj != null && obj is BrowsableItem)
            {
                BrowsableItem bi = (BrowsableItem)obj;
                return string.Format("({0}) - {1}", alias, bi.Name);
            }
            return string.Empty;
        }

		#endregion

		/// <summary>
		/// Edits the selected alias entry: Delete removes it, and Ctrl+Up or Ctrl+Down moves it one
		/// place. Category nodes and untagged nodes are ignored.
		/// </summary>
		private void treeViewAlias_KeyDown(object sender, KeyEventArgs e)
		{
			TreeNode node = treeViewAlias.SelectedNode;

			if (node != null)
			{
				if (node.Tag == null || node.Tag is ProtocolCategory) return;
				TreeNode parent = node.Parent;
				// Matches plain Delete only; with a modifier held, KeyData differs and the key
				// falls through.
				if (e.KeyData == Keys.Delete)
				{
					int index = node.Index;
					treeViewAlias.BeginUpdate();
					node.Remove();
					// The outer BeginUpdate keeps the tree from repainting between removal and
					// renumbering.
					RenumberNodes(parent);					
					treeViewAlias.EndUpdate();
					// When the last entry was deleted, the selection moves to the new last entry;
					// an emptied category leaves the selection to the tree.
					if (index >= parent.Nodes.Count && parent.Nodes.Count > 0)
					{
                        // reposition selected node to end
						treeViewAlias.SelectedNode = parent.Nodes[parent.Nodes.Count - 1];
					}
                    this.BroadcastChange(treeViewAlias);
					return;
				}
				if (e.Control)
				{
					// Any other Ctrl key leaves newIndex unchanged and so does nothing.
					int newIndex = node.Index;
					if (e.KeyCode == Keys.Up)
					{
						newIndex --;
					}
					else if (e.KeyCode == Keys.Down)
					{
						newIndex ++;
					}

					// Moving the first entry up or the last entry down is out of range and
					// ignored.
					if (newIndex != node.Index && newIndex >= 0 && newIndex < parent.Nodes.Count)
					{
						// swap text and info pointer
						int alias = ((ProtocolCategory)parent.Tag).BaseAlias;

						// Only Tags and labels change; the nodes keep their places. Each label is
						// rebuilt from BaseAlias plus its own index, e.g. base 40001 gives (40001)
						// and (40002) for indexes 0 and 1. Selecting swap makes the selection
						// follow the moved item.
						TreeNode child = parent.Nodes[node.Index];
						TreeNode swap = parent.Nodes[newIndex];
						object hold = child.Tag;
						child.Tag = swap.Tag;
						swap.Tag = hold;
						child.Text = CreateAliasText(alias + child.Index,child.Tag);
						swap.Text = CreateAliasText(alias + swap.Index,swap.Tag);
                        treeViewAlias.SelectedNode = swap;
                        this.BroadcastChange(treeViewAlias);
					}
					 
				}
				
			}
		}

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The combo item indexes are what the selection handler casts to
        /// MODBUS_TYPE, and the six database groups match the indexes UpdateBindings fills. The
        /// four alias nodes built here have no Tag, so they reject drops until LoadTree replaces
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Stream Data");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Analog IO");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Discrete IO");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("User Alarm");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("System Alarm");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Misc.");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("[0] Coils");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("[0] Short Integers");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("[0] Long Integers");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("[0] IEEE 754 Single Percision Floats");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxProtocol = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxAddress = new System.Windows.Forms.ToolStripTextBox();
            this.treeViewDatabase = new System.Windows.Forms.TreeView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.treeViewAlias = new System.Windows.Forms.TreeView();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripComboBoxProtocol,
            this.toolStripLabel2,
            this.toolStripTextBoxAddress});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(678, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(83, 22);
            this.toolStripLabel1.Text = "Protocol Varient";
            // 
            // toolStripComboBoxProtocol
            // 
            this.toolStripComboBoxProtocol.AutoSize = false;
            this.toolStripComboBoxProtocol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripComboBoxProtocol.Items.AddRange(new object[] {
            "Modicon 16",
            "Enron",
            "Modicon 32"});
            this.toolStripComboBoxProtocol.Name = "toolStripComboBoxProtocol";
            this.toolStripComboBoxProtocol.Size = new System.Drawing.Size(200, 21);
            this.toolStripComboBoxProtocol.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxProtocol_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(148, 22);
            this.toolStripLabel2.Text = "Device Address (0 to Disable)";
            // 
            // toolStripTextBoxAddress
            // 
            this.toolStripTextBoxAddress.AutoSize = false;
            this.toolStripTextBoxAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripTextBoxAddress.Name = "toolStripTextBoxAddress";
            this.toolStripTextBoxAddress.Size = new System.Drawing.Size(28, 25);
            this.toolStripTextBoxAddress.Text = "0";
            // 
            // treeViewDatabase
            // 
            this.treeViewDatabase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewDatabase.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeViewDatabase.FullRowSelect = true;
            this.treeViewDatabase.HideSelection = false;
            this.treeViewDatabase.HotTracking = true;
            this.treeViewDatabase.Location = new System.Drawing.Point(0, 25);
            this.treeViewDatabase.Name = "treeViewDatabase";
            treeNode1.Name = "Node0";
            treeNode1.Text = "Stream Data";
            treeNode1.ToolTipText = "All stream related information";
            treeNode2.Name = "Node1";
            treeNode2.Text = "Analog IO";
            treeNode2.ToolTipText = "Analog Inptus and Outputs - Setup and Resutls";
            treeNode3.Name = "Node2";
            treeNode3.Text = "Discrete IO";
            treeNode3.ToolTipText = "All Discrete Inputs and Outputs - Setup and Results";
            treeNode4.Name = "Node3";
            treeNode4.Text = "User Alarm";
            treeNode4.ToolTipText = "User Alarm Setup and Current States";
            treeNode5.Name = "Node4";
            treeNode5.Text = "System Alarm";
            treeNode5.ToolTipText = "Device Specific Alarming information";
            treeNode6.Name = "Node5";
            treeNode6.Text = "Misc.";
            treeNode6.ToolTipText = "General Setup and Results information";
            this.treeViewDatabase.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6});
            this.treeViewDatabase.ShowNodeToolTips = true;
            this.treeViewDatabase.Size = new System.Drawing.Size(299, 364);
            this.treeViewDatabase.TabIndex = 1;
            this.treeViewDatabase.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeViewDatabase_ItemDrag);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Cursor = System.Windows.Forms.Cursors.NoMoveHoriz;
            this.splitter1.Location = new System.Drawing.Point(299, 25);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(6, 364);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // treeViewAlias
            // 
            this.treeViewAlias.AllowDrop = true;
            this.treeViewAlias.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewAlias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewAlias.FullRowSelect = true;
            this.treeViewAlias.HideSelection = false;
            this.treeViewAlias.HotTracking = true;
            this.treeViewAlias.Location = new System.Drawing.Point(305, 25);
            this.treeViewAlias.Name = "treeViewAlias";
            treeNode7.Name = "Node0";
            treeNode7.Text = "[0] Coils";
            treeNode8.Name = "Node1";
            treeNode8.Text = "[0] Short Integers";
            treeNode9.Name = "Node2";
            treeNode9.Text = "[0] Long Integers";
            treeNode10.Name = "Node3";
            treeNode10.Text = "[0] IEEE 754 Single Percision Floats";
            this.treeViewAlias.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10});
            this.treeViewAlias.Size = new System.Drawing.Size(373, 364);
            this.treeViewAlias.TabIndex = 3;
            this.treeViewAlias.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewAlias_DragDrop);
            this.treeViewAlias.DragOver += new System.Windows.Forms.DragEventHandler(this.treeViewAlias_DragOver);
            this.treeViewAlias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewAlias_KeyDown);
            // 
            // ModbusSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.treeViewAlias);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.treeViewDatabase);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ModbusSetupView";
            this.Size = new System.Drawing.Size(678, 389);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    
    }
}
