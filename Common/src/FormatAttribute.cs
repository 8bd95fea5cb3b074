using System;

namespace Common
{
    /// <summary>The display format of a property in bound text boxes and grid columns.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FormatAttribute : Attribute
    {
        public FormatAttribute(string format)
        {
            Format = format;
        }

        public string Format { get; private set; }
    }
}
