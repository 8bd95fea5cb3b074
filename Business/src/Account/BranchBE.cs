/*
 * Validates and saves branch records and prepares new ones for entry. GetNew builds an unsaved
 * branch numbered from the DAO. Persist opens a transaction and checks the branch number against
 * stored records. It then clears the session, saves and commits.
 */
using Common.DAO;
using Common.VO;
using Common.BE;

using Data.VO.Account;
using Data.DAO.Account;


namespace Business.Account
{
    public class BranchBE : AppBEBase
    {
        public void Persist(BranchVO branch)
        {
            BranchDAO branchDAO;
            branchDAO = SessionHolder.Create<BranchDAO>(base.Session);

            Session.Transaction.Begin();

            // New branches are checked with true and every other state with false. When the check
            // returns true, the transaction is rolled back and BEException is thrown, so nothing
            // is written.
            if (branch.State == VOState.New)
            {
                if (branchDAO.checkExistNumber(branch.BNo, true))
                {
                    Session.Transaction.Rollback();
                    throw new BEException("branch Number is Exist ! Please input another Number");
                }
            }
            else if (branch.State != VOState.New || branch.State != VOState.Deleted)
            {
                if (branchDAO.checkExistNumber(branch.BNo, false))
                {
                    Session.Transaction.Rollback();
                    throw new BEException("branch Number is Exist ! Please input another Number");
                }
            }
            this.Session.Clear();
            branchDAO.Persist(branch);

            Session.Transaction.Commit();
        }

        public BranchVO GetNew()
        {
            BranchDAO branchDAO;
            branchDAO = SessionHolder.Create<BranchDAO>(base.Session);

            BranchVO branch;
            branch = new BranchVO();

            // Nothing is stored here. The number is whatever GetLastNumber returns, and it is
            // saved only when Persist is called.
            branch.BNo = branchDAO.GetLastNumber();

            return branch;
        }
    }
}
