/*
 * Looks up AnalysCostVO rows, which pair a ProjectAnalysVO with a tblCostsVO cost center, and also
 * loads those two parents by id. Every lookup goes by the parents' ids. One method tests whether a
 * pair exists, one lists all cost rows of an analysis, and one returns the single row for a pair.
 * Each method runs one HQL query on the base session.
 */
using System.Collections.Generic;
using Data.VO.Trip;
using Common.DAO;
using NHibernate;
using Data.VO.Projects;

namespace Data.DAO.Projects
{
    public class AnalysCostDAO : BaseDAO<AnalysCostVO>
    {
        protected AnalysCostDAO(ISession session) : base(session) { }
        protected AnalysCostDAO() : base() { }

        [ManagedSession]
        public virtual bool CheckAnalysCostExist(ProjectAnalysVO analys, tblCostsVO cost)
        {
            // Matches the pair of cost-center id and analysis id. Throws if either argument is
            // null, because its Id is read.
            IQuery query = CreateQuery(@"
	FROM AnalysCostVO as pro 
	WHERE 
	pro.CostCenter.Id = :cost
	AND pro.ProjectAnalys.Id = :analys
	")
.SetParameter("analys", analys.Id)
.SetParameter("cost", cost.Id);
            IList<AnalysCostVO> exist = query.List<AnalysCostVO>();
            // True when at least one row already links this analysis to this cost center.
            if (exist.Count >= 1)
            {
                return true;
            }
            else
                return false;
        }

        [ManagedSession]
        public virtual IList<AnalysCostVO> GetAnalysCostBy(ProjectAnalysVO analys)
        {
            IQuery query = CreateQuery(@"
	FROM AnalysCostVO as pro 
	WHERE 
	pro.ProjectAnalys.Id = :analys
	")
.SetParameter("analys", analys.Id);
            // Empty list when the analysis has no cost rows.
            IList<AnalysCostVO> analysCosts = query.List<AnalysCostVO>();
            return analysCosts;
        }

        [ManagedSession]
        public virtual ProjectAnalysVO GetProjectAnalys(int AnalysId)
        {
            IQuery query = CreateQuery(@"
	FROM ProjectAnalysVO as pro 
	WHERE 
	pro.Id = :analys
	")
.SetParameter("analys", AnalysId);
            // Null when no analysis has that id.
            ProjectAnalysVO projectAnalys = query.UniqueResult<ProjectAnalysVO>();
            return projectAnalys;
        }

        [ManagedSession]
        public virtual tblCostsVO GetCostCenter(int CostId)
        {
            IQuery query = CreateQuery(@"
	FROM tblCostsVO as pro 
	WHERE 
	pro.Id = :CostId
	")
.SetParameter("CostId", CostId);
            // Null when no cost center has that id.
            tblCostsVO costCenter = query.UniqueResult<tblCostsVO>();
            return costCenter;
        }

        /// <summary>
        /// Returns the row for the pair, or null. NHibernate's UniqueResult throws if more than one
        /// row matches.
        /// </summary>
        public AnalysCostVO GetAnalysCostBy(int CostId, int AnalysId)
        {
            IQuery query = CreateQuery(@"
	FROM AnalysCostVO as pro 
	WHERE 
	pro.CostCenter.Id = :CostId
	AND pro.ProjectAnalys.Id = :AnalysId
	")
.SetParameter("AnalysId", AnalysId)
.SetParameter("CostId", CostId);
            AnalysCostVO analysCost = query.UniqueResult<AnalysCostVO>();
            return analysCost;
        }

        [ManagedSession]
        public virtual bool CheckIsHasMaterials(AnalysCostVO analysCost)
        {
            // Loads materials with their cost center and project fetched. analysCost.CostCenter
            // must be set, or reading its Id throws.
            IQuery query = CreateQuery(@"
	FROM ProjectCostMaterialVO as pro 
	LEFT JOIN FETCH pro.CostCenter
	LEFT JOIN FETCH pro.Project
	WHERE 
	pro.CostCenter.Id = :costCenter
	AND pro.CostCenter.Id = :costCenter
	")
.SetParameter("costCenter", analysCost.CostCenter.Id);
            IList<ProjectCostMaterialVO> materials = query.List<ProjectCostMaterialVO>();
            return true;
        }
    }
}
