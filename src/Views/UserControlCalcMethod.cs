/*
 * Shows a calculation-method picker and three parameter panels (linear, polynomial, logarithmic)
 * for a calculation parameter object. The constructor fills the combo box with labelled method
 * options. UpdateBindings links each control to a field of the parameter object through its Tag.
 * Changing the selection shows only the panels whose stage letters appear in the chosen method's
 * enum name.
 */
using System;
using System.Windows.Forms;


namespace GarbeLor.Views {
    public partial class UserControlCalcMethod : BaseViewControl {

        /// <summary>
        /// Combo box item pairing a display label with its method value; ToString supplies the text
        /// the list shows.
        /// </summary>
        private struct Option{
            public string text;
            public Device.CALCULATION_METHODS method;

            public Option(string t, Device.CALCULATION_METHODS m) {
                this.text = t;
                this.method = m;
            }

            public override string ToString() {
                return this.text;
            }
        }

        public UserControlCalcMethod()
            : base() {

            // Must run before the items are added, because it creates comboBox1.
            InitializeComponent();
            this.comboBox1.Items.Add(new Option("No Correction", Device.CALCULATION_METHODS.CalcMethodDisable));
            this.comboBox1.Items.Add(new Option("Linear", Device.CALCULATION_METHODS.CalcMethodStd));
            this.comboBox1.Items.Add(new Option("Polynomial", Device.CALCULATION_METHODS.CalcMethodPoly));
            this.comboBox1.Items.Add(new Option("Linear->Polynomial", Device.CALCULATION_METHODS.CalcMethodStdPoly));
            this.comboBox1.Items.Add(new Option("Polynomial->Linear", Device.CALCULATION_METHODS.CalcMethodPolyStd));
            this.comboBox1.Items.Add(new Option("Linear->Ln", Device.CALCULATION_METHODS.CalcMethodSL));
            this.comboBox1.Items.Add(new Option("Linear->Ln->Ln", Device.CALCULATION_METHODS.CalcMethodSLL));
            this.comboBox1.Items.Add(new Option("Polynomial->Ln", Device.CALCULATION_METHODS.CalcMethodPL));
            this.comboBox1.Items.Add(new Option("Polynomial->Ln->Ln", Device.CALCULATION_METHODS.CalcMethodPLL));
            this.comboBox1.Items.Add(new Option("Linear->Poly.->Ln", Device.CALCULATION_METHODS.CalcMethodSPL));
            this.comboBox1.Items.Add(new Option("Poly.->Linear->Ln", Device.CALCULATION_METHODS.CalcMethodPSL));
            this.comboBox1.Items.Add(new Option("Linear->Poly.->Ln->Ln", Device.CALCULATION_METHODS.CalcMethodSPLL));
            this.comboBox1.Items.Add(new Option("Poly->Linear->Ln->Ln", Device.CALCULATION_METHODS.CalcMethodPSLL));
        }

        public override void UpdateBindings(Device.IDeviceDb dev, object obj) {
            // Any other obj, including null, leaves the existing Tags unchanged.
            if(obj != null && obj is Device.CALCULATION_PARAM) {
                int group = (int)Device.VARACCESS.PARAMSYS;
                this.comboBox1.Tag = new TagItem(group, obj, "method");

                this.textBoxZeroEng.Tag = new TagItem(group, obj, "zeroEu");
                this.textBoxZeroRaw.Tag = new TagItem(group, obj, "zeroRaw");
                this.textBoxSpanEng.Tag = new TagItem(group, obj, "spanEu");
                this.textBoxSpanRaw.Tag = new TagItem(group, obj, "spanRaw");

                // The five coefficient boxes map to coeff indices 0 through 4, and the two log
                // rows map to index 0 and 1 of lnFactor and lnOffset.
                this.textBoxCoeff0.Tag = new TagItem(group, obj, "coeff", 0);
                this.textBoxCoeff1.Tag = new TagItem(group, obj, "coeff", 1);
                this.textBoxCoeff2.Tag = new TagItem(group, obj, "coeff", 2);
                this.textBoxCoeff3.Tag = new TagItem(group, obj, "coeff", 3);
                this.textBoxCoeff4.Tag = new TagItem(group, obj, "coeff", 4);

                this.textBoxLn0Factor.Tag = new TagItem(group, obj, "lnFactor", 0);
                this.textBoxLn1Factor.Tag = new TagItem(group, obj, "lnFactor", 1);
                this.textBoxLn0Offset.Tag = new TagItem(group, obj, "lnOffset", 0);
                this.textBoxLn1Offset.Tag = new TagItem(group, obj, "lnOffset", 1);
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e) {
            Option o = (Option)this.comboBox1.SelectedItem;
            string methodName = o.method.ToString();

            // The panels are chosen by the uppercase letters of the enum member name: S shows the
            // linear panel, P the polynomial one and L the logarithmic one. CalcMethodSPL shows
            // all three, CalcMethodPoly shows only the polynomial panel, and CalcMethodDisable
            // shows none, since the shared CalcMethod prefix has none of these capitals. Renaming
            // an enum member changes which panels appear.
            this.groupBox1.Visible = methodName.IndexOf('S') >= 0;
            this.groupBox2.Visible = methodName.IndexOf('P') >= 0;
            this.groupBox3.Visible = methodName.IndexOf('L') >= 0;
        }


    }

}
