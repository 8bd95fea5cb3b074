/*
 * Searches ProjectVO rows by free text, customer, date range or assigned user, loads one project
 * with its related collections, and proposes the next project Number. Text searches wrap the input
 * in % wildcards, so any substring matches. A null code becomes "%%", which matches every non-null
 * value. The list queries cap their results at 500 or 200 rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.DAO;
using Data.VO.Account;
using Data.VO.Trip;
using NHibernate.Criterion;
using Data.VO;
using NHibernate;
using NHibernate.Transform;

namespace Data.DAO.Trip
{
    public class ProjectDAO : BaseDAO<ProjectVO>
    {
        //##########################################################################//

        #region Constructors
        protected ProjectDAO(ISession session)
            : base(session)
        { }
        protected ProjectDAO()
        { }

        #endregion

        #region Get Methods

        [ManagedSession]
        public virtual IList<ProjectVO> getBy(string code, tblCustSuppVO customer, DateTime from, DateTime to)
        {

            // When customer is null, AllCustomers is 1, so the customer test is always true.
            // Otherwise AllCustomers is 0 and only projects with that customer Id pass. BETWEEN
            // includes both the from and the to dates.
            IQuery qry = CreateQuery(@"
	FROM ProjectVO as pro 
	LEFT JOIN FETCH pro.Customer
	WHERE 
	(
	pro.Code LIKE :code
	OR pro.Number LIKE :code
	OR pro.ANa LIKE :code
	OR pro.ENa LIKE :code
	OR pro.Customer.Code LIKE :code
	OR pro.Customer.ANa LIKE :code
	OR pro.Customer.ENa LIKE :code
	)
	AND ( pro.Customer.Id= :customer OR 1= :AllCustomers)
	AND (pro.RegistrationDate BETWEEN :from AND :to)
	order by pro.Number DESC
	")
                .SetParameter("code", "%" + code + "%")
                .SetParameter("customer", customer == null ? 0 : customer.Id)
                 .SetParameter("AllCustomers", customer == null ? 1 : 0)
                .SetParameter("from", from)
                .SetParameter("to", to)
                .SetMaxResults(500);
            IList<ProjectVO> projects = qry.List<ProjectVO>();
            return projects;

        }

        [ManagedSession]
        public virtual int GetLastNumber()
        {
            IQuery qry = CreateQuery(@" 
	SELECT max(pro.Number)
	FROM ProjectVO as pro
	WHERE pro.Number is not null
	")
           .SetMaxResults(1);
            try
            {
                // With no numbered projects, max returns null and the unboxing cast throws, so the
                // catch returns 1. Otherwise a max of 17, for example, gives 18. Any other failure
                // also yields 1.
                int number = (int)qry.UniqueResult();
                number++;
                return number;
            }
            catch 
            {
                return 1;
            }
        }

        [ManagedSession]
        public virtual IList<ProjectVO> GetBy(string code, UserVO user)
        {

            // Only projects linked to the user through a ProjectUsers row are returned. Customer,
            // trip properties, expenses, revenues, retention, prepayments, customer account and
            // users are all fetched in the same query.
            IQuery qry = CreateQuery(@" 
	FROM ProjectVO as pro
	LEFT JOIN FETCH pro.Customer
	LEFT JOIN FETCH pro.TripProperties
	LEFT JOIN FETCH pro.Expenses
	LEFT JOIN FETCH pro.Revenues
	LEFT JOIN FETCH pro.Retention
	LEFT JOIN FETCH pro.Prepayments
	LEFT JOIN FETCH pro.CustomerAccount
	LEFT Outer JOIN FETCH pro.ProjectUsers as pu
	LEFT JOIN FETCH pu.User
	LEFT JOIN FETCH pu.Project
	WHERE
	(
	pro.Number LIKE :code
	OR pro.Code LIKE :code
	OR pro.ANa LIKE :code
	OR pro.ENa LIKE :code
	OR pro.Address LIKE :code
	OR pro.Phone LIKE :code
	)
	AND (pu.User.Id= :user)
	
	")
         .SetMaxResults(200).SetParameter("user", user.Id)
         .SetParameter("code", "%" + code + "%", NHibernateUtil.String);

            IList<ProjectVO> projects = qry.List<ProjectVO>();
            return projects;

        }


        [ManagedSession]
        public virtual IList<ProjectVO >GetBy(string code)
        {

            // Searches the same text fields as the user-scoped overload, but applies no user
            // filter and fetches no associations.
            IQuery qry = CreateQuery(@" 
	FROM ProjectVO as pro
	WHERE
	pro.Number LIKE :code
	OR pro.Code LIKE :code
	OR pro.ANa LIKE :code
	OR pro.ENa LIKE :code
	OR pro.Address LIKE :code
	OR pro.Phone LIKE :code
	")
         .SetMaxResults(200)
         .SetParameter("code", "%" + code + "%", NHibernateUtil.String);

            IList<ProjectVO> projects = qry.List<ProjectVO>();
            return projects;

        }

        [ManagedSession]
        public virtual ProjectVO GetBy(int id)
        {
            IQuery qry = CreateQuery(@" 
	FROM ProjectVO as pro
	LEFT JOIN FETCH pro.Customer
	LEFT JOIN FETCH pro.TripProperties
	LEFT JOIN FETCH pro.Expenses
	LEFT JOIN FETCH pro.Revenues
	LEFT JOIN FETCH pro.Retention
	LEFT JOIN FETCH pro.Prepayments
	LEFT JOIN FETCH pro.CustomerAccount
	LEFT Outer JOIN FETCH pro.ProjectUsers as pu
	LEFT JOIN FETCH pu.User
	LEFT JOIN FETCH pu.Project

	WHERE pro.Id = :id
	")
                .SetParameter("id", id)
                .SetResultTransformer(new DistinctRootEntityResultTransformer());
            // Collection fetches repeat the project once per joined child row. The
            // DistinctRootEntityResultTransformer collapses these into one, so UniqueResult sees a
            // single project, or null when the id does not exist.
            ProjectVO project = qry.UniqueResult<ProjectVO>();
            return project;
        }

        #endregion

        //#########################################################################//

    }
}
