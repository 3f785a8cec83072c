/*
 * Gathers change events from registered Windows Forms controls and from nested observers of this
 * type, and re-raises them as one DataChanged event whose sender is always this observer.
 * Registration subscribes the handlers that fit each control type, and removal unsubscribes the
 * same ones. Text, selection, check and value changes count only while their control has focus, so
 * values set by code elsewhere stay silent. Button clicks, date picker close-ups and nested
 * observers raise DataChanged without that check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRANEREL.Infrastructure
{
    public class UserInputObserver
    {
        /// <summary>
        /// Registered controls, kept so each is subscribed at most once and only registered ones
        /// are unsubscribed.
        /// </summary>
        private readonly List<Control> controlList = new List<Control>();
        private readonly List<UserInputObserver> userInputObserverList = new List<UserInputObserver>();

        /// <summary>
        /// Chooses handlers by runtime type. MaskedTextBox needs its own branch because it does not
        /// derive from TextBox, and CheckBox and RadioButton derive from ButtonBase rather than
        /// Button, so they never reach the Button branch. A control of any other type stays in
        /// controlList but gets no handler.
        /// </summary>
        private void AttachEvents(Control control)
        {
            if (control is TextBox)
            {
                TextBox textBox = (TextBox)control;
                textBox.TextChanged += new EventHandler(control_Changed);
            }
            else if (control is MaskedTextBox)
            {
                MaskedTextBox maskedTextBox = (MaskedTextBox)control;
                maskedTextBox.TextChanged += new EventHandler(control_Changed);
            }
            else if (control is ComboBox)
            {
                ComboBox comboBox = (ComboBox)control;
                comboBox.SelectedIndexChanged += new EventHandler(control_Changed);
                // Both events are watched so that picking an item and typing into the edit part
                // each count. One pick can fire both events and raise DataChanged twice.
                comboBox.TextChanged += new EventHandler(control_Changed);
            }
            else if (control is CheckBox)
            {
                CheckBox checkBox = (CheckBox)control;
                checkBox.CheckedChanged += new EventHandler(control_Changed);
            }
            else if (control is RadioButton)
            {
                RadioButton radioButton = (RadioButton)control;
                radioButton.CheckedChanged += new EventHandler(control_Changed);
            }
            else if (control is DateTimePicker)
            {
                DateTimePicker dateTimePicker = (DateTimePicker)control;
                dateTimePicker.ValueChanged += new EventHandler(control_Changed);
                dateTimePicker.CloseUp += new EventHandler(dateTimePicker_CloseUp);
            }
            else if (control is NumericUpDown)
            {
                NumericUpDown nud = (NumericUpDown)control;
                nud.ValueChanged += new EventHandler(control_Changed);
                // Key events report typing in the edit box, which does not change Value until the
                // text is committed.
                nud.KeyDown += new KeyEventHandler(nud_KeyDown);
                nud.KeyUp += new KeyEventHandler(nud_KeyUp);
            }
            else if (control is ListBox)
            {
                ListBox listBox = (ListBox)control;
                listBox.SelectedIndexChanged += new EventHandler(control_Changed);
            }
            else if (control is Button)
            {
                Button button = (Button)control;
                button.Click += new EventHandler(control_Click);
            }

        }

        /// <summary>
        /// Removal with new delegate instances works because delegates are equal when they name the
        /// same method on the same target. These branches must mirror AttachEvents, or handlers
        /// stay on removed controls.
        /// </summary>
        private void DetachEvents(Control control)
        {
            if (control is TextBox)
            {
                TextBox textBox = (TextBox)control;
                textBox.TextChanged -= new EventHandler(control_Changed);
            }
            else if (control is MaskedTextBox)
            {
                MaskedTextBox maskedTextBox = (MaskedTextBox)control;
                maskedTextBox.TextChanged -= new EventHandler(control_Changed);
            }
            else if (control is ComboBox)
            {
                ComboBox comboBox = (ComboBox)control;
                comboBox.SelectedIndexChanged -= new EventHandler(control_Changed);
                comboBox.TextChanged -= new EventHandler(control_Changed);
            }
            else if (control is CheckBox)
            {
                CheckBox checkBox = (CheckBox)control;
                checkBox.CheckedChanged -= new EventHandler(control_Changed);
            }
            else if (control is RadioButton)
            {
                RadioButton radioButton = (RadioButton)control;
                radioButton.CheckedChanged -= new EventHandler(control_Changed);
            }
            else if (control is DateTimePicker)
            {
                DateTimePicker dateTimePicker = (DateTimePicker)control;
                dateTimePicker.ValueChanged -= new EventHandler(control_Changed);
                dateTimePicker.CloseUp -= new EventHandler(dateTimePicker_CloseUp);
            }
            else if (control is NumericUpDown)
            {
                NumericUpDown nud = (NumericUpDown)control;
                nud.ValueChanged -= new EventHandler(control_Changed);
                nud.KeyDown -= new KeyEventHandler(nud_KeyDown);
                nud.KeyUp -= new KeyEventHandler(nud_KeyUp);
            }
            else if (control is ListBox)
            {
                ListBox listBox = (ListBox)control;
                listBox.SelectedIndexChanged -= new EventHandler(control_Changed);
            }
            else if (control is Button)
            {
                Button button = (Button)control;
                button.Click -= new EventHandler(control_Click);
            }
        }

        private void AttachEvents(UserInputObserver userInputObserver)
        {
            userInputObserver.DataChanged += new EventHandler(userInputObserver_DataChanged);
        }

        private void DetachEvents(UserInputObserver userInputObserver)
        {
            userInputObserver.DataChanged -= new EventHandler(userInputObserver_DataChanged);
        }

        public void AddControls(params Control[] controls)
        {
            for (int i = 0; i < controls.Length; i++)
            {
                this.AddControl(controls[i]);
            }
        }

        /// <summary>
        /// Without the Contains check, adding a control twice would make each of its changes raise
        /// DataChanged twice.
        /// </summary>
        public void AddControl(Control control)
        {
            if (!this.controlList.Contains(control))
            {
                this.controlList.Add(control);
                this.AttachEvents(control);
            }
        }

        public void RemoveControls(params Control[] controls)
        {
            for (int i = 0; i < controls.Length; i++)
            {
                this.RemoveControl(controls[i]);
            }
        }

        public void RemoveControl(Control control)
        {
            if (this.controlList.Contains(control))
            {
                this.controlList.Remove(control);
                this.DetachEvents(control);
            }
        }

        public void AddUserInputObservers(params UserInputObserver[] userInputObservers)
        {
            for (int i = 0; i < userInputObservers.Length; i++)
            {
                this.AddUserInputObserver(userInputObservers[i]);
            }
        }

        /// <summary>
        /// Forwarding chains upward through nested observers. Observers must not contain each other
        /// in a loop, or each would re-raise the other's event without end.
        /// </summary>
        public void AddUserInputObserver(UserInputObserver userInputObserver)
        {
            if (!this.userInputObserverList.Contains(userInputObserver))
            {
                this.userInputObserverList.Add(userInputObserver);
                this.AttachEvents(userInputObserver);
            }
        }

        public void RemoveUserInputObservers(params UserInputObserver[] userInputObservers)
        {
            for (int i = 0; i < userInputObservers.Length; i++)
            {
                this.RemoveUserInputObserver(userInputObservers[i]);
            }
        }

        public void RemoveUserInputObserver(UserInputObserver userInputObserver)
        {
            if (this.userInputObserverList.Contains(userInputObserver))
            {
                this.userInputObserverList.Remove(userInputObserver);
                this.DetachEvents(userInputObserver);
            }
        }

        public event EventHandler DataChanged;

        /// <summary>
        /// Raises DataChanged directly, for changes that do not pass through a watched control.
        /// </summary>
        public void InvokeDataChanged()
        {
            if (DataChanged != null)
                DataChanged(this, EventArgs.Empty);
        }

        private void control_Changed(object sender, EventArgs e)
        {
            if (((Control)sender).Focused)
            {
                if (DataChanged != null)
                    DataChanged(this, EventArgs.Empty);
            }
        }

        private void control_Click(object sender, EventArgs e)
        {
            if (DataChanged != null)
                DataChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Re-raises with this observer as sender, so subscribers cannot tell which control started
        /// the change.
        /// </summary>
        private void userInputObserver_DataChanged(object sender, EventArgs e)
        {
            if (DataChanged != null)
                DataChanged(this, EventArgs.Empty);
        }

        private void dateTimePicker_CloseUp(object sender, EventArgs e)
        {
            if (DataChanged != null)
                DataChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// (char)e.KeyValue turns the key code into a character: the 5 key above the letters has
        /// code 53, which is '5' and passes the digit test. KeyData includes modifiers, so
        /// Shift+Backspace does not match Keys.Back. KeyUp repeats the test, so one accepted
        /// keystroke raises DataChanged twice.
        /// </summary>
        private void nud_KeyDown(object sender, KeyEventArgs e)
        {
            if (((NumericUpDown)sender).Focused)
            {
                if (Char.IsDigit((char)e.KeyValue) || e.KeyData == Keys.Back)
                {
                    if (DataChanged != null)
                        DataChanged(this, EventArgs.Empty);
                }
            }
        }

        private void nud_KeyUp(object sender, KeyEventArgs e)
        {
            if (((NumericUpDown)sender).Focused)
            {
                if (Char.IsDigit((char)e.KeyValue) || e.KeyData == Keys.Back)
                {
                    if (DataChanged != null)
                        DataChanged(this, EventArgs.Empty);
                }
            }
        }
    }
}
