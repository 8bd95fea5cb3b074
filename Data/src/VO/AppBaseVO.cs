/*
 * Base class for the application's entities: it adds a custom-property XML column stored as a
 * large string, and a reflection helper that reads a class's ClassName label.
 */
using System;

using Common.VO;
using NHibernate.Mapping.Attributes;
using Validation;
using Common;
using System.Reflection;

namespace Data.VO
{
    public class AppBaseVO:BaseVO, ICustomPropertyEntity
    {
        public static string GetClassName(BaseVO entity)
        {
            // Inherited attributes are included, so a subclass without its own ClassName reports
            // its base's; null means no class in the chain has one.
            ClassNameAttribute[] attributes = entity.GetType().GetCustomAttributes(typeof(ClassNameAttribute), true) as ClassNameAttribute[];
            if (attributes.Length > 0)
            {
                return attributes[0].Name;
            }
            return null;
        }
        private string _customPropertyXml;
        [Property(Type = "StringClob", Length = 10000)]
        public virtual string CustomPropertyXml
        {
            get { return _customPropertyXml; }
            set { _customPropertyXml = value; }
        }
    }
}
