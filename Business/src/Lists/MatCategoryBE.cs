/*
 * Prepares and saves material categories. GetNew numbers an unsaved category from the DAO for a
 * requested kind. Persist checks CATNum inside a transaction and rolls back and throws BEException
 * when CheckNumber returns true. Otherwise it clears the session, sets the kind to Sub, saves and
 * commits.
 */
using Common.DAO;
using Common.VO;
using Common.BE;

using Data.VO.Trip;
using Data.DAO.Trip;
using Data.VO.Projects;

namespace Business.Lists
{
     public class MatCategoryBE : AppBEBase
    {

        public void Persist(tblMatCategoryVO matCategory)
        {
            tblMatCategoryDAO tblMatCategoryDAO;
            tblMatCategoryDAO = SessionHolder.Create<tblMatCategoryDAO>(base.Session);
            this.Session.Transaction.Begin();
            if (matCategory.State == VOState.New)
            {
                if (tblMatCategoryDAO.CheckNumber(matCategory.CATNum, true))
                {
                    this.Session.Transaction.Rollback();
                    throw new BEException("matCategory Number is Exist ! Please input another Number");
                }
            }
            else if (matCategory.State != VOState.New || matCategory.State != VOState.Deleted)
            {
                if (tblMatCategoryDAO.CheckNumber(matCategory.CATNum, false))
                {
                    this.Session.Transaction.Rollback();
                    throw new BEException("matCategory Number is Exist ! Please input another Number");
                }
            }
            this.Session.Clear();
            // Every saved category becomes Sub, whatever kind was passed to GetNew, since GetNew
            // never sets IsCat and this line overwrites it.
            matCategory.IsCat = tblMatCategoryVO.Kinds.Sub;
            tblMatCategoryDAO.Persist(matCategory);
            this.Session.Transaction.Commit();
        }

        public tblMatCategoryVO GetNew(tblMatCategoryVO.Kinds kind)
        {
            tblMatCategoryDAO tblMatCategoryDAO;
            tblMatCategoryDAO = SessionHolder.Create<tblMatCategoryDAO>(base.Session);

            tblMatCategoryVO tblMatCategory;
            tblMatCategory = new tblMatCategoryVO();
            // Unlike in CostCenterBE, the kind only selects the number and is not stored on the
            // returned category.
            tblMatCategory.CATNum = tblMatCategoryDAO.GetLastNumber(kind);

            return tblMatCategory;
        }
    }
}
