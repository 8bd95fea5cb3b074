/*
 * Data-access object for PropertyDetailsVO records, built only through the base class
 * constructors.
 */
using Common.DAO;
using Data.VO;
using NHibernate;

namespace Data.DAO
{
    public class PropertyDetailsDAO : BaseDAO<PropertyDetailsVO>
    {
        protected PropertyDetailsDAO(ISession session) : base(session) { }
        protected PropertyDetailsDAO() : base() { }
    }
}
