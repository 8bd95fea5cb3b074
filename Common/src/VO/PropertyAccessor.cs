using System;
using NHibernate.Properties;

namespace Common.VO
{
    /// <summary>
    /// The default access of the mappings: NHibernate reads through the property and writes the
    /// backing field (_camelCase), so loading an entity doesn't mark it Modified.
    /// </summary>
    public class PropertyAccessor : IPropertyAccessor
    {
        private readonly IPropertyAccessor _getters = new BasicPropertyAccessor();
        private readonly IPropertyAccessor _fields = new FieldAccessor(new CamelCaseUnderscoreStrategy());

        public IGetter GetGetter(Type theClass, string propertyName)
        {
            return _getters.GetGetter(theClass, propertyName);
        }

        public ISetter GetSetter(Type theClass, string propertyName)
        {
            try
            {
                return _fields.GetSetter(theClass, propertyName);
            }
            catch (NHibernate.PropertyNotFoundException)
            {
                return _getters.GetSetter(theClass, propertyName);
            }
        }

        public bool CanAccessThroughReflectionOptimizer
        {
            get { return false; }
        }
    }
}
