/*
 * A ComboBox with a caption kept beside it by XpCaption and an optional enum binding. Assigning
 * EnumDataSource builds one EnumItem per public static field of the enum and binds that list
 * through DataSource, with Text as DisplayMember and Value as ValueMember. Visibility changes are
 * passed on to the caption.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace XPControls
{
    public class XpComboBox : ComboBox
    {
        private readonly XpCaption _caption;
        private Type _enumDataSource;
        private bool _checkForItemExists;

        public XpComboBox()
        {
            _caption = new XpCaption(this);
        }

        [Category("!XPControls"), DefaultValue(null), Description("Caption shown beside the box")]
        public string Label
        {
            get { return _caption.Text; }
            set { _caption.Text = value; }
        }

        [Category("!XPControls"), DefaultValue(null), Description("Caption shown when the form is right-to-left")]
        public string LabelArabic
        {
            get { return _caption.TextArabic; }
            set { _caption.TextArabic = value; }
        }

        [Category("!XPControls"), DefaultValue(false)]
        public bool CheckForItemExists
        {
            get { return _checkForItemExists; }
            set { _checkForItemExists = value; }
        }

        // Fills the box with the values of an enum, in declaration order, showing each value's
        // [Description] (or its name). SelectedValue is the enum value itself.
        [Category("!XPControls"), DefaultValue(null), Browsable(false)]
        public Type EnumDataSource
        {
            get { return _enumDataSource; }
            set
            {
                _enumDataSource = value;
                // Null clears the list but leaves DisplayMember and ValueMember as they were.
                if (value == null)
                {
                    DataSource = null;
                    return;
                }
                if (!value.IsEnum)
                    throw new ArgumentException("EnumDataSource must be an enum type", "value");

                List<EnumItem> items = new List<EnumItem>();
                // Example: enum { A, [Description("Bee")] B } gives the items "A" and "Bee", whose
                // values are the enum values A and B.
                foreach (FieldInfo member in value.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    object[] attrs = member.GetCustomAttributes(typeof(DescriptionAttribute), false);
                    string text = attrs.Length > 0 ? ((DescriptionAttribute)attrs[0]).Description : member.Name;
                    items.Add(new EnumItem(member.GetValue(null), text));
                }

                // A binding context is supplied so the list can be bound before the box is placed
                // on a form.
                if (BindingContext == null)
                    BindingContext = new BindingContext();
                // The old list is dropped first, so both member names are set while nothing is
                // bound. The new list is then attached with them already in place.
                DataSource = null;
                DisplayMember = "Text";
                ValueMember = "Value";
                DataSource = items;
            }
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            // Keeps the caption label in step with the box's visibility.
            _caption.OwnerVisible = value;
        }

        public sealed class EnumItem
        {
            private readonly object _value;
            private readonly string _text;

            public EnumItem(object value, string text)
            {
                _value = value;
                _text = text;
            }

            public object Value { get { return _value; } }
            public string Text { get { return _text; } }

            /// <summary>
            /// Returning the text lets the item show its caption even where DisplayMember is not
            /// applied.
            /// </summary>
            public override string ToString() { return _text; }
        }
    }
}
