using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace daltebex.UtilX.Support
{
    public static class ValidationCheck
    {

        // Clever method for determining whether the (e.g.) main form
        // is really valid or not.First checks the main form and then
        // starts checking down the tree of controls until it finds
        // a control that returns false to Control.ValidateChildren.
        // Note that it looks for the protect method OnValidating()
        // using reflection then invokes it.
        public static Control FindErrorValidationControl(Control parentControl)
        {
            return RecurceValidation(parentControl);
        }

        /// <summary>
        /// Depth-first and pre-order: a failing parent is returned before any of its children is
        /// checked. Returns null when the whole tree passes.
        /// </summary>
        private static Control RecurceValidation(Control c)
        {
            if (!ValidateControl(c)) return c;

            foreach (Control child in c.Controls)
            {
                Control returnControl = RecurceValidation(child);
                if (returnControl != null) return returnControl;
            }
            return null;
        }

        public static bool ValidateControl(Control c)
        {
            CancelEventArgs e = new CancelEventArgs();
            // OnValidating is protected, so it is reached by reflection. Calling it raises the
            // Validating event, and a handler setting Cancel marks the control as invalid.
            MethodInfo mi = c.GetType().GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance);
            mi.Invoke(c, new Object[] { e });
            return !e.Cancel;
        }
    }
}
