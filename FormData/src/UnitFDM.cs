/*
 * Form-facing access for units: search and fetch by id use UnitDAO, while saving and blank-unit
 * creation use UnitBE.
 */
using System.Collections.Generic;
using Business.Lists;
using Common.DAO;
using Common.VO;
using Data.DAO;
using Data.VO;

namespace FormData
{
    public class UnitFDM : AppFDMBase
    {
       public IList<UnitVO> GetBy(Trip.TripFDM.Search search)
        {
            // Only Code is read from the search, so its date window is ignored.
            return SessionHolder.Create<UnitDAO>().GetBy(search.Code);
        }

        public UnitVO GetById(int id)
        {
            return SessionHolder.Create<UnitDAO>().Get(id);
        }

        public void Persist(UnitVO unit)
        {
            SessionHolder.Create<UnitBE>().Persist(unit);
        }
        public UnitVO GetNew()
        {
            return SessionHolder.Create<UnitBE>().GetNew();
        }
    }
}
