/*
 * Prepares and saves material records. GetNew builds an unsaved material numbered from the DAO.
 * Persist runs a number check, a session clear and the save in one transaction, rolling back and
 * throwing BEException when CheckNumber returns true.
 */
using Common.DAO;
using Common.VO;
using Common.BE;

using Data.VO.Trip;
using Data.DAO.Trip;

namespace Business.Lists
{
    public class MatBE : AppBEBase
    {
        public void Persist(tblMatsVO mat)
        {
            tblMatsDAO tblMatsDAO;
            tblMatsDAO = SessionHolder.Create<tblMatsDAO>(base.Session);
            this.Session.Transaction.Begin();
            if (mat.State == VOState.New)
            {
                if (tblMatsDAO.CheckNumber(mat.MNo, true))
                {
                    this.Session.Transaction.Rollback();
                    throw new BEException("mat Number is Exist ! Please input another Number");
                }
            }
            else if (mat.State != VOState.New || mat.State != VOState.Deleted)
            {
                if (tblMatsDAO.CheckNumber(mat.MNo, false))
                {
                    this.Session.Transaction.Rollback();
                    throw new BEException("mat Number is Exist ! Please input another Number");
                }
            }
            // Clearing comes after the checks, so a failed check leaves the session's tracked
            // objects in place.
            this.Session.Clear();
            tblMatsDAO.Persist(mat);
            this.Session.Transaction.Commit();
        }

        public tblMatsVO GetNew()
        {
            tblMatsDAO tblMatsDAO;
            tblMatsDAO = SessionHolder.Create<tblMatsDAO>(base.Session);

            tblMatsVO tblMats;
            tblMats = new tblMatsVO(); tblMats.MNo = tblMatsDAO.GetLastNumber();

            return tblMats;
        }


    }
}
