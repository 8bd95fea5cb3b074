/*
 * Queries InfoinvoiceVO rows. GetID proposes the next Id from the highest stored Id, and GetBy
 * finds the row linked to a given sale invoice.
 */
using System;
using System.Collections.Generic;
using Common.DAO;
using Data.VO.Account;
using Data.VO.Trip;
using NHibernate.Criterion;
using Data.VO;
using NHibernate;

namespace Data.DAO.Trip
{
    public class InfoinvoiceDAO : BaseDAO<InfoinvoiceVO>
    {
        //##########################################################################//

        #region Constructors

        protected InfoinvoiceDAO(ISession session)
            : base(session)
        { }


        protected InfoinvoiceDAO()
        { }

        #endregion

        #region Get Methods
        public virtual int GetID()
        {
            // Sorting by Id descending with a limit of one fetches only the row with the highest
            // Id.
            IQuery qry = CreateQuery(@"
	FROM InfoinvoiceVO as info 
	order by info.Id DESC
	")
            .SetMaxResults(1);

            IList<InfoinvoiceVO> infoinvoices = qry.List<InfoinvoiceVO>();
            // An empty table yields 1; otherwise the result is the highest Id plus one, so 41
            // gives 42.
            int id = 1;
            if (infoinvoices.Count == 0)
            {
                return id;
            }
            else
            {
                id = infoinvoices[0].Id;
                id++;
                return id;
            }



        }

        [ManagedSession]
        public virtual InfoinvoiceVO GetBy(SaleInvoiceVO saleInvoice)
        {


            // Matches on the Id of the IID association and fetches IID and CSAID in the same
            // query. Returns null when no row refers to this invoice.
            IQuery qry = CreateQuery(@"
	FROM InfoinvoiceVO as info
	LEFT JOIN FETCH info.IID
	LEFT JOIN FETCH info.CSAID
	WHERE info.IID.Id =:id
	").SetParameter("id",saleInvoice.Id);
            InfoinvoiceVO infoinvoice = qry.UniqueResult<InfoinvoiceVO>();
            return infoinvoice;

        } 
        #endregion

        //##########################################################################//

    }
}
