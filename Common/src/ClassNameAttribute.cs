/*
 * Attribute holding a settable display name, which Reflector.GetClassDescription reads back
 * through type reflection.
 */
using System;

namespace Common
{
    public class ClassNameAttribute : Attribute
    {
        private string _name = "";

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public ClassNameAttribute(string name)
        {
            _name = name;
        }
    }
}
