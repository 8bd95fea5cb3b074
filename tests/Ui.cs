using System;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives the program's forms the way a user does: a dialog that a handler opens modally is
    /// answered from a timer that runs inside the dialog's own message loop.
    /// </summary>
    public static class Ui
    {
        /// <summary>Runs answer on the next visible open form of type T, once.</summary>
        public static void When<T>(Action<T> answer) where T : Form
        {
            When(form => form is T, form => answer((T)form));
        }

        /// <summary>Runs answer on the next visible open form that matches, once (within 20 s).</summary>
        public static void When(Func<Form, bool> match, Action<Form> answer)
        {
            var timer = new Timer { Interval = 50 };
            var started = DateTime.Now;
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null && DateTime.Now - started < TimeSpan.FromSeconds(20)) return;
                timer.Dispose();
                if (form != null) answer(form);
            };
            timer.Start();
        }

        /// <summary>Closes the next message box and hands back its text.</summary>
        public static Func<string> CloseMessageBox()
        {
            string text = null;
            When(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                // Mono draws the message itself: it is kept in a field of the form.
                text = string.Join(" ", f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Where(field => field.FieldType == typeof(string)).Select(field => field.GetValue(f)));
                f.Close();
            });
            return () => text;
        }

        /// <summary>Clicks a strip item by name: the strips raise ItemClicked for PerformClick.</summary>
        public static void Click(Control owner, string itemName)
        {
            FindItem(owner, itemName).PerformClick();
        }

        public static ToolStripItem FindItem(Control owner, string itemName)
        {
            foreach (ToolStrip strip in All<ToolStrip>(owner))
                foreach (ToolStripItem item in strip.Items)
                    if (item.Name == itemName) return item;
            throw new ArgumentException("no item " + itemName);
        }

        public static T Find<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true).Single();
        }

        public static System.Collections.Generic.IEnumerable<T> All<T>(Control owner) where T : Control
        {
            foreach (Control child in owner.Controls)
            {
                if (child is T) yield return (T)child;
                foreach (T inner in All<T>(child)) yield return inner;
            }
        }

        /// <summary>Lets the form handle what is queued (Load, layout, timers).</summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }
    }
}
