using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GarbeLor.Device;

namespace GarbeLor.Views
{
    /// <summary>
    /// BaseViewControl is the base class for ViewControls
    /// Derive all custom view controls from this class
    /// </summary>  
    public class BaseViewControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        internal IDeviceDb device = null;
        
        public ControlEventHandler OnObjectChange = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // BaseViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BaseViewControl";
            this.ResumeLayout(false);

        }
        public BaseViewControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Base classs function not implemented.
        /// overriden in implementing classes
        /// Set datasource bindings
        /// </summary>
        public virtual void UpdateBindings(IDeviceDb dev, object obj)
        {           
        }

        public virtual void CollectBindings(IDeviceDb dev, object obj) 
        { }

        /// <summary>
        /// Enables/disable tooltips of all toolstrips in the view 
        /// </summary>
        public void EnableToolTips(bool state)
        {
            foreach (Control c in this.Controls)
            {
                if (c is ToolStrip)
                {
                    ((ToolStrip)c).ShowItemToolTips = state;
                }
            }
        }

        /// <summary>
        /// Get the main form container in the heirarchy
        /// </summary>
        internal MainForm GetMainForm()
        {
            for (Control ctrl = this; ctrl != null; ctrl = ctrl.Parent )
            {
                if (ctrl is MainForm)
                {
                    return (MainForm)ctrl;
                }                
            }
            return null;
        }

        /// <summary>
        /// Routine to retrieve a variable by name
        /// </summary>
        internal VAR_ATTRIBUTE GetVariable(string name)
        {
            ICollection<BrowsableItem> items = GetMainForm().BrowseItems;

            if (items != null)
            {
                foreach (BrowsableItem item in items)
                {
                    if (item.Name == name)
                    {
                        return item.Va;
                    }
                }
            }

            return new VAR_ATTRIBUTE();
        }

        /// <summary>
        /// Add a view to the tabpage
        /// The tabpages btn toogles its visible state
        /// and gives it the focus on click
        /// </summary>
        /// <param name="panel">parent</param>
        /// <param name="btn">ToolStripButton btn</param>
        /// <param name="ctrl">BaseViewControl ctrl</param>
        /// <param name="initState">true or false</param>
        internal void AttachView(Panel panel, 
            ToolStripButton btn, 
            BaseViewControl ctrl, 
            bool initState) {
            
            ctrl.Visible = initState;
            
            panel.Controls.Add(ctrl);
            ctrl.Dock = DockStyle.Fill;

            btn.Tag = ctrl;
            btn.Checked = initState;
            
            btn.Click += new EventHandler(OnViewTab_Click);
        }

        /// <summary>
        /// Event handler to handle the ToolStripButton click sent 
        /// in AttachView routine above and toggle its Visible state.
        /// Group behaviour when one pressed all others are released
        /// </summary>
        /// <param name="sender">ToolStripButton</param>
        /// <param name="e">EventArgs</param>
        private void OnViewTab_Click(object sender, EventArgs e)
        {
            if (sender != null &&
                sender is ToolStripButton)
            {
                ToolStrip toolStrip = ((ToolStripButton)sender).Owner;

                foreach (Object obj in toolStrip.Items)
                {
                    if (obj is ToolStripButton)
                    {
                        ToolStripButton btn = (ToolStripButton)obj;
                        btn.Checked = ReferenceEquals(btn, sender);

                        if (btn.Checked)
                        {
                            btn.Image = Properties.Resources.PREVIEW;

                            if (btn.Tag != null && btn.Tag is BaseViewControl)
                            {
                                if (!((BaseViewControl)btn.Tag).Visible)
                                {
                                    ((BaseViewControl)btn.Tag).Show();
                                }

                                ((BaseViewControl)btn.Tag).BringToFront();
                            }
                        }
                        else
                        {
                            btn.Image = Properties.Resources.PREVIEW1;
                        }
                    }
                }
            }
        }

        // Broadcast any changes to objects derived from DBO
        public void BroadcastChange(object sender) {
            if (OnObjectChange == null) {
                return;
            }
            object[] args = new object[] { sender, null };
            foreach (Delegate invoker in OnObjectChange.GetInvocationList()) {
                try {
                    invoker.GetType().GetMethod("Invoke").Invoke(invoker, args);
                }
                catch { }
            }
        }
    }
}
