/*
 * Serves region lookups and saves for trip forms: reads go to RegionDAO and both Persist overloads
 * go to RegionBE, each call getting its object from SessionHolder.Create.
 */
using System.Collections.Generic;
using Business.Trip;
using Common.DAO;
using Data.DAO.Employee;
using Data.DAO.Trip;
using Data.VO.Employee;
using Data.VO.Trip;


namespace FormData.Trip
{
    public class RegionFDM : AppFDMBase
    {
        public IList<RegionVO> GetBy(TripFDM.Search search)
        {
            // Only the search's Code and Property values are handed to the DAO.
            return SessionHolder.Create<RegionDAO>().GetBySearch(search.Code,search.Property);
        }

        public RegionVO GetById(int id)
        {
            return SessionHolder.Create<RegionDAO>().GetById(id);
        }

        public void Persist(RegionVO region)
        {
            SessionHolder.Create<RegionBE>().Persist(region);
        }

        /// <summary>
        /// Saves a single region property through the same business object as whole regions.
        /// </summary>
        public void Persist(RegionPropertyVO property)
        {
            SessionHolder.Create<RegionBE>().Persist(property);
        }
    }
}
