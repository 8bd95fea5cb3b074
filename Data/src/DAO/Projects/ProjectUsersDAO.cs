/*
 * Gives ProjectUsersVO the inherited BaseDAO data access and adds only two protected constructors.
 */
using Data.VO.Projects;
using Common.DAO;
using NHibernate;

namespace Data.DAO.Projects
{
    public class ProjectUsersDAO : BaseDAO<ProjectUsersVO>
    {
        protected ProjectUsersDAO(ISession session) : base(session) { }
        protected ProjectUsersDAO() : base() { }
    }
}
