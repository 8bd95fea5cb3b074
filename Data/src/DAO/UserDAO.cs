/*
 * Reads UserVO rows for login, text search and code handling. GetBy checks a name and password,
 * CheckNumber tells whether a Code is already taken, and GetLastNumber proposes the next Code from
 * the user with the highest Id.
 */
using System;
using System.Collections.Generic;
using Common.DAO;
using Data.VO.Account;
using Data.VO.Trip;
using NHibernate.Criterion;
using Data.VO;
using NHibernate;

namespace Data.DAO
{
    public class UserDAO : BaseDAO<UserVO>
    {
        //##########################################################################//

        #region Constructors
        protected UserDAO(ISession session)
            : base(session)
        { }
        protected UserDAO()
        { }

        #endregion

        #region Get Methods

        [ManagedSession]
        public virtual UserVO GetBy(string userName, string password)
        {
            // The name may match either ANa or ENa, and the password must equal the stored value
            // exactly. UniqueResult returns null when nothing matches and throws if several users
            // match.
            IQuery qry = CreateQuery(@"
	FROM UserVO AS u
	WHERE (u.ANa = :userName OR u.ENa = :userName)
	AND u.Password = :password
	")
                .SetParameter("userName", userName)
                .SetParameter("password", password);
            return qry.UniqueResult<UserVO>();
        }

        [ManagedSession]
        public virtual IList<UserVO> GetBy(string code)
        {
            IQuery qry = CreateQuery(true, @"
	FROM UserVO as u
	WHERE 
	u.ANa LIKE :code
	OR u.ENa LIKE :code
	OR u.Code LIKE :code
	")
                .SetParameter("code", "%" + code + "%");

            IList<UserVO> list = qry.List<UserVO>();
            return list;

        }

        [ManagedSession]
        public virtual bool CheckNumber(string number, bool isAdd)
        {
            IQuery qry = CreateQuery(@"
	FROM UserVO as u
	WHERE
	u.Code = :number
	")
                .SetParameter("number", number);
            IList<UserVO> list = qry.List<UserVO>();
            // When adding, any existing user with this Code is a clash. When editing, the edited
            // user's own row is one match, so only a count above one means another user holds the
            // code; two rows with code 7 give true.
            if (isAdd)
            {
                if (list.Count >= 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (list.Count > 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        
        [ManagedSession]
        public virtual string GetLastNumber()
        {
            IQuery qry = CreateQuery(@"
	FROM UserVO as b
	Order BY b.Id DESC
	")      
                .SetMaxResults(1);
            // The user with the highest Id is taken as the latest; with no users at all, the first
            // code is "1".
            UserVO user = qry.UniqueResult<UserVO>();
            if (user == null) return "1";
            try
            {
                // A numeric Code such as "12" gives "13", and a null Code converts to 0 and gives
                // "1". A non-numeric Code throws, and the catch appends the Id instead, so code
                // "A" with Id 5 gives "A5".
                int number = Convert.ToInt32(user.Code);
                number++;
                return number.ToString();
            }
            catch (Exception)
            {
                return user.Code + user.Id;
            }
        }
     
        #endregion

        //#########################################################################//

    }
}
