/*
 * Generic DAO limited to AppBaseVO types that adds only constructors passing an optional ISession
 * on to BaseDAO.
 */
using Common;
using NHibernate;
using NHibernate.Exceptions;
using Common.DAO;
using Data.VO;

namespace Data.DAO
{
    public class BaseStatDAO<T> : BaseDAO<T> where T : AppBaseVO
    {
        public BaseStatDAO() : base() { }

        public BaseStatDAO(ISession session)
            : base(session)
        {
        }
    }
}
