/*
 * Trip invoice data access: issuing the next invoice number, searching invoices through the trips
 * on their detail lines, loading one invoice with its details, sale invoice and customer, and
 * reporting whether a sale invoice's trip invoice is posted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.DAO;
using NHibernate;
using Data.VO.Trip;
using Data.VO;
using Data.VO.Employee;

namespace Data.DAO.Trip
{
	public class TripInvoiceDAO
		: BaseDAO<TripInvoiceVO>
	{
		protected TripInvoiceDAO(NHibernate.ISession session) : base(session) { }

		protected TripInvoiceDAO() { }

		[ManagedSession]
		public virtual int GetLastNumber()
		{		
		IQuery query=CreateQuery(@"
	FROM TripInvoiceVO as tr 
	order by tr.Number DESC
	");
		// Loads every invoice sorted by Number descending and takes the first, so a top Number of
		// 41 yields 42, and an empty table yields 1.
		IList<TripInvoiceVO> list=query.List<TripInvoiceVO>();
		int lastNumber=1; 
		if(list.Count==0)
		return lastNumber;
		lastNumber =list[0].Number;
		return lastNumber+1;
		}

		[ManagedSession]
		public virtual IList<TripInvoiceVO>
			GetBy(string code, tblCostsVO car, tblCustSuppVO customer, tblEmployeeVO employee, tblMatsVO trip,DateTime from,DateTime to,List<int> propertiesIds,int fromCode,int toCode)
		{
			// Customer, car, employee and trip filters test the trips on the detail lines, and a
			// null argument sets its All flag to 1 to skip the test. The sale invoice number range
			// is bypassed whenever search text is given, because :code then differs from '%%'.
			IQuery query=CreateQuery(@"
	FROM TripInvoiceVO as tr 
	LEFT  JOIN FETCH tr.TripInvoiceDetails as de
	LEFT  JOIN FETCH  de.Trip
	LEFT  JOIN FETCH  de.TripInvoice
	WHERE 
	(
	tr.Code LIKE :code
	OR tr.Number LIKE :code
	)
	AND ( de.Trip.MID.Id= :customer OR 1= :AllCustomers)
	AND ( de.Trip.COID.Id= :car OR 1= :AllCars)
	AND ( de.Trip.EmpID.Id= :employee OR 1= :Allemployees)
	AND ( de.Trip.MaterialId.Id= :trip OR 1= :AllTrips)
	AND (tr.InvoiceDate BETWEEN :from AND :to)
	AND ( tr.SaleInvoice.PropID IN(:propertiesIds))
	AND (tr.SaleInvoice.INum BETWEEN :fromCode AND :toCode OR  :code<>'%%')

	ORDER BY tr.Number DESC
	")
			.SetParameter("code","%"+code+"%")
			.SetParameter("customer",customer==null?0:customer.Id)
			.SetParameter("AllCustomers", customer == null ? 1 : 0)
			.SetParameter("car", car == null ? 0 : car.Id)
			.SetParameter("AllCars", car == null ? 1 : 0)
			.SetParameter("employee", employee == null ? 0 : employee.Id)
			.SetParameter("Allemployees", employee == null ? 1 : 0)
			.SetParameter("trip", trip == null ? 0 : trip.Id)
			.SetParameter("AllTrips", trip == null ? 1 : 0)
			.SetParameter("from",from)
			.SetParameter("to",to)
			.SetParameterList("propertiesIds", propertiesIds)
			.SetInt32("fromCode", fromCode != 0 ? fromCode : int.MinValue)
			.SetInt32("toCode", toCode != 0 ? toCode : int.MaxValue)
			.SetResultTransformer(new NHibernate.Transform.DistinctRootEntityResultTransformer());
			// A zero fromCode or toCode was sent as int.MinValue or int.MaxValue, leaving that end
			// open. The distinct transformer removes repeated invoices produced by fetching the
			// details collection.
			IList<TripInvoiceVO> tripInvoices=query.List<TripInvoiceVO>();
		   return tripInvoices;
		}

		[ManagedSession]
		public virtual TripInvoiceVO GetBy(int id)
		{

		   IQuery query=CreateQuery(@"
	FROM TripInvoiceVO as tr 
	LEFT JOIN FETCH tr.TripInvoiceDetails as de
	LEFT JOIN FETCH tr.SaleInvoice
	LEFT JOIN FETCH tr.Customer
	LEFT JOIN FETCH tr.Customer.AID

	LEFT JOIN FETCH de.Trip
	LEFT JOIN FETCH de.TripInvoice

	WHERE 
	tr.Id = :id
	")
			.SetParameter("id",id)
			;
		   TripInvoiceVO tripInvoice=query.UniqueResult<TripInvoiceVO>();
		   return tripInvoice;
		}

		[ManagedSession]
		public virtual bool GetBy(SaleInvoiceVO saleInvoice)
		{

		   IQuery query=CreateQuery(@"
	FROM TripInvoiceVO as tr 
	LEFT JOIN FETCH tr.TripInvoiceDetails as de
	LEFT JOIN FETCH tr.SaleInvoice
	LEFT JOIN FETCH tr.Customer
	WHERE 
	tr.SaleInvoice.Id = :id
	")
			.SetParameter("id", saleInvoice.Id)
			;
			// A trip invoice must exist for this sale invoice, as the result is read without a
			// null check; the answer is true only when its sale invoice IsPost is YES.
			TripInvoiceVO tripInvoice = query.UniqueResult<TripInvoiceVO>();
			if (tripInvoice.SaleInvoice.IsPost == Common.VO.YesNo.YES)
				return true;
			else return false;
		}
	}
}
