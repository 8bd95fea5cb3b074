/*
 * Reads and checks cost records (tblCostsVO) with NHibernate HQL queries. Every query
 * left-join-fetches the COPID parent, so each returned cost has its parent loaded in the same
 * query. The search methods wrap the user text in % wildcards and match it anywhere in ANa, ENa,
 * CONo or Code, then narrow by parent codes, kind, parent Id or IsCost = 0. The other methods
 * propose the next cost number, test a number for duplicates, and resolve a number to the Id of an
 * IsCost = 0 record. Each public method is marked with ManagedSession.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using Common.DAO;
using Common.VO;
using Data.VO.Trip;
using Common.VO.Attributes;

namespace Data.DAO.Trip
{
    public class tblCostsDAO : BaseDAO<tblCostsVO>
	{
		protected tblCostsDAO(ISession session) : base (session) {}
		protected tblCostsDAO():base()
		{}
        /// <summary>
        /// بازگرداندن هزینه های ایجاد شده
        /// </summary>
        /// <param name="code">کد وارد شده</param>
        /// <returns></returns>
        [ManagedSession]
        public virtual IList<tblCostsVO> GetAllCars(string parentCode,string code)
        {
            // Splits on commas without trimming, so "10,20" gives the IN list ["10","20"], but
            // "10, 20" gives " 20", which matches no parent number; a null parentCode throws here.
            string[] codes = parentCode.Split(',');
            IQuery query = CreateQuery(@"
	FROM tblCostsVO as s
	LEFT JOIN FETCH s.COPID
	WHERE s.COPID.CONo IN (:codeList)
	AND
	(
	s.ANa LIKE :code
	OR s.ENa LIKE :code
	OR s.CONo LIKE :code
	OR s.Code LIKE :code
	)
	")
            .SetParameterList("codeList", codes)
            .SetParameter("code", "%" + code + "%");
            // Returns an empty list, not null, when nothing matches.
            IList<tblCostsVO> costs = query.List<tblCostsVO>();
            return costs;
        }
        /// <summary>
        /// بازگرداندن هزینه های ایجاد شده  
        /// </summary>
        /// <param name="code">کد وارد شده</param>
        /// <param name="kind">نوع هزینه یا ستاد(درآمد)</param>
        /// <returns></returns>
        [ManagedSession]
        public virtual IList<tblCostsVO> GetBy(string code, tblCostsVO.Kinds kind)
        {
            IQuery query = CreateQuery(@"
	FROM tblCostsVO as s
	LEFT JOIN FETCH s.COPID
	WHERE
	(
	s.ANa LIKE :code
	OR s.ENa LIKE :code
	OR s.CONo LIKE :code
	OR s.Code LIKE :code
	)
	AND s.IsCost = :kind
	")
            .SetParameter("code", "%" + code + "%")
            .SetParameter("kind", kind);
            IList<tblCostsVO> costs = query.List<tblCostsVO>();
            return costs;
        }
        /// <summary>
        /// مشخص کردن اخرین شماره هزینه جاری
        /// </summary>
        /// <param name="kind">هزینه یا ستاد</param>
        /// <returns></returns>
        [ManagedSession]
        public virtual string GetLastNumber(tblCostsVO.Kinds kind)
        {
            // Treats the row with the highest Id, across all kinds, as the latest one;
            // SetMaxResults(1) keeps UniqueResult from failing when there are many rows.
            IQuery query = CreateQuery(@"
	FROM tblCostsVO as s
	LEFT JOIN FETCH s.COPID	
	Order BY s.Id DESC
	")
                .SetMaxResults(1);
            tblCostsVO cost = query.UniqueResult<tblCostsVO>();
            // An empty table starts numbering at "1".
            if (cost == null) return "1";
            try
            {
                // A numeric CONo such as "57" yields "58", and a null CONo converts to 0 and
                // yields "1".
                Int32 lastCid = Convert.ToInt32(cost.CONo);
                lastCid++;
                return lastCid.ToString();
            }
            catch (Exception )
            {

                // A non-numeric or overflowing CONo such as "A7" on Id 12 falls back to the
                // concatenation "A712".
                return cost.CONo + cost.Id;
            }
        }
        [ManagedSession]
        public virtual IList<tblCostsVO> GetBy(string code, int parentID)
        {
            IQuery query = CreateQuery(@"
	FROM tblCostsVO as s
	LEFT JOIN FETCH s.COPID
	WHERE
	(
	s.ANa LIKE :code
	OR s.ENa LIKE :code
	OR s.CONo LIKE :code
	OR s.Code LIKE :code
	)
	AND s.COPID.Id = :parentID
	")
            .SetParameter("code", "%" + code + "%")
            .SetParameter("parentID", parentID);
            // Same substring search as the kind overload, but limited to children of the parent
            // with this Id.
            IList<tblCostsVO> costs = query.List<tblCostsVO>();
            return costs;
        }
        [ManagedSession]
        public virtual IList<tblCostsVO> GetCostParent(string code)
        {
            // Limits the search to records with IsCost = 0, which are the candidates offered as
            // parents.
            IQuery query = CreateQuery(@"
	FROM tblCostsVO as s
	LEFT JOIN FETCH s.COPID
	WHERE
	(
	s.ANa LIKE :code
	OR s.ENa LIKE :code
	OR s.CONo LIKE :code
	OR s.Code LIKE :code
	)
	AND s.IsCost = 0
	")
            .SetParameter("code", "%" + code + "%");

            IList<tblCostsVO> costs = query.List<tblCostsVO>();
            return costs;
        }
        [ManagedSession]
        public virtual bool CheckNumber(string number,bool isAdd)
        {
            IQuery query = CreateQuery(@"
	FROM tblCostsVO as s
	LEFT JOIN FETCH s.COPID
	WHERE
	s.CONo = :number
	")
            .SetParameter("number", number);
            IList<tblCostsVO> costs = query.List<tblCostsVO>();
            // When adding, any existing row with the number is a duplicate; when editing, the
            // edited row already holds it, so one match returns false and only two or more return
            // true.
            if (isAdd)
            {
                if (costs.Count >= 1)
                    return true;
                return false;
            }
            else
            {
                if (costs.Count>1)
                    return true;
                return false;
            }
        }
        [ManagedSession]
        public virtual int GetByNumber(object costNumber)
        {
            // Returns 0 both for a null number and when no IsCost = 0 record has it; UniqueResult
            // throws if two such records share the number.
            if (costNumber == null)
                return 0;
            IQuery query = CreateQuery(@"
	FROM tblCostsVO as s
	LEFT JOIN FETCH s.COPID
	WHERE
	s.CONo = :costNumber
	AND s.IsCost = 0
	")
            .SetParameter("costNumber", costNumber.ToString());
            tblCostsVO cost = query.UniqueResult<tblCostsVO>();
            if (cost != null)
                return cost.Id;
            return 0;
        }
	}
}
