/*
 * Queries project cost-material assignments by their links to project, material, cost center and
 * cost analysis. CheckIsExist tests whether an identical combination already exists. The two
 * GetProjectCostMaterialBy overloads list a project's rows for a cost center, given either as a
 * raw id or through the cost center of an analysis cost.
 */
using System.Collections.Generic;
using Common.DAO;
using NHibernate;
using Data.VO.Projects;

namespace Data.DAO.Projects
{
    public class ProjectCostMaterialDAO : BaseDAO<ProjectCostMaterialVO>
    {
         #region Constructor
        protected ProjectCostMaterialDAO(ISession session)
            : base(session)
        {
        }

        protected ProjectCostMaterialDAO()
        {
        }
        #endregion
        [ManagedSession]
        public virtual bool CheckIsExist(ProjectCostMaterialVO costMaterial)
        {
             // All four references on the argument must be set, because their Ids are read while
             // the query is built; a null one throws before any database call.
             var query = CreateQuery(@"
	FROM ProjectCostMaterialVO as pro 
	WHERE 
	pro.Project.Id = :project
	AND pro.Material.Id = :material
	AND pro.CostCenter.Id = :costCenter
	AND pro.AnalysCost.Id = :analysCost
	")
		    .SetParameter("project", costMaterial.Project.Id)
                .SetParameter("material", costMaterial.Material.Id)
                .SetParameter("costCenter", costMaterial.CostCenter.Id)
                .SetParameter("analysCost", costMaterial.AnalysCost.Id)
		    ;
             IList<ProjectCostMaterialVO> costMaterialList = query.List<ProjectCostMaterialVO>();
             // One or more matching rows means the combination exists; an empty result returns
             // false.
             if (costMaterialList.Count >= 1)
                 return true;
             else
                 return false;


        }

        [ManagedSession]
        public virtual IList<ProjectCostMaterialVO> GetProjectCostMaterialBy(Data.VO.Trip.ProjectVO project, int costCenter)
        {
            var query = CreateQuery(@"
	FROM ProjectCostMaterialVO as pro 
	WHERE 
	pro.Project.Id = :project
	AND pro.CostCenter.Id = :costCenter
	")
		    .SetParameter("project", project.Id)
                .SetParameter("costCenter", costCenter)
		    ;
            return query.List<ProjectCostMaterialVO>();
        }
        /// <summary>
        /// The cost center is not passed separately but read from analysCost.CostCenter, so that
        /// reference must not be null and must match the analysis being filtered.
        /// </summary>
        [ManagedSession]
        public virtual IList<ProjectCostMaterialVO> GetProjectCostMaterialBy(Data.VO.Trip.ProjectVO project, AnalysCostVO analysCost)
        {
            var query = CreateQuery(@"
	FROM ProjectCostMaterialVO as pro 
	WHERE 
	pro.Project.Id = :project
	AND pro.CostCenter.Id = :costCenter
	AND pro.AnalysCost.Id = :analysCost
	")
		    .SetParameter("project", project.Id)
                .SetParameter("costCenter", analysCost.CostCenter.Id)
                .SetParameter("analysCost", analysCost.Id)
		    ;
            return query.List<ProjectCostMaterialVO>();
        }
    }
}
