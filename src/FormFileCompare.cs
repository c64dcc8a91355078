/*
 * Loads two configuration files into separate Device objects and, once both are loaded, lists each
 * setting whose displayed value differs between them. Each file choice clears the list, loads one
 * slot, and reruns the comparison when both slots are filled. For every section, the second file's
 * node tree is flattened into a name index and the first file's tree is walked recursively; each
 * setting node is looked up by name and compared as formatted text. A setting present in only one
 * of the files produces no row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor
{
    /// <summary>
    /// Lists the settings whose values differ between two configuration files. Settings are
    /// matched by node name, as Device.MapRuntimeConfig matches them, so files of two layouts
    /// compare on the settings they share.
    /// </summary>
    public partial class FormFileCompare : Form
    {
        /// <summary>
        /// Sections are compared in this order, which is also the order of their rows in the list.
        /// </summary>
        private static readonly VARACCESS[] Sections = { VARACCESS.TITLE, VARACCESS.PARAMSYS, VARACCESS.PARAMARCH, VARACCESS.PARAMDISP, VARACCESS.PARAMCOMM, VARACCESS.EEROM };

        /// <summary>
        /// Index 0 is the first file, index 1 the second; null means no file is loaded in that
        /// slot, which holds off the comparison.
        /// </summary>
        private GarbeLor.Device.Device[] loads = new GarbeLor.Device.Device[2];

        public FormFileCompare()
        {
            InitializeComponent();
        }

        private void buttonFirstFile_Click(object sender, EventArgs e)
        {
            ChooseFile(0, labelFirstFile);
        }

        private void buttonSecondFile_Click(object sender, EventArgs e)
        {
            ChooseFile(1, labelSecondFile);
        }

        private void ChooseFile(int index, Label label)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = String.Format("{0} (*{1})|*{1}|All files (*.*)|*.*", "Config. File", ".hzn");
            dlg.CheckFileExists = true;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            // Clearing before loading means a failed load also leaves no rows from the previous
            // pair.
            listViewDifferences.Items.Clear();
            loads[index] = new GarbeLor.Device.Device();
            if (!loads[index].FileOpen(dlg.FileName))
            {
                loads[index] = null;
                label.Text = string.Empty;
                MessageBox.Show(dlg.FileName + " is not a configuration file of any supported revision", "File Compare Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            label.Text = dlg.FileName;
            if ((loads[0] != null) && (loads[1] != null))
                ListDifferences();
        }

        private void ListDifferences()
        {
            foreach (VARACCESS section in Sections)
            {
                // A fresh index per section keeps names in different sections from matching each
                // other.
                Dictionary<string, DeviceNode> secondNodes = new Dictionary<string, DeviceNode>();
                AddNodes(DeviceNode.CreateTree(loads[1].ActiveLoad.GetSection(section), new VAR_ATTRIBUTE(section)), secondNodes);
                ListDifferences(GarbeLor.Device.Device.SectionToName(section), DeviceNode.CreateTree(loads[0].ActiveLoad.GetSection(section), new VAR_ATTRIBUTE(section)), secondNodes);
            }
        }

        /// <summary>
        /// The first node of a name wins, as in Device.FindNode.
        /// </summary>
        private static void AddNodes(DeviceNode node, Dictionary<string, DeviceNode> nodes)
        {
            // The check is needed because Dictionary.Add throws on a repeated key.
            if (!nodes.ContainsKey(node.Name))
                nodes.Add(node.Name, node);
            foreach (DeviceNode child in node.Nodes)
                AddNodes(child, nodes);
        }

        /// <summary>
        /// A text (char[]) is one setting, not one per character.
        /// </summary>
        private void ListDifferences(string sectionName, DeviceNode node, Dictionary<string, DeviceNode> secondNodes)
        {
            // Once a node counts as a setting the walk does not descend into its children.
            if ((node.Va.Cast != DT.INVALID) || (node.Tag is char[]))
            {
                DeviceNode other;
                if (secondNodes.TryGetValue(node.Name, out other))
                {
                    string first = MainForm.FormatText(node.Tag);
                    string second = MainForm.FormatText(other.Tag);
                    if (first != second)
                    {
                        // With section name S, text '::Rate' gives the row 'S: Rate', while text
                        // ':' trims to empty and gives just 'S'.
                        string name = node.Text.TrimStart(':');
                        ListViewItem item = new ListViewItem((name.Length > 0) ? sectionName + ": " + name : sectionName);
                        item.SubItems.Add(first);
                        item.SubItems.Add(second);
                        listViewDifferences.Items.Add(item);
                    }
                }
                return;
            }

            foreach (DeviceNode child in node.Nodes)
                ListDifferences(sectionName, child, secondNodes);
        }
    }
}
