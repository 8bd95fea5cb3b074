/*
 * Form-facing access for materials and their categories: reads use tblMatsDAO or
 * tblMatCategoryDAO, while writes and new materials use MatBE or MatCategoryBE.
 */
using System.Collections.Generic;
using Common.DAO;
using Common.VO;
using Data.VO.Trip;
using Data.DAO.Trip;
using Business.Lists;

namespace FormData.Trip
{
    public class tblMatsFDM : AppFDMBase
    {
        public tblMatsVO GetById(int id)
        {
            return SessionHolder.Create<tblMatsDAO>().Get(id);
        }

        public tblMatsVO GetNew()
        {
            return SessionHolder.Create<MatBE>().GetNew();
        }

        public void Persist(tblMatsVO mat)
        {
            SessionHolder.Create<MatBE>().Persist(mat);
        }

        /// <summary>
        /// With a parent id this overload returns materials; the single-argument GetBy below
        /// returns categories, so the overload chosen decides the result type.
        /// </summary>
        public IList<tblMatsVO> GetBy(TripFDM.Search search, int parentID)
        {
            return SessionHolder.Create<tblMatsDAO>().GetBy(search.Code,parentID);
        }

        public IList<tblMatCategoryVO> GetBy(TripFDM.Search search)
        {
            return SessionHolder.Create<tblMatCategoryDAO>().GetBy(search.Code);
        }

        public tblMatCategoryVO GetCategoryById(int id)
        {
            return SessionHolder.Create<tblMatCategoryDAO>().Get(id);
        }

        /// <summary>
        /// The overload is picked by argument type: categories save through MatCategoryBE,
        /// materials through MatBE.
        /// </summary>
        public void Persist(tblMatCategoryVO matCategory)
        {
            SessionHolder.Create<MatCategoryBE>().Persist(matCategory);
        }
    }
}
