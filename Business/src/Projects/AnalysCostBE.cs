/*
 * Links cost centers to project analyses and removes such links. Each method clears the session,
 * creates its DAO and saves through it, without opening a transaction. A link is added only when
 * the DAO reports it absent and removed only when it has no materials.
 */
using Common.DAO;
using Data.VO.Trip;
using Data.VO.Projects;
using Data.DAO.Projects;
using Data.VO;

namespace Business.Projects
{
    public class AnalysCostBE:AppBEBase
    {
        public void Persist( ProjectAnalysVO analys, tblCostsVO cost)
        {
            this.Session.Clear();
            AnalysCostDAO analysCostDAO;
            analysCostDAO = SessionHolder.Create<AnalysCostDAO>(this.Session);
            // An existing pair returns silently, so repeated calls add no duplicate link.
            if (analysCostDAO.CheckAnalysCostExist(analys, cost))
            {
                return;
            }
            AnalysCostVO analysCost;
            analysCost = new AnalysCostVO();
            analysCost.CostCenter = cost;
            analysCost.ProjectAnalys = analys;
            analysCostDAO.Persist(analysCost);
        }

        public void DeleteAnalysCost(int CostId, int AnalysId)
        {
            this.Session.Clear();
            AnalysCostDAO analysCostDAO;
            analysCostDAO = SessionHolder.Create<AnalysCostDAO>(this.Session);
             AnalysCostVO analysCost;
            analysCost=analysCostDAO.GetAnalysCostBy(CostId, AnalysId);
            // A link that still has materials is left in place, and the caller gets no signal of
            // it.
            if (analysCostDAO.CheckIsHasMaterials(analysCost))
            {
                return;
            }
            analysCost.SetState(Common.VO.VOState.Deleted);
            analysCostDAO.Persist(analysCost);
        }

        public void Persist(AnalysCostVO analysCost)
        {
            this.Session.Clear();
            AnalysCostDAO analysCostDAO;
            analysCostDAO = SessionHolder.Create<AnalysCostDAO>(this.Session);
             analysCostDAO.Persist(analysCost);
        }
    }
}
