/*
 * Saves regions and their properties through their DAOs. A new region gets its Num from
 * RegionDAO.GetLastNumber in text form, and every region saved here has Tp set to 3.
 */
using Common.BE;
using Data.VO.Employee;
using Data.DAO.Employee;
using Data.VO.Account;
using Data.DAO.Account;
using Common.VO;
using Common;
using Common.DAO;

namespace Business.Trip
{
   public class RegionBE : AppBEBase
    {
        #region Functions

        /// <summary>
        /// Only this overload carries the ManagedSession attribute; the property overload below
        /// does not.
        /// </summary>
        [Common.DAO.ManagedSession]
        public void Persist(RegionVO region)
        {
            RegionDAO regionDAO = SessionHolder.Create<RegionDAO>(Session);

            if (region.State == VOState.Add)
            {
                region.Num = regionDAO.GetLastNumber().ToString();
            }
            // Tp is overwritten for every state, including edits and deletes.
            region.Tp = 3;

            regionDAO.Persist(region);

        }
        public  void Persist(RegionPropertyVO property)
        {
            RegionPropertyDAO regionPropertyDAO = SessionHolder.Create<RegionPropertyDAO>(Session);


            // Properties are passed through unchanged.
            regionPropertyDAO.Persist(property);
        }
        #endregion
    }
}
