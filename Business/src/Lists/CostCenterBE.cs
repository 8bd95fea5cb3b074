/*
 * Validates and saves cost center records and prepares new ones of a given kind. GetNew numbers an
 * unsaved record from the DAO for the requested kind. Persist checks the number inside a
 * transaction and rolls back and throws when CheckNumber returns true. Otherwise it clears the
 * session, saves and commits.
 */
using Common.DAO;
using Common.VO;
using Common.BE;

using Data.VO.Trip;
using Data.DAO.Trip;

namespace Business.Lists
{
    public class CostCenterBE : AppBEBase
    {
        public void Persist(tblCostsVO cost)
        {
            tblCostsDAO tblCostsDAO;
            tblCostsDAO = SessionHolder.Create<tblCostsDAO>(base.Session);
            this.Session.Transaction.Begin();
            if (cost.State == VOState.New)
            {
                if (tblCostsDAO.CheckNumber(cost.CONo, true))
                {
                    this.Session.Transaction.Rollback();
                    throw new BEException("Cost Number is Exist ! Please input another Number");
                }
            }
            else if (cost.State != VOState.New || cost.State != VOState.Deleted)
            {
                if (tblCostsDAO.CheckNumber(cost.CONo, false))
                {
                    this.Session.Transaction.Rollback();
                    throw new BEException("Cost Number is Exist ! Please input another Number");
                }
            }
            this.Session.Clear();
            tblCostsDAO.Persist(cost);
            this.Session.Transaction.Commit();
        }

        public tblCostsVO GetNew(tblCostsVO.Kinds kind)
        {
            tblCostsDAO tblCostsDAO;
            tblCostsDAO = SessionHolder.Create<tblCostsDAO>(base.Session);

            tblCostsVO tblCosts;
            tblCosts = new tblCostsVO();
            tblCosts.IsCost = kind;
            // IsCost is set first because the number is requested for the kind stored on the
            // record.
            tblCosts.CONo = tblCostsDAO.GetLastNumber(tblCosts.IsCost);

            return tblCosts;
        }
    }
}
