/*
 * Edits the activation settings of a SEQ_EVENT. UpdateBindings rebuilds the event list from the
 * device's enum type and attaches TagItems for eventType, runCount, day and diHr to the matching
 * controls. Choosing an event shows the sub-controls that apply to it and loads the stored diHr
 * byte into either the DI radio buttons or the hour list. CollectBindings encodes the current
 * choice back into that byte. UpdateBindings must bind a SEQ_EVENT first, because both of the
 * other paths use fiDiHr.
 */
using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    public partial class UserControlActivationEvent : BaseViewControl
    {
        /// <summary>
        /// Binding for one byte with two meanings: a DI index 0-3 for events whose caption contains
        /// "Di", otherwise an hour index 0-23. It stays null until UpdateBindings receives a
        /// SEQ_EVENT.
        /// </summary>
        TagItem fiDiHr;
        public UserControlActivationEvent()
        {
            InitializeComponent();


            // Index 0-23 matches the hour on a 24-hour clock, so "1:00 pm" is index 13, and that
            // index is what diHr stores.
            comboBoxHourOfDay.Items.Add("12:00 am");
            comboBoxHourOfDay.Items.Add("1:00 am");
            comboBoxHourOfDay.Items.Add("2:00 am");
            comboBoxHourOfDay.Items.Add("3:00 am");
            comboBoxHourOfDay.Items.Add("4:00 am");
            comboBoxHourOfDay.Items.Add("5:00 am");
            comboBoxHourOfDay.Items.Add("6:00 am");
            comboBoxHourOfDay.Items.Add("7:00 am");
            comboBoxHourOfDay.Items.Add("8:00 am");
            comboBoxHourOfDay.Items.Add("9:00 am");
            comboBoxHourOfDay.Items.Add("10:00 am");
            comboBoxHourOfDay.Items.Add("11:00 am");
            comboBoxHourOfDay.Items.Add("12:00 pm");
            comboBoxHourOfDay.Items.Add("1:00 pm");
            comboBoxHourOfDay.Items.Add("2:00 pm");
            comboBoxHourOfDay.Items.Add("3:00 pm");
            comboBoxHourOfDay.Items.Add("4:00 pm");
            comboBoxHourOfDay.Items.Add("5:00 pm");
            comboBoxHourOfDay.Items.Add("6:00 pm");
            comboBoxHourOfDay.Items.Add("7:00 pm");
            comboBoxHourOfDay.Items.Add("8:00 pm");
            comboBoxHourOfDay.Items.Add("9:00 pm");
            comboBoxHourOfDay.Items.Add("10:00 pm");
            comboBoxHourOfDay.Items.Add("11:00 pm");
        }

        public override void UpdateBindings(IDeviceDb dev, object obj)
        {
            // Any other object leaves the list and the tags unchanged, including a previously
            // bound fiDiHr.
            if (obj != null && obj is SEQ_EVENT)
            {
                SEQ_EVENT item = (SEQ_EVENT)obj;
                comboBoxEvent.BeginUpdate();
                // Clearing first stops repeated calls from adding duplicates. Enum.GetNames
                // returns names in order of their underlying values, so each list index follows
                // that order.
                comboBoxEvent.Items.Clear();
                Type t = dev.GetActivationEvents();
                string[] names = Enum.GetNames(t);
                foreach (var eventName in names)
                {
                    // strip the prefix off
                    string name = eventName.Replace("SeqEvent", string.Empty);
                    // For example, "SeqEventHourly" becomes "Hourly" before captioning. The
                    // Contains checks elsewhere test this captioned text, so captions must still
                    // contain "Di", "Hourly", "Weekly" or "Monthly".
                    comboBoxEvent.Items.Add(Serialization.ToCaption(name));
                }

                {
                    int group = (int)VARACCESS.PARAMSYS;
                    // diHr gets no control tag because its value goes through fiDiHr into the
                    // radio buttons or the hour list.
                    comboBoxEvent.Tag = new TagItem(group, item, "eventType");
                    textBoxRunCount.Tag = new TagItem(group, item, "runCount");
                    comboBoxDay.Tag = new TagItem(group, item, "day");
                    fiDiHr = new TagItem(group, item, "diHr");

                    // Pairs with BeginUpdate above; both run only on the SEQ_EVENT path.
                    comboBoxEvent.EndUpdate();
                }
            }
        }

        public override void CollectBindings(IDeviceDb dev, object obj)
        {
            // The first three events fall through and always store 0.
            byte diHR = 0;
            if(comboBoxEvent.SelectedIndex >= 3)
            {
                // Enhanced event selected
                if(comboBoxEvent.Text.Contains("Di"))
                {
                    // If no radio button is checked, diHR stays 0, the same value as DI #1.
                    if (radioButtonDI1.Checked)
                    {
                        diHR = 0;
                    }
                    else if(radioButtonDI2.Checked)
                    {
                        diHR = 1;
                    }
                    else if (radioButtonDI3.Checked)
                    {
                        diHR = 2;
                    }
                    else if (radioButtonDI4.Checked)
                    {
                        diHR = 3;
                    }
                }
                else
                {
                    // SelectedIndex -1 (nothing selected) is stored as 0, which is 12:00 am.
                    diHR = (byte)(comboBoxHourOfDay.SelectedIndex >= 0 ? comboBoxHourOfDay.SelectedIndex : 0);
                }
            }
            
            // Throws a NullReferenceException if UpdateBindings never bound a SEQ_EVENT, because
            // fiDiHr is still null.
            fiDiHr.SetValue(diHR);
        }

        private void comboBoxEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Run count is hidden for index 0 and for -1, the value after Items.Clear, and shown
            // for every other event.
            SetRunCount(comboBoxEvent.SelectedIndex > 0);
            if(comboBoxEvent.SelectedIndex < 3)
            {
                // Default events
                // Hide all others
                SetDiState(false);
                SetHourlyState(false);
                SetDailyState(false);
            }
            else
            {
                // To determine which sub item to show, di or hour of day
                byte diHr = (byte)fiDiHr.GetValue();
                if (comboBoxEvent.Text.Contains("Di"))
                {
                    // show di only
                    SetDiState(true);
                    SetHourlyState(false);
                    SetDailyState(false);

                    // Only the low two bits pick the button, so exactly one is checked. For
                    // example, diHr 6 gives 6 & 3 = 2, which checks DI #3.
                    radioButtonDI1.Checked = (diHr & 3) == 0;
                    radioButtonDI2.Checked = (diHr & 3) == 1;
                    radioButtonDI3.Checked = (diHr & 3) == 2;
                    radioButtonDI4.Checked = (diHr & 3) == 3;
                }
                else
                {
                    // show hour of day and may be day of week or day of month
                    SetDiState(false);
                    // Events whose caption contains "Hourly" keep the hour list hidden and do not
                    // set its selection.
                    bool showDailyOnly = !comboBoxEvent.Text.Contains("Hourly");
                    if (showDailyOnly)
                    {
                        // A value outside 0-23, such as 30, resets to 0 so the SelectedIndex
                        // assignment cannot throw ArgumentOutOfRangeException.
                        if (diHr >= comboBoxHourOfDay.Items.Count)
                        {
                            diHr = 0;
                        }
                        comboBoxHourOfDay.SelectedIndex = diHr;
                        SetHourlyState(true);
                    }


                    // decide to show day weekly or day of month option
                    if(comboBoxEvent.Text.Contains("Weekly"))
                    {
                        // This check does not depend on the Hourly test, so a day picker can show
                        // while the hour list stays hidden.
                        LoadDayOfWeek();
                        SetDailyState(true);
                    }
                    else if(comboBoxEvent.Text.Contains("Monthly"))
                    {
                        LoadDayOfMonth();
                        SetDailyState(true);
                    }
                    else
                    {
                        SetDailyState(false);
                    }
                }
            }
            
        }

        private void LoadDayOfWeek()
        {
            labelDay.Text = "Day Of Week";
            // Reloading the list drops any earlier day selection. Index 0 is Sunday.
            comboBoxDay.Items.Clear();
            comboBoxDay.Items.Add("Sunday");
            comboBoxDay.Items.Add("Monday");
            comboBoxDay.Items.Add("Tuesday");
            comboBoxDay.Items.Add("Wednesday");
            comboBoxDay.Items.Add("Thursday");
            comboBoxDay.Items.Add("Friday");
            comboBoxDay.Items.Add("Saturday");
        }

        private void LoadDayOfMonth()
        {
            labelDay.Text = "Day Of Month";
            comboBoxDay.Items.Clear();
            // The "Invalid" placeholder at index 0 makes each index equal its day number, so
            // "15th" is index 15. The list ends at the 28th.
            comboBoxDay.Items.Add("Invalid");
            comboBoxDay.Items.Add("1st");
            comboBoxDay.Items.Add("2nd");
            comboBoxDay.Items.Add("3rd");
            comboBoxDay.Items.Add("4th");
            comboBoxDay.Items.Add("5th");
            comboBoxDay.Items.Add("6th");
            comboBoxDay.Items.Add("7th");
            comboBoxDay.Items.Add("8th");
            comboBoxDay.Items.Add("9th");
            comboBoxDay.Items.Add("10th");
            comboBoxDay.Items.Add("11th");
            comboBoxDay.Items.Add("12th");
            comboBoxDay.Items.Add("13th");
            comboBoxDay.Items.Add("14th");
            comboBoxDay.Items.Add("15th");
            comboBoxDay.Items.Add("16th");
            comboBoxDay.Items.Add("17th");
            comboBoxDay.Items.Add("18th");
            comboBoxDay.Items.Add("19th");
            comboBoxDay.Items.Add("20th");
            comboBoxDay.Items.Add("21st");
            comboBoxDay.Items.Add("22nd");
            comboBoxDay.Items.Add("23rd");
            comboBoxDay.Items.Add("24th");
            comboBoxDay.Items.Add("25th");
            comboBoxDay.Items.Add("26th");
            comboBoxDay.Items.Add("27th");
            comboBoxDay.Items.Add("28th");
        }

        /// <summary>
        /// This and the following helpers only switch Visible. Hidden controls keep their values
        /// and selections.
        /// </summary>
        private void SetDiState(bool state)
        {
            radioButtonDI1.Visible = state;
            radioButtonDI2.Visible = state;
            radioButtonDI3.Visible = state;
            radioButtonDI4.Visible = state;
        }

        private void SetHourlyState(bool state)
        {
            labelHourOfDay.Visible = state;
            comboBoxHourOfDay.Visible = state;
        }

        private void SetDailyState(bool state)
        {
            labelDay.Visible = state;
            comboBoxDay.Visible = state;
        }

        private void SetRunCount(bool state)
        {
            labelRunCount.Visible = state;
            textBoxRunCount.Visible = state;
        }
    }
}
