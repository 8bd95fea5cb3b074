/*
 * Saves project analysis records through ProjectAnalysDAO and builds new unsaved ones whose Code
 * comes from GetLastCode. Neither method begins or commits a transaction itself.
 */
using Common.BE;
using Data.VO.Projects;
using Data.DAO.Projects;
using Common.VO;
using Common.DAO;

namespace Business.Projects
{
    public class ProjectAnalysBE : AppBEBase
    {
        public void Persist(ProjectAnalysVO analys)
        {
            ProjectAnalysDAO analysDAO = SessionHolder.Create<ProjectAnalysDAO>(Session);

            analysDAO.Persist(analys);
        }
        public ProjectAnalysVO GetNew()
        {
            ProjectAnalysDAO analysDAO = SessionHolder.Create<ProjectAnalysDAO>(Session);

             ProjectAnalysVO analys = new ProjectAnalysVO();
             analys.Code = analysDAO.GetLastCode();
             return analys;
        }

    }
}
