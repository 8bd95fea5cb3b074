/*
 * Looks up, checks and numbers branch records through HQL queries on BranchVO. GetBy does a
 * substring search, checkExistNumber tests a branch number for duplicates, and GetLastNumber
 * proposes the next number from the row with the highest Id.
 */
using System;
using System.Collections.Generic;
using Data.VO.Account;
using Common.DAO;
using NHibernate;

namespace Data.DAO.Account
{
    public class BranchDAO : BaseDAO<BranchVO>
    {
                 #region Constructor
        protected BranchDAO(ISession session)
            : base(session)
        {
        }

        protected BranchDAO()
        {
        }
        #endregion
        [ManagedSession]
        public virtual IList<BranchVO> GetBy(string code)
        {
            // The same %code% pattern is tested against four columns, so a null code becomes "%%"
            // and matches every non-null value.
            var query = CreateQuery(@"
	FROM BranchVO as s
	WHERE
	(
	s.ANa LIKE :code
	OR s.ENa LIKE :code
	OR s.BNo LIKE :code
	OR s.Note LIKE :code
	)
	")
		.SetParameter("code", "%" + code + "%")
	
		;
            return query.List<BranchVO>();
        }
        
        [ManagedSession]
        public virtual bool checkExistNumber(string number, bool isAdd)
        {
            var query = CreateQuery(@"
	FROM BranchVO as s
	WHERE
	s.BNo = :number
	")
		.SetParameter("number", number)
	
		;
            IList<BranchVO> branchList = query.List<BranchVO>();

            // When adding, any row with the number is a duplicate; when editing, one match is
            // allowed, so a count of 1 returns true for adds and false for edits.
            if (isAdd)
            {
                if (branchList.Count >= 1)
                    return true;
                else
                    return false;
            }
            else
            {
                if (branchList.Count > 1)
                    return true;
                else
                    return false;
            }
        }
        [ManagedSession]
        public virtual string GetLastNumber()
        {
		    var query = CreateQuery(@"
	FROM BranchVO as b
	Order BY b.Id DESC
	")
		;query.SetMaxResults(1);

            BranchVO branch = query.UniqueResult<BranchVO>();           
            if (branch == null) return "1";

            try
            {
                // Example: BNo "41" gives "42"; a non-numeric BNo such as "A" on Id 7 throws here
                // and falls back to "A7".
                int number=Convert.ToInt32(branch.BNo);
                number++;
                return number.ToString();
            }
            catch (Exception)
            {
                return branch.BNo + branch.Id.ToString();
            }
        }
    }
}
