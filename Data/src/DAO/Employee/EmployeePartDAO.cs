/*
 * Runs HQL queries over employee parts through the base DAO's CreateQuery: a substring search over
 * the number and both names, a duplicate-number check, and a proposed next number. The next number
 * is built from the part with the highest Id.
 */
using System;
using System.Collections.Generic;
using Data.VO.Employee;
using Common.DAO;
using Data.VO;

namespace Data.DAO.Employee
{
    public class EmployeePartDAO : BaseDAO<Data.VO.Employee.tblEmpPartsVO>
    {
        protected EmployeePartDAO(NHibernate.ISession session)
            : base(session) { }
        protected EmployeePartDAO() : base() { }
        /// <summary>
        /// Wrapping code in % makes this a substring match on any of the three fields; a null or
        /// empty code becomes "%%".
        /// </summary>
        public IList<tblEmpPartsVO> GetBy(string code)
        {
            NHibernate.IQuery q = this.CreateQuery(@"
	FROM tblEmpPartsVO AS m
	WHERE
	m.Num LIKE :code
	OR m.ANa LIKE :code
	OR m.ENa LIKE :code
	"
                , new object[] { }).SetParameter("code", "%" + code + "%");
            IList<tblEmpPartsVO> lst = q.List<tblEmpPartsVO>();
            return lst;
        }
        [ManagedSession]
        public virtual bool CheckNumber(string number, bool isAdd)
        {
            NHibernate.IQuery q = this.CreateQuery(@"
	FROM tblEmpPartsVO AS m
	WHERE
	m.Num = :number
	"
                , new object[] { }).SetParameter("number", number);
            IList<tblEmpPartsVO> lst = q.List<tblEmpPartsVO>();
            // When adding, any existing row with the number is a duplicate; when editing, the
            // edited row is expected to match itself, so only two or more rows count.
            if (isAdd)
            {
                if (lst.Count >= 1)
                    return true;
                return false;
            }
            else
            {
                if (lst.Count > 1)
                    return true;
                return false;
            }
        }
        [ManagedSession]
        public virtual string GetLastNumber()
        {
            NHibernate.IQuery q = this.CreateQuery(@"
	FROM tblEmpPartsVO as b
	Order BY b.Id DESC
	"
                , new object[] { })
                .SetMaxResults(1);
            Data.VO.Employee.tblEmpPartsVO part = q.UniqueResult<Data.VO.Employee.tblEmpPartsVO>();
            // An empty table yields "1" as the first number.
            if (part == null) return "1";
            try
            {
                // Example: a last Num of "41" gives "42"; a non-numeric Num such as "A7" on Id 12,
                // or one beyond int range, makes Convert throw, and the catch returns "A712".
                int number = Convert.ToInt32(part.Num);
                number++;
                return number.ToString();
            }
            catch (Exception e)
            {
                return part.Num + part.Id.ToString();
            }
        }
    }
}
