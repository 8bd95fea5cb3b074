/*
 * Numbers sale invoices separately for each PropID. One method proposes the next number and the
 * other reports whether a number is already used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.DAO;
using Data.VO.Trip;
using NHibernate;
using Data.VO.Projects;

namespace Data.DAO.Trip
{
    public class SaleInvoiceDAO : BaseDAO<SaleInvoiceVO>
    {
        protected SaleInvoiceDAO(ISession session) : base(session) { }
        protected SaleInvoiceDAO() : base() { }

        [ManagedSession]
        public virtual string GetLastNumber(int propId)
        {
            // Loads every invoice of the PropID, because the maximum is computed in memory.
            IQuery query = CreateQuery(@"
	FROM SaleInvoiceVO as sale
	WHERE sale.PropID = :propId 
	order by sale.Id DESC
	")
	.SetParameter("propId", propId);

            IList<SaleInvoiceVO> list = query.List<SaleInvoiceVO>();
            int number = 1;
            if (list.Count == 0)
            {
                return number.ToString();
            }
            else
            {
                number = Convert.ToInt32(list[0].INum);
              	// Parses each INum as a 64-bit number and adds one to the largest. For example,
              	// INums "7", "12" and "9" give "13". A non-numeric INum throws, since nothing
              	// catches it here.
              	long max =  list.Select(n => Convert.ToInt64( n.INum )).Max();
               max++;
                return max.ToString();
            }
        }

        [ManagedSession]
        public virtual bool CheckInum(string inum, int propId)
        {
            IQuery query = CreateQuery(@"
	FROM SaleInvoiceVO as sale
	WHERE sale.PropID = :propId 
	AND sale.INum = :inum
	order by sale.Id DESC
	")
	.SetParameter("propId", propId)
    .SetParameter("inum", inum);

            IList<SaleInvoiceVO> list = query.List<SaleInvoiceVO>();
            // True as soon as any invoice of that PropID already carries the number.
            if (list.Count == 0)
            {
                return false;
            }
            else
                return true;
        }

    }
}
