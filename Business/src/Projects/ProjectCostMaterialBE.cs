/*
 * Saves a project cost material, skipping new ones that the DAO reports as already present. The
 * session is cleared first, and no transaction is opened.
 */
using Common.DAO;
using Data;
using Data.VO;
using Common.BE;
using Data.DAO.Projects;
using NHibernate.Transform;
using Data.DAO.Trip;
using Data.VO.Projects;


namespace Business.Projects
{
   public class ProjectCostMaterialBE: AppBEBase
   {
       public void Persist(ProjectCostMaterialVO costMaterial)
       {
           this.Session.Clear();
           ProjectCostMaterialDAO costMaterialDAO = SessionHolder.Create<ProjectCostMaterialDAO>(base.Session);
           if (costMaterial.State == Common.VO.VOState.New)
           {
               // Records that are not new skip this check and are always saved.
               if (costMaterialDAO.CheckIsExist(costMaterial))
               {
                   return;
               }
           }
           costMaterialDAO.Persist(costMaterial);
       }
   }
}
