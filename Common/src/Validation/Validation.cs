/*
 * Checks typed text against a rule attribute placed on a VO property. Validator finds the
 * property's ValidationAttribute by reflection, turns the value into a string and calls Check.
 * Check settles blank text by AllowEmpty and passes trimmed text to the subclass's CheckValue. The
 * returned message, null meaning valid, becomes a ValidationResult. Number and date rules parse
 * with the current culture, so the same text can pass under one culture and fail under another.
 */
using System;
using System.Globalization;
using System.Reflection;

namespace Validation
{
    /// <summary>The rule of a VO property that the validating controls check the typed text against.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class ValidationAttribute : Attribute
    {
        /// <summary>
        /// Blank text is accepted unless a use sets AllowEmpty to false.
        /// </summary>
        public bool AllowEmpty { get; set; } = true;
        public bool ShowInGrid { get; set; }
        public string PersianTitle { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public string[] ControlsLocked { get; set; }

        /// <summary>The error of the text, or null when it is valid.</summary>
        public string Check(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return AllowEmpty ? null : "A value is required";
            return CheckValue(text.Trim());
        }

        protected abstract string CheckValue(string text);
    }

    public class IntAttribute : ValidationAttribute
    {
        /// <summary>
        /// With the default int.MinValue no parsed value can fall below it, so only the format is
        /// checked.
        /// </summary>
        public int MinValue { get; set; } = int.MinValue;

        protected override string CheckValue(string text)
        {
            int value;
            if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out value))
                return "The value must be a whole number";
            return value < MinValue ? "The value must be at least " + MinValue : null;
        }
    }

    public class StringAttribute : ValidationAttribute
    {
        public int MaxLength { get; set; }

        protected override string CheckValue(string text)
        {
            // MaxLength 0, the default, means no limit; the length is that of the trimmed text, so
            // "  abc " passes with MaxLength 3.
            return MaxLength > 0 && text.Length > MaxLength ? "The text must be at most " + MaxLength + " characters" : null;
        }
    }

    public class DecimalAttribute : ValidationAttribute
    {
        protected override string CheckValue(string text)
        {
            decimal value;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? null : "The value must be a number";
        }
    }

    public class DateAttribute : ValidationAttribute
    {
        protected override string CheckValue(string text)
        {
            DateTime value;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value) ? null : "The value must be a date";
        }
    }

    public class ValidationResult
    {
        public ValidationResult(string message)
        {
            // Null becomes empty so Valid can test the length alone.
            Message = message ?? "";
        }

        public bool Valid
        {
            get { return Message.Length == 0; }
        }

        public string Message { get; private set; }
    }

    public static class Validator
    {
        /// <summary>Checks a value against the validation attribute of the property, if it has one.</summary>
        public static ValidationResult Validate(Type declaringType, string propertyName, object value)
        {
            PropertyInfo property = declaringType.GetProperty(propertyName);
            // A missing property or a property without a rule gives a valid result.
            ValidationAttribute rule = property == null ? null : property.GetCustomAttribute<ValidationAttribute>(true);
            // Convert.ToString turns a null value into an empty string, which Check treats as
            // blank.
            return new ValidationResult(rule == null ? null : rule.Check(Convert.ToString(value)));
        }
    }
}
