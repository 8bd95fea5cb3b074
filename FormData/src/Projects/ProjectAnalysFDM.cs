/*
 * Form-facing access for project analysis records: searches and id lookups use ProjectAnalysDAO,
 * while saving and creating new ones use ProjectAnalysBE.
 */
using System.Collections.Generic;
using Business.Projects;
using Common.DAO;
using Data.DAO.Projects;
using Data.VO.Projects;

namespace FormData.Projects
{
    public class ProjectAnalysFDM : AppFDMBase
    {
       public IList<ProjectAnalysVO> GetBy(Trip.TripFDM.Search search)
        {
            // Only the search Code is forwarded, unlike ProjectFDM.GetProjectAnalysBy, which also
            // passes the project.
            return SessionHolder.Create<ProjectAnalysDAO>().GetBy(search.Code);
        }
      
        public ProjectAnalysVO GetById(int id)
        {
            return SessionHolder.Create<ProjectAnalysDAO>().Get(id);
        } 

        public void Persist(ProjectAnalysVO analys)
        {
            SessionHolder.Create<ProjectAnalysBE>().Persist(analys);
        }
        
        public ProjectAnalysVO GetNew()
        {
            return SessionHolder.Create<ProjectAnalysBE>().GetNew();
        }
    }
}
