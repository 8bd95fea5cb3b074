/*
 * Declares marker and metadata attributes for VO classes and properties. Some carry a value:
 * control names, a display name, another property's name, an error message with a code property
 * name, or grid visibility. The others only mark a property. A separate namespace holds the
 * attribute that keeps a class out of statistics.
 */
using System;

namespace Common.VO.Attributes
{
    // Descriptive marks that the VOs carry; nothing reads them.

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
    public class ControlsLockedAttribute : Attribute
    {
        /// <summary>
        /// The array reference is kept as passed, not copied.
        /// </summary>
        public ControlsLockedAttribute(string[] controls) { Controls = controls; }
        public string[] Controls { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class TemporaryAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class NotEmptyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class StringFarsiRequiredAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
    public class PersianNameAttribute : Attribute
    {
        public PersianNameAttribute(string name) { Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
    public class HasPersianNameAttribute : Attribute
    {
        /// <summary>
        /// PropertyName names another property as plain text; nothing here checks that it exists.
        /// </summary>
        public HasPersianNameAttribute(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class RequiredManyToOneAttribute : Attribute
    {
        /// <summary>
        /// Both are settable named properties, so a use may set either, both or neither, leaving
        /// the rest null.
        /// </summary>
        public string ErrorMessage { get; set; }
        public string CodePropertyName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class GridPropertyExAttribute : Attribute
    {
        public bool Visible { get; set; }
    }
}

namespace Common.Enterprise.Statistics
{
    /// <summary>Keeps a class out of the statistics that UpdateStatistics records.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SkipStatisticsAttribute : Attribute { }
}
