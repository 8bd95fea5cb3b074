/*
 * Entity holding four configuration codes as plain strings, derived from BaseVO rather than
 * AppBaseVO, with an identity Id. No string property sets a length, so column sizes follow
 * NHibernate's default mapping. Validation uses only the defaults of the String attribute.
 */
using System;
using Common.VO;

namespace Data.VO
{
    /// <summary>
    /// Lazy = true lets NHibernate return proxies, which is why each mapped property is virtual or
    /// overridden.
    /// </summary>
    [Serializable]
    [NHibernate.Mapping.Attributes.Class(Lazy = true)]
    public class SettingVO : BaseVO
    {
        private int _id;
        [NHibernate.Mapping.Attributes.Id(-1, Name = "Id", Column = "Id")]
        [NHibernate.Mapping.Attributes.Generator(1, Class = "identity")]
        [Validation.Int]
        public override int Id
        {
            get { return _id; }
            set
            {
                Set(ref _id, value);
            }
        }

        private string _employeeSectionCode;
        /// <summary>
        /// Stored exactly as given; nothing in this class checks the code's format or that it
        /// exists elsewhere.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property]
        [Validation.String]
        public virtual string EmployeeSectionCode
        {
            get { return _employeeSectionCode; }
            set
            {
                Set(ref _employeeSectionCode, value);
            }
        }

        private string _costParentCode;
        [NHibernate.Mapping.Attributes.Property]
        [Validation.String]
        public virtual string CostParentCode
        {
            get { return _costParentCode; }
            set
            {
                Set(ref _costParentCode, value);
            }
        }

        private string _matCategoryCode;
        [Validation.String]
        [NHibernate.Mapping.Attributes.Property]
        public virtual string MatCategoryCode
        {
            get { return _matCategoryCode; }
            set
            {
                Set(ref _matCategoryCode, value);
            }
        }

        private string _accountCode;
        [NHibernate.Mapping.Attributes.Property]
        [Validation.String]
        public virtual string AccountCode
        {
            get { return _accountCode; }
            set
            {
                Set(ref _accountCode, value);
            }
        }



    }
}
