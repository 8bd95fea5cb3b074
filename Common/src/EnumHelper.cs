using System.ComponentModel;
using System.Reflection;

namespace Common
{
    public static class EnumHelper
    {
        /// <summary>The enum member's [Description] text, or its name when it has none.</summary>
        public static string GetDescription(System.Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute attr = field == null ? null : field.GetCustomAttribute<DescriptionAttribute>();
            return attr != null ? attr.Description : value.ToString();
        }
    }
}
