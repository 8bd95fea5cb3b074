/*
 * Prepares and saves users. GetNew returns an unsaved user whose Code comes from the DAO. Persist
 * runs its checks in a transaction and refuses to delete the main user. It checks Code for new and
 * edited users, and on any refusal it rolls back and throws BEException.
 */
using Common.DAO;
using Common.VO;
using Common.BE;
using Data.VO;
using Data.DAO;

namespace Business
{
    public class UserBE : AppBEBase
    {
        public void Persist(UserVO user)
        {
            UserDAO userDAO;
            userDAO = SessionHolder.Create<UserDAO>(base.Session);

            this.Session.Transaction.Begin();
            // A user whose IsMain equals 1 cannot be deleted through this method.
            if (user.State == VOState.Deleted && user.IsMain == 1)
            {
                this.Session.Transaction.Rollback();
                throw new BEException("you can't delete Admin");
            }
            if (user.State == VOState.New)
            {
                if (userDAO.CheckNumber(user.Code, true))
                {
                    this.Session.Transaction.Rollback();
                    throw new BEException("user Number is Exist ! Please input another Number");
                }
            }
            else if (user.State != VOState.Deleted && user.State != VOState.New)
            {
                if (userDAO.CheckNumber(user.Code, false))
                {
                    this.Session.Transaction.Rollback();
                    throw new BEException("user Number is Exist ! Please input another Number");
                }
            }
            // The session is cleared only after every check passes, just before the save and
            // commit.
            this.Session.Clear();
            userDAO.Persist(user);
            this.Session.Transaction.Commit();
        }

        public UserVO GetNew()
        {
            UserDAO userDAO;
            userDAO = SessionHolder.Create<UserDAO>(base.Session);

            UserVO user;
            user = new UserVO();
            user.Code = userDAO.GetLastNumber();

            return user;
        }
    }
}
