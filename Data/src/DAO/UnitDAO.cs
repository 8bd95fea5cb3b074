/*
 * Runs HQL queries over units: a substring search over both names, UNo and Note, a duplicate-UNo
 * check, and a proposed next UNo built from the unit with the highest Id. GetAllUnits and GetBy
 * run the same query and return the same results.
 */
using System;
using System.Collections.Generic;
using Common.DAO;
using Data.VO;

namespace Data.DAO
{
    public class UnitDAO : BaseDAO<UnitVO>
    {
        protected UnitDAO(NHibernate.ISession session) : base(session) { }
        protected UnitDAO() : base(){ }

        [ManagedSession]
        public virtual IList<UnitVO> GetAllUnits(string code)
        {
            // The code is wrapped in % on both sides, so an empty or null code becomes "%%" and
            // returns every unit with at least one non-null searched field.
            NHibernate.IQuery q = this.CreateQuery(@"
	FROM UnitVO as s
	WHERE 
	(
	s.ANa LIKE :code
	OR s.ENa LIKE :code
	OR s.UNo LIKE :code
	OR s.Note LIKE :code
	)
	"
                , new object[] { }).SetParameter("code", "%" + code + "%");
            IList<UnitVO> lst = q.List<UnitVO>();
            return lst;
        }
        [ManagedSession]
        public virtual IList<UnitVO> GetBy(string code)
        {
            NHibernate.IQuery q = this.CreateQuery(@"
	FROM UnitVO as s
	WHERE 
	(
	s.ANa LIKE :code
	OR s.ENa LIKE :code
	OR s.UNo LIKE :code
	OR s.Note LIKE :code
	)
	"
                , new object[] { }).SetParameter("code", "%" + code + "%");
            IList<UnitVO> lst = q.List<UnitVO>();
            return lst;
        }

        [ManagedSession]
        public virtual bool CheckNumber(string number, bool isAdd)
        {
            NHibernate.IQuery q = this.CreateQuery(@"
	FROM UnitVO as u
	WHERE
	u.UNo = :number
	"
                , new object[] { }).SetParameter("number", number);
            IList<UnitVO> lst = q.List<UnitVO>();
            // For an add, one existing row with the number already means a duplicate; for an edit
            // the unit being edited is expected to match itself, so a duplicate needs two rows.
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
	FROM UnitVO as b
	Order BY b.Id DESC
	"
                , new object[] { })
                .SetMaxResults(1);
            UnitVO unit = q.UniqueResult<UnitVO>();
            // With no units stored yet, the first number is "1".
            if (unit == null) return "1";
            try
            {
                // A numeric UNo such as "9" gives "10"; a non-numeric one such as "KG" on Id 3, or
                // one beyond int range, makes Convert throw, and the catch returns "KG3".
                int number = Convert.ToInt32(unit.UNo);
                number++;
                return number.ToString();
            }
            catch (Exception e)
            {
                return unit.UNo + unit.Id.ToString();
            }
        }
    }
}
