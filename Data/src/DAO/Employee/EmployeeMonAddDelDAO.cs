/*
 * Fetches one employee entry by employee id, restricted to rows whose Kind and Ord both equal 1,
 * through the query helper inherited from BaseDAO.
 */
using Common.DAO;
using NHibernate;
using Data.VO.Employee;
using Common;

namespace Data.DAO.Employee
{
	public class EmployeeMonAddDelDAO
		: BaseDAO<EmployeeMonAddDelVO>
	{
		protected EmployeeMonAddDelDAO(NHibernate.ISession session) : base(session) { }

		protected EmployeeMonAddDelDAO() { }

		[ManagedSession]
		public virtual EmployeeMonAddDelVO GetById(int EmpId)
		{
		   IQuery query=CreateQuery(@"
	FROM EmployeeMonAddDelVO AS m
	WHERE
	m.Employee.Id = :EmpId
	AND m.Kind = :kind
	AND m.Ord = :ord
	")
			.SetParameter("EmpId", EmpId)			
			.SetParameter("kind", 1)
			.SetParameter("ord", 1)
			.SetMaxResults(1);

		   // Returns null when no row matches, and SetMaxResults(1) keeps this to at most one row.
		   EmployeeMonAddDelVO monAddDel=query.UniqueResult<EmployeeMonAddDelVO>();
		   return monAddDel;
		}
	}
}
