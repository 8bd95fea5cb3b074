/*
 * Data-access class for RegionPropertyVO that adds no queries beyond the inherited BaseDAO ones.
 */
namespace Data.DAO.Employee
{
	using Common.DAO;
	using Data.VO.Employee;
	using NHibernate;
	
	
	public class RegionPropertyDAO : BaseDAO<RegionPropertyVO>
	{
		protected RegionPropertyDAO(ISession session) : base(session)
		{
		}
		
		protected RegionPropertyDAO()
		{
		}
	}
}
