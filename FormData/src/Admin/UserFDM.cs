/*
 * Form-facing access for users. Login lookup, searching and fetching go to UserDAO, while saving
 * and new-user creation go through UserBE. Two small nested types carry user data for forms.
 */
using System;
using System.Collections.Generic;
using Business;
using Common.DAO;
using Common.VO;
using System.Collections;
using Data.VO;
using Data.DAO;
using Data.VO.Trip;
using Data.DAO.Account;

namespace FormData.Admin
{
    public class UserFDM : AppFDMBase
    {

        public UserVO GetUserBy(string userName, string password)
        {
            // Name and password are passed as given, and the result is whatever UserDAO.GetBy
            // returns for that pair.
            return SessionHolder.Create<UserDAO>().GetBy(userName,password);
        }

        /// <summary>
        /// Pairs a user with the time of their last recorded action.
        /// </summary>
        public class UsersOnline : BaseVO
        {
            public DateTime LastActionDate { get; set; }
            public UserVO User { get; set; }
        }

        public IList<UserVO> GetBy(Trip.TripFDM.Search search)
        {
            return SessionHolder.Create<UserDAO>().GetBy(search.Code);
        }

        public UserVO GetById(int id)
        {
            return SessionHolder.Create<UserDAO>().Get(id);
        }

        public void Persist(UserVO user)
        {
            SessionHolder.Create<UserBE>().Persist(user);
        }

        public UserVO GetNew()
        {
            return SessionHolder.Create<UserBE>().GetNew();
        }

        /// <summary>
        /// Plain holder of a name and type name pair with no behavior.
        /// </summary>
        public class UserType
        {
            private string _name;

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }
            private string _typeName;

            public string TypeName
            {
                get { return _typeName; }
                set { _typeName = value; }
            }
        }
    }
}
