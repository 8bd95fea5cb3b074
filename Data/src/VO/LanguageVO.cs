/*
 * Declares an internal value object whose only member is an integer Id generated by the database
 * as an identity column.
 */
using System;
using Data.DAO;
using Validation;
using Common.VO;
using NHibernate.Mapping.Attributes;
using Common;
using NHibernate;

namespace Data.VO
{
    class LanguageVO : BaseVO
    {
        private int _id;
        [Id(-1, TypeType = typeof(int), Name = "Id", Column = "Id")]
        [Generator(Class = "identity")]
        [Int]
        public override int Id
        {
            set { Set(ref _id, value); }
            get { return _id; }
        }
    }
}
