/*
 * Form-facing gateway for branch records: searches and lookups go to BranchDAO, while saving and
 * creating blank branches go through BranchBE.
 */
using System.Collections.Generic;
using Common.DAO;
using Data.DAO.Account;
using Data.VO.Account;
using Business.Account;

namespace FormData.Account
{
    public class BranchFDM : AppFDMBase
    {
        public IList<BranchVO> GetBy(Trip.TripFDM.Search search)
        {
            // Only the Code of the search is used, so its date range and other filters have no
            // effect here.
            return SessionHolder.Create<BranchDAO>().GetBy(search.Code);
        }

        public BranchVO GetById(int id)
        {
            return SessionHolder.Create<BranchDAO>().Get(id);
        }

        public void Persist(BranchVO branch)
        {
            SessionHolder.Create<BranchBE>().Persist(branch);
        }

        public BranchVO GetNew()
        {
            return SessionHolder.Create<BranchBE>().GetNew();
        }
    }
}
