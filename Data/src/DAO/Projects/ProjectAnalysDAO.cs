/*
 * Queries ProjectAnalysVO records by a code fragment matched against Code, ANa or ENa. An overload
 * also restricts results to one project, which it eagerly fetches. Both searches stop at 5000
 * rows. Other methods load one record with its project by Id and propose the next code from the
 * record with the highest Id.
 */
namespace Data.DAO.Projects
{
	using System;
	using Common.DAO;
	using Data.VO.Projects;
	using System.Collections;
	using System.Collections.Generic;
	using NHibernate;
    using Data.VO.Trip;
	
	
	public class ProjectAnalysDAO : BaseDAO<ProjectAnalysVO>
	{
		protected ProjectAnalysDAO(ISession session) : base(session)
		{
		}
		
		protected ProjectAnalysDAO()
		{
		}
		
		[ManagedSession()]
		public virtual IList<ProjectAnalysVO> GetBy(string code) 
		{
			// The pattern is "%" + code + "%", and at most 5000 rows are returned.
			IQuery query = this.CreateQuery(@"
	FROM ProjectAnalysVO as pro 
	WHERE 
	(
	pro.Code LIKE :code
	OR pro.ANa LIKE :code
	OR pro.ENa LIKE :code
	)
	").SetParameter("code", "%" + code + "%").
            SetMaxResults(5000);

			IList<ProjectAnalysVO> list = query.List<ProjectAnalysVO>();

			return list;
		}
		
		[ManagedSession()]
		public virtual string GetLastCode() 
		{
			string code = "";
			int last = 0;
			// Only the newest record by Id is read, so the next code follows that row's Code, not
			// the largest Code.
			IQuery query = this.CreateQuery(@" 
	SELECT p.Code
	FROM ProjectAnalysVO as p
	ORDER BY p.Id DESC
	").SetMaxResults(1);
			try
			{
				// With no rows, the code is null, Convert.ToInt32 turns it into 0, and "1" is
				// returned. A numeric code such as "107" gives "108".
				code = (string)query.UniqueResult();
				last = Convert.ToInt32(code);
				last ++;
				return last.ToString();
			} catch
			{
				// A non-numeric or out-of-range code lands here. The result is the first four
				// bytes of a new Guid read as an int, which may be negative and differs on every
				// call.
				byte[] bytes = Guid.NewGuid().ToByteArray();
				last = BitConverter.ToInt32(bytes, 0);
				return last.ToString();
			}
		}
		
		[ManagedSession()]
		public virtual IList<ProjectAnalysVO> GetBy(string code, ProjectVO project) 
		{
			// A null project short-circuits to an empty list without touching the database.
			if (project == null)
			{
				return new List<ProjectAnalysVO>();
			}
			IQuery query = this.CreateQuery(@"
	FROM ProjectAnalysVO as pro 
	LEFT JOIN FETCH pro.Project
	WHERE 
	(
	pro.Code LIKE :code
	OR pro.ANa LIKE :code
	OR pro.ENa LIKE :code
	)
	AND (pro.Project.Id = :project)
	").SetParameter("code", "%" + code + "%").
                SetParameter("project", project.Id).
                SetMaxResults(5000);

			IList<ProjectAnalysVO> list = query.List<ProjectAnalysVO>();

			return list;
		}
		
		[ManagedSession()]
		public virtual ProjectAnalysVO GetByProjectAnalysId(int id) 
		{
			IQuery query = this.CreateQuery(@"
	FROM ProjectAnalysVO as pro 
	LEFT JOIN FETCH pro.Project
	WHERE 
	pro.Id = :id
	").SetParameter("id", id);

			// Returns null when no record has this Id.
			ProjectAnalysVO returnVal = query.UniqueResult<ProjectAnalysVO>();
			return returnVal;
		}
	}
}
