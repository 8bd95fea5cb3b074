/*
 * Form-facing access for material categories: fetch and search use tblMatCategoryDAO, while saving
 * and creating use MatCategoryBE.
 */
using System.Collections.Generic;
using Common.DAO;
using Common.VO;
using Data.VO.Trip;
using Data.DAO.Trip;
using Business.Lists;

namespace FormData.Trip
{
    public class MatCategoryFDM : AppFDMBase
    {
        public tblMatCategoryVO GetById(int id)
        {
            // Uses the GetById method of the DAO, whereas tblMatsFDM.GetCategoryById calls Get.
            return SessionHolder.Create<tblMatCategoryDAO>().GetById(id);
        }

        public void Persist(tblMatCategoryVO matCategory)
        {
            SessionHolder.Create<MatCategoryBE>().Persist(matCategory);
        }

        public IList<tblMatCategoryVO> GetBy(Trip.TripFDM.Search search)
        {
            return SessionHolder.Create<tblMatCategoryDAO>().GetBy(search.Code);
        }

        /// <summary>
        /// A new category is created for the given Kinds value, so the caller picks the kind before
        /// creation.
        /// </summary>
        public tblMatCategoryVO GetNew(Data.VO.Trip.tblMatCategoryVO.Kinds kind)
        {
            return SessionHolder.Create<MatCategoryBE>().GetNew(kind);
        }
    }
}
