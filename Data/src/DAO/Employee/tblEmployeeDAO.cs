/*
 * Runs HQL queries against employee records through the inherited CreateQuery, and every query
 * method is marked ManagedSession and virtual. Besides listing and searching, CheckNumber and
 * GetLastNumber help choose and check an employee's Num before a save.
 */
using System;
using System.Collections.Generic;
using Common.DAO;
using Data.VO.Employee;
using NHibernate;

namespace Data.DAO.Employee
{
    public class tblEmployeeDAO : BaseDAO<tblEmployeeVO>
    {
        protected tblEmployeeDAO(ISession session) : base(session)
        {
        }

        protected tblEmployeeDAO()
        {
        }

        [ManagedSession]
        public virtual IList<tblEmployeeVO> GetAllEmployees()
        {
            IQuery query = CreateQuery
                (@"
	FROM tblEmployeeVO AS emp
	
	");

            IList<tblEmployeeVO> list = query.List<tblEmployeeVO>();

            return list;
        }

        
        [ManagedSession]
        public virtual IList<tblEmployeeVO> GetAllEmployees(string part, string code)
        {
            IQuery query = CreateQuery
                (@"
	FROM tblEmployeeVO AS emp
	LEFT JOIN FETCH emp.Part
	LEFT JOIN FETCH emp.Account
	WHERE emp.Part.Num = :part
	AND
	(
	emp.ANa LIKE :code
	OR emp.ENa LIKE :code
	OR emp.Num LIKE :code
	)
	")
                .SetParameter("part", part)
                .SetParameter("code", "%" + code + "%");

            IList<tblEmployeeVO> list = query.List<tblEmployeeVO>();

            return list;
        }
        
        [ManagedSession]
        public virtual IList<tblEmployeeVO> GetBy(string code, int parentID)
        {
            IQuery query = CreateQuery
                (@"
	FROM tblEmployeeVO AS emp
	LEFT JOIN FETCH emp.Part
	LEFT JOIN FETCH emp.Account
	WHERE emp.Part.Id = :part
	AND
	(
	emp.ANa LIKE :code
	OR emp.ENa LIKE :code
	OR emp.Num LIKE :code
	)
	")
                .SetParameter("part", parentID)
                .SetParameter("code", "%" + code + "%");

            IList<tblEmployeeVO> list = query.List<tblEmployeeVO>();

            return list;
        }

        [ManagedSession]
        public virtual bool CheckNumber(string number, bool isAdd)
        {
            IQuery query = CreateQuery
                (@"
	FROM tblEmployeeVO AS m
	WHERE
	m.Num = :number
	")
                .SetParameter("number", number);

            IList<tblEmployeeVO> list = query.List<tblEmployeeVO>();

            if (isAdd)
            {
                if (list.Count >= 1)
                {
                    return true;
                }
                return false;
            }

            if (list.Count > 1)
            {
                return true;
            }

            return false;
        }

        [ManagedSession]
        public virtual string GetLastNumber()
        {
            IQuery query = CreateQuery
                (@"
	FROM tblEmployeeVO as b
	Order BY b.Id DESC
	")
                .SetMaxResults(1);

            tblEmployeeVO employee = query.UniqueResult<tblEmployeeVO>();
            if (employee == null) return "1";

            try
            {
                int number = Convert.ToInt32(employee.Num);
                number = number + 1;
                return number.ToString();
            }
            catch (Exception)
            {
                return employee.Num + employee.Id;
            }
        }
    }
}
