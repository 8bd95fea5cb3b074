/*
 * Form-facing access for projects and the records linked to them: analyses, analysis costs, cost
 * materials, payments, users and entries. Reads go to the matching DAO and writes to the matching
 * BE class, each obtained from SessionHolder per call. Several methods take TripFDM.Search and
 * read only the fields they need, mostly Code plus Project, or Customer and the date range.
 */
using System.Collections.Generic;
using Business.Account;
using Business.Projects;
using Business.Trip;
using Common.DAO;
using Data.DAO.Account;
using Data.DAO.Projects;
using Data.DAO.Trip;
using Data.VO;
using Data.VO.Account;
using Data.VO.Projects;
using Data.VO.Trip;

namespace FormData.Trip
{
    public class ProjectFDM : AppFDMBase
    {

        public ProjectVO GetById(int id)
        {
            return SessionHolder.Create<ProjectDAO>().GetBy(id);
        }

        public void Persist(ProjectVO project)
        {
            SessionHolder.Create<ProjectBE>().Persist(project);
        }

        public IList<ProjectVO> GetBy(TripFDM.Search search)
        {
            // Filters by code, customer and the From/To window; the DAO method here is the
            // lowercase getBy, distinct from the GetBy(id) used above.
            return SessionHolder.Create<ProjectDAO>().getBy(
                                                    search.Code,
                                                    search.Customer,
                                                    search.From,
                                                    search.To);
        }

        public ProjectVO GetNew()
        {
            return SessionHolder.Create<ProjectBE>().GetNew();
        }

        public IList<ProjectAnalysVO> GetProjectAnalysBy(TripFDM.Search search)
        {
            // Narrows the analyses to the given project as well as by code.
            return SessionHolder.Create<ProjectAnalysDAO>().GetBy(search.Code, search.Project);
        }
      
        public void Persist(ProjectAnalysVO analys)
        {
            SessionHolder.Create<ProjectAnalysBE>().Persist(analys);
        }

        public ProjectAnalysVO GetByProjectAnalysId(int id)
        {
            return SessionHolder.Create<ProjectAnalysDAO>().GetByProjectAnalysId(id);
        }

        /// <summary>
        /// Passes the analysis and the cost center together to AnalysCostBE.Persist; the overload
        /// further down persists a ready AnalysCostVO instead.
        /// </summary>
        public void PersistAnalysCost(ProjectAnalysVO analys, tblCostsVO cost)
        {
            SessionHolder.Create<AnalysCostBE>().Persist(analys, cost);
        }

        public IList<AnalysCostVO> GetAnalysCostBy(ProjectAnalysVO analys)
        {
            return SessionHolder.Create<AnalysCostDAO>().GetAnalysCostBy(analys);
        }

        public void DeleteAnalysCost(int CostId, int AnalysId)
        {
            // Both ids are forwarded in the order cost, then analysis, matching the parameter
            // order here.
            SessionHolder.Create<AnalysCostBE>().DeleteAnalysCost(CostId, AnalysId);
        }

        public tblCostsVO GetCostCenterById(int id)
        {
            return SessionHolder.Create<tblCostsDAO>().Get(id);
        }

        public void PersistCostMaterial(ProjectCostMaterialVO costMaterial)
        {
            SessionHolder.Create<ProjectCostMaterialBE>().Persist(costMaterial);
        }

        /// <summary>
        /// There are two overloads: this one selects cost materials by project and a cost id, and
        /// the one taking AnalysCostVO selects by project and analysis cost.
        /// </summary>
        public IList<ProjectCostMaterialVO> GetProjectCostMaterialBy(ProjectVO project , int CostId)
        {
            return SessionHolder.Create<ProjectCostMaterialDAO>().GetProjectCostMaterialBy(project,CostId);
        }

        public ProjectCostMaterialVO GetCostCenterMaterialById(int id)
        {
            return SessionHolder.Create<ProjectCostMaterialDAO>().Get(id);
        }

        public AnalysCostVO GetAnalysCostBy(int analysCostId)
        {
            return SessionHolder.Create<AnalysCostDAO>().Get(analysCostId);
        }

        public void PersistAnalysCost(AnalysCostVO analysCost)
        {
            SessionHolder.Create<AnalysCostBE>().Persist(analysCost);
        }

        public IList<ProjectCostMaterialVO> GetProjectCostMaterialBy(ProjectVO project, AnalysCostVO analysCost)
        {
            return SessionHolder.Create<ProjectCostMaterialDAO>().GetProjectCostMaterialBy(project, analysCost);
        }

        public IList<ProjectPaymentVO> GetProjectPaymentBy(TripFDM.Search search)
        {
            // Payments are filtered by the search Code and Project only.
            return SessionHolder.Create<ProjectPaymentDAO>().GetBy(search.Code, search.Project);
        }

        /// <summary>
        /// Project users are saved through ProjectBE, the same business class that saves projects.
        /// </summary>
        public void Persist(ProjectUsersVO projectUser)
        {
            SessionHolder.Create<ProjectBE>().Persist(projectUser);
        }

        public IList<EntryVO> GetProjectEntryBy(TripFDM.Search search)
        {
            return SessionHolder.Create<EntryDAO>().EntryAdvanceisExist(search.Code, search.Project);
        }

        public EntryVO GetEntryById(int id)
        {
            // Uses EntryDAO.Get, not GetEntryById as EntryFDM does.
            return SessionHolder.Create<EntryDAO>().Get(id);

        }

        public void Persist(EntryVO entry)
        {
            // Passes null as the detail list, so this overload supplies no detail lines to
            // EntryBE.Persist.
            SessionHolder.Create<EntryBE>().Persist(entry, null);
        }
    }
}
