/*
 * Reads TripInvoiceDetailsVO rows to find which trips are attached to invoices. It lists attached
 * trips newest number first, tests whether one trip appears in any detail, and reads the sale
 * invoice INum for a trip. The per-trip queries eagerly fetch the detail's Trip and TripInvoice. A
 * null trip throws when its Id is read.
 */
namespace Data.DAO.Trip
{
	using Common.DAO;
	using Data.VO.Trip;
	using System.Collections;
	using System.Collections.Generic;
	using NHibernate;
	
	
	public class TripInvoiceDetailsDAO : BaseDAO<TripInvoiceDetailsVO>
	{
		protected TripInvoiceDetailsDAO(ISession session) : base(session)
		{
		}
		
		protected TripInvoiceDetailsDAO()
		{
		}
		
		[ManagedSession()]
		public virtual IList<TripVO> GetPostedTrips() 
		{
			// Returns one TripVO per detail row with no distinct step, so a trip in two details is
			// listed twice.
			IQuery query = this.CreateQuery(@"
	SELECT tr.Trip
	FROM TripInvoiceDetailsVO as tr 
	order by tr.Trip.Number DESC
	");

			IList<TripVO> list = query.List<TripVO>();

			return list;
		}
		
		public IList<TripVO> GetPostedTrips(IList<TripVO> trips) 
		{
			IQuery query = this.CreateQuery(@"
	FROM TripInvoiceDetailsVO as tr 
	order by tr.Trip.Number DESC
	");

			query.UniqueResult<TripInvoiceDetailsVO>();
			return new List<TripVO>();
		}
		
		[ManagedSession()]
		public virtual bool isExistInInvoice(TripVO trip) 
		{
			IQuery query = this.CreateQuery(@"
	FROM TripInvoiceDetailsVO as tr 
	LEFT JOIN FETCH tr.Trip as trip
	LEFT JOIN FETCH tr.TripInvoice
	where
	trip.Id= :tripId
	").SetParameter("tripId", trip.Id);

			IList<TripInvoiceDetailsVO> list = query.List<TripInvoiceDetailsVO>();

			// One or more matching details count as "in an invoice".
			if(list.Count >=1)
			{
				return true;
			}
			return false;
		}
		
		[ManagedSession()]
		public virtual string GetSaleInvoiceInum(TripVO trip) 
		{
			IQuery query = this.CreateQuery(@"
	FROM TripInvoiceDetailsVO as tr 
	LEFT JOIN FETCH tr.Trip as trip
	LEFT JOIN FETCH tr.TripInvoice
	where
	trip.Id= :tripId
	").SetParameter("tripId", trip.Id);

			IList<TripInvoiceDetailsVO> list = query.List<TripInvoiceDetailsVO>();
			// An empty string means the trip is on no invoice. Otherwise the INum comes from the
			// first detail's TripInvoice and its SaleInvoice.
			if(list.Count == 0) 
			{
				return "";
			}
			return list[0].TripInvoice.SaleInvoice.INum;
		}
	}
}
