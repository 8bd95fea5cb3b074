/*
 * An abstract form that hosts the validating controls, each of which reports or clears its message
 * through SetError. The exception is thrown when a control is placed on any other form.
 */
using System;
using XPControls;
using System.Windows.Forms;

namespace XPValidatingControls
{
    public abstract class XPValidationForm : XPStyleForm
    {
        /// <summary>
        /// The controls pass an empty string to clear the error for a control.
        /// </summary>
        public abstract void SetError(Control ctrl, string error);
    }
    public class XPValidatingControlsException : Exception
    {
        public XPValidatingControlsException() { }
        public XPValidatingControlsException(string message) : base(message) { }
    }
}
