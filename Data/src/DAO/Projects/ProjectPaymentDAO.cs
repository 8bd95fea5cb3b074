/*
 * Searches one project's payments by matching a text against four fields of each payment's Entry.
 * The same query eagerly loads the Entry and Project through left fetch joins.
 */
using System;
using System.Collections.Generic;
using Data.VO.Projects;
using Data.VO.Employee;
using NHibernate;
using Data.VO.Trip;

namespace Data.DAO.Projects
{
    public class ProjectPaymentDAO : Common.DAO.BaseDAO<ProjectPaymentVO>
    {
        protected ProjectPaymentDAO(ISession session)
            : base(session)
        {
        }
        protected ProjectPaymentDAO()
        {
        }

        [Common.DAO.ManagedSessionAttribute]
        public virtual IList<ProjectPaymentVO> GetBy(string code, ProjectVO project)
        {
            // project.Id is read before the query runs, so a null project throws. Results come
            // newest first by Id, capped at 500, and the % wrapping turns each LIKE into a
            // substring match.
            var query = CreateQuery(@"
	FROM ProjectPaymentVO as pro 
	LEFT JOIN FETCH pro.Entry
	LEFT JOIN FETCH pro.Project
	WHERE 
	(
	pro.Entry.Enum LIKE :code
	OR pro.Entry.Edoc LIKE :code
	OR pro.Entry.Code LIKE :code
	OR pro.Entry.Book LIKE :code
	)
	AND ( pro.Project.Id= :project)
	order by pro.Id DESC
	")
                .SetParameter("code", "%" + code + "%")
                .SetParameter("project", project.Id)
                .SetMaxResults(500);

            IList<ProjectPaymentVO> payments = query.List<ProjectPaymentVO>();

            return payments;
        }

    }
}
