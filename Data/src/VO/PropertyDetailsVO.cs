/*
 * Detail row of a PropertiesVO, optionally tied to a UserVO. It is the owning side of the
 * PropertiesVO.PropertyDetails inverse bag, so its Property reference is what writes the foreign
 * key.
 */
using System;
using Data.VO.Account;
using Common.VO;

namespace Data.VO
{
    [Serializable]
    [NHibernate.Mapping.Attributes.Class(Lazy = false)]
    public class PropertyDetailsVO : AppBaseVO
    {
        private int _id;
        [Validation.Int]
        [NHibernate.Mapping.Attributes.Id(-1, Name = "Id", Column = "Id")]
        [NHibernate.Mapping.Attributes.Generator(1, Class = "identity")]
        public override int Id
        {
            get { return _id; }
            set
            {
                Set(ref _id, value);
            }
        }

        private PropertiesVO _property;
        /// <summary>
        /// The default column name is Property, the same column the parent's bag uses as its key.
        /// </summary>
        [NHibernate.Mapping.Attributes.ManyToOne(
         2, ClassType = typeof(PropertiesVO),
         ForeignKey = "FK_PropertyDetailsVO_Property_PropertiesVO"
         )]
        public virtual PropertiesVO Property
        {
            get { return _property; }
            set
            {
                Set(ref _property, value);
            }
        }

        private UserVO _user;
        /// <summary>
        /// Backticks make NHibernate quote the column name, because User is a reserved word in SQL.
        /// NotNull = false lets a detail have no user.
        /// </summary>
        [NHibernate.Mapping.Attributes.ManyToOne(
         2, ClassType = typeof(UserVO), Column = "`User`", NotNull = false,
         ForeignKey = "FK_PropertyDetailsVO_User_UserVO"
         )]
        public virtual UserVO User
        {
            get { return _user; }
            set
            {
                Set(ref _user, value);
            }
        }


	}
}
