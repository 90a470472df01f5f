using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuasaVio
{
    /// <summary>
    /// Watches the text boxes, combo boxes and check boxes of a form and tells, on each change,
    /// whether the control now differs from its baseline. Read-only text boxes are not watched:
    /// only the program writes them.
    /// </summary>
    public class FormChangedComponent : Component
    {
        private ContainerControl containerControl;
        private readonly Dictionary<Control, object> baseline = new Dictionary<Control, object>();
        private readonly List<Control> controlsThatHaveChanged = new List<Control>();

        public event EventHandler<FormChangedEventArgs> MonitoredControlChanged;

        public FormChangedComponent()
        {
        }

        public FormChangedComponent(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// The form whose controls are watched, from its Load on, when all of them exist.
        /// </summary>
        public ContainerControl ContainerControl
        {
            get { return containerControl; }
            set
            {
                containerControl = value;
                Form form = value as Form;
                if (form != null)
                {
                    form.Load += (sender, e) => Watch(form);
                }
            }
        }

        /// <summary>
        /// The watched controls whose value differs from their baseline.
        /// </summary>
        public List<Control> ControlsThatHaveChanged
        {
            get { return controlsThatHaveChanged; }
        }

        private void Watch(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TextBox && !((TextBox)control).ReadOnly)
                {
                    control.TextChanged += Control_Changed;
                }
                else if (control is ComboBox)
                {
                    control.TextChanged += Control_Changed;
                    ((ComboBox)control).SelectedIndexChanged += Control_Changed;
                }
                else if (control is CheckBox)
                {
                    ((CheckBox)control).CheckedChanged += Control_Changed;
                }
                else
                {
                    // A numeric box is watched by the form itself, not through its inner edit box.
                    if (!(control is UpDownBase))
                    {
                        Watch(control);
                    }
                    continue;
                }
                baseline[control] = ValueOf(control);
            }
        }

        private static object ValueOf(Control control)
        {
            CheckBox checkBox = control as CheckBox;
            return checkBox != null ? (object)checkBox.Checked : control.Text;
        }

        private void Control_Changed(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            bool changed = !Equals(ValueOf(control), baseline[control]);
            if (changed && !controlsThatHaveChanged.Contains(control))
            {
                controlsThatHaveChanged.Add(control);
            }
            else if (!changed)
            {
                controlsThatHaveChanged.Remove(control);
            }
            MonitoredControlChanged?.Invoke(this, new FormChangedEventArgs(control, changed));
        }

        /// <summary>
        /// Takes every current value as the baseline; the changed controls are told they are
        /// unchanged.
        /// </summary>
        public void ResetDirtyFlags()
        {
            foreach (Control control in new List<Control>(baseline.Keys))
            {
                Reset(control);
            }
        }

        /// <summary>
        /// Takes the current value of the named control as its baseline.
        /// </summary>
        public void ResetDirtyFlags(string controlName)
        {
            foreach (Control control in new List<Control>(baseline.Keys))
            {
                if (control.Name == controlName)
                {
                    Reset(control);
                }
            }
        }

        private void Reset(Control control)
        {
            baseline[control] = ValueOf(control);
            if (controlsThatHaveChanged.Remove(control))
            {
                MonitoredControlChanged?.Invoke(this, new FormChangedEventArgs(control, false));
            }
        }
    }
}
