using System;
using System.ComponentModel;

namespace Common.VO
{
    /// <summary>The int values of the Yes/No columns.</summary>
    public static class YesNo
    {
        public const int NO = 0;
        public const int YES = 1;
    }

    /// <summary>A user of the application (UserVO).</summary>
    public interface IUserBase
    {
    }

    /// <summary>An entity that keeps custom properties as XML.</summary>
    public interface ICustomPropertyEntity
    {
        string CustomPropertyXml { get; set; }
    }

    public static class CustomTypeDescriptorHelper
    {
        public static PropertyDescriptorCollection GetExtendedProperties(Type type)
        {
            return TypeDescriptor.GetProperties(type);
        }
    }
}
