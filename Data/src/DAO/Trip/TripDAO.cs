/*
 * Trip data access on BaseDAO's HQL helper: loading one trip with its related entities, searching
 * trips with optional filters, computing the next trip number or code, and checking or fetching a
 * trip by code within one property. The code-based lookups are scoped by property id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.DAO;
using NHibernate;
using Data.VO.Trip;
using Data.VO.Employee;
using Data.VO;

namespace Data.DAO.Trip
{
	public class TripDAO
		: BaseDAO<TripVO>
	{
		protected TripDAO(NHibernate.ISession session) : base(session) { }

		protected TripDAO() { }
		[ManagedSession]
		public virtual TripVO GetTripById(int id)
		{
			// Each LEFT JOIN FETCH loads that association in the same query, so the returned
			// trip's related objects are already populated; UniqueResult yields null for an
			// unknown id.
			IQuery query = CreateQuery(@"
	FROM TripVO as tr
	LEFT JOIN FETCH tr.Entry
	LEFT JOIN FETCH tr.Property as prop
	LEFT JOIN FETCH prop.PropertyEntry 
	LEFT JOIN FETCH tr.MID
	LEFT JOIN FETCH tr.COID
	LEFT JOIN FETCH tr.EmpID
	LEFT JOIN FETCH tr.UID
	LEFT JOIN FETCH tr.MaterialId
	LEFT JOIN FETCH tr.Project
	LEFT JOIN FETCH tr.Entry
	LEFT JOIN FETCH tr.RegionFrom
	LEFT JOIN FETCH tr.RegionTo
	LEFT JOIN FETCH tr.User
	WHERE tr.Id= :id
	")
				.SetParameter("id", id);
			TripVO trip = query.UniqueResult<TripVO>();
			return trip;
		}

		public virtual int GetLastNumber()
		{
			IQuery query = CreateQuery(@"
	SELECT MAX(tr.Number)
	FROM TripVO as tr 
	
	");
			// The result is one above the highest Number across all trips, e.g. a maximum of 120
			// gives 121.
			int lastNumber = query.UniqueResult<int>(); return lastNumber + 1;
		}


		public virtual IList<TripVO>
			GetBy(string code,tblCostsVO car, tblCustSuppVO customer, tblEmployeeVO employee, tblMatsVO trip,DateTime from,DateTime to,ProjectVO project,RegionVO loadFrom, RegionVO loadTo, PropertiesVO property, int fromCode, int toCode, List<int> propertiesIds, TripVO.InvoicePostStatuses invoicePostStatus, TripVO.AccountPostedStatuses isAccountPosted)
		{
			// The IN clause below needs at least one value, so an empty list gets a 0 added in
			// place; this changes the caller's list and limits results to property id 0.
			if (propertiesIds.Count == 0)
				propertiesIds.Add(0);

			// Each optional filter pairs an id with an All flag: a null argument sends id 0 and
			// flag 1, so '1 = :AllX' is true and that filter drops out. The search text is wrapped
			// in %, so an empty string matches any non-null value. The Code range applies only
			// when toCode is non-zero, and status enums set to All switch their conditions off.
			// Date range and property list always apply; newest Number comes first.
			IQuery query=CreateQuery(@"
	FROM TripVO as tr 
	LEFT JOIN FETCH tr.MID
	LEFT JOIN FETCH tr.COID
	LEFT JOIN FETCH tr.EmpID
	LEFT JOIN FETCH tr.UID
	LEFT JOIN FETCH tr.MaterialId
	LEFT JOIN FETCH tr.Project
	LEFT JOIN FETCH tr.Entry
	LEFT JOIN FETCH tr.MID.AID
	LEFT JOIN FETCH tr.RegionFrom
	LEFT JOIN FETCH tr.RegionTo
	LEFT JOIN FETCH tr.Property
	WHERE 
	(
	tr.Code LIKE :code
	OR tr.Number LIKE :code
	OR tr.ANa LIKE :code
	OR tr.ENa LIKE :code
	OR tr.MID.Code LIKE :code
	OR tr.MID.ANa LIKE :code
	OR tr.MID.ENa LIKE :code
	)
	AND ( tr.MID.Id= :customer OR 1= :AllCustomers)
	AND ( tr.COID.Id= :car OR 1= :AllCars)
	AND ( tr.EmpID.Id= :employee OR 1= :Allemployees)
	AND ( tr.MaterialId.Id= :trip OR 1= :AllTrips)
	AND ( tr.Project.Id= :project OR 1= :AllProjects)
	AND ( tr.RegionFrom.Id= :loadFrom OR 1= :AllloadFrom)
	AND ( tr.RegionTo.Id= :loadTo OR 1= :AllloadTo)
	AND ( tr.Property.Id IN(:propertiesIds))
	AND (tr.TripDate BETWEEN :from AND :to)
	AND ( (tr.Code BETWEEN :fromCode AND :toCode) OR 1= :AllCode)
	AND ( tr.IsPosted = :isInvoicePosted OR 1=:AllInvoicePosted)
	AND (tr.Entry.IsPost = :isAccountPosted OR 1=:AllaccounPosted)
	order by tr.Number DESC
	")
			.SetParameter("code","%"+code+"%", NHibernateUtil.String)
			.SetParameter("customer",customer==null?0:customer.Id)
			.SetParameter("AllCustomers", customer == null ? 1 : 0)
			.SetParameter("car", car == null ? 0 : car.Id)
			.SetParameter("AllCars", car == null ? 1 : 0)
			.SetParameter("employee", employee == null ? 0 : employee.Id)
			.SetParameter("Allemployees", employee == null ? 1 : 0)
			.SetParameter("trip", trip == null ? 0 : trip.Id)
			.SetParameter("AllTrips", trip == null ? 1 : 0)
			.SetParameter("project", project == null ? 0 : project.Id)
			.SetParameter("AllProjects", project == null ? 1 : 0)
			.SetParameter("loadFrom", loadFrom == null ? 0 : loadFrom.Id)
			.SetParameter("AllloadFrom", loadFrom == null ? 1 : 0)
			.SetParameter("loadTo", loadTo == null ? 0 : loadTo.Id)
			.SetParameter("AllloadTo", loadTo == null ? 1 : 0)
			.SetParameterList("propertiesIds", propertiesIds)
			.SetParameter("from",from)
			.SetParameter("to",to)
			.SetParameter("fromCode", fromCode == 0 ? 0 : fromCode)
			.SetParameter("toCode",  toCode == 0 ? 0 : toCode)
			 .SetParameter("AllCode", toCode == 0 ? 1 : 0)
			 .SetParameter("isInvoicePosted", invoicePostStatus) 
			.SetParameter("AllInvoicePosted",invoicePostStatus == TripVO.InvoicePostStatuses.All ? 1 : 0)
			.SetParameter("isAccountPosted", isAccountPosted)
			.SetParameter("AllaccounPosted", isAccountPosted == TripVO.AccountPostedStatuses.All ? 1 : 0)
			;
			IList<TripVO> trips=query.List<TripVO>();
		   return trips;
		}
		[ManagedSession]
		public virtual int GetLastNumber(PropertiesVO property)
		{

		   // A null property falls back to property id 1.
		   IQuery query=CreateQuery(@"
	FROM TripVO as tr 
	LEFT JOIN FETCH tr.Entry
	LEFT JOIN FETCH tr.Property
	WHERE tr.Property.Id =:id
	order by tr.Number DESC
	")
			.SetParameter("id",property==null?1:property.Id);
		   IList<TripVO> list=query.List<TripVO>();
		   int lastNumber=1; 
		   if(list.Count==0)
		   return lastNumber;
		   // The result is one above the highest Code, not Number, among that property's trips:
		   // codes 3, 7 and 5 give 8, and no trips give 1.
		   lastNumber =list.Max(tr => tr.Code);
		   return lastNumber+1;
		}

		
		[ManagedSession]
		public virtual bool isExistCode(int code,PropertiesVO property,bool isAdd)
		{

		   // Finds the property's trips carrying this code; property must not be null, as its Id
		   // is read directly.
		   IQuery query=CreateQuery(@"
	FROM TripVO as tr 
	LEFT JOIN FETCH tr.Entry
	LEFT JOIN FETCH tr.Property
	WHERE tr.Property.Id =:id
	AND tr.Code =:code
	order by tr.Number DESC
	")
			.SetParameter("id",property.Id)
			.SetParameter("code",code);
		   IList<TripVO> list=query.List<TripVO>();
		   // When adding, any existing trip with the code counts as a clash; when editing, one
		   // match is allowed, since the edited trip can hold that code itself, so only two or
		   // more return true.
		   if (isAdd)
		   {
			   if (list.Count >= 1)
				   return true;
			   else
				   return false;
		   }
		   else
		   {
			   if (list.Count > 1)
				   return true;
			   else
				   return false;
		   }
		}

		[ManagedSession]
		public virtual TripVO GetByCode(string code,PropertiesVO property)
		{

		   // UniqueResult returns null on no match and throws if several distinct trips share the
		   // code.
		   IQuery query=CreateQuery(@"
	FROM TripVO as tr 
	LEFT JOIN FETCH tr.Entry
	LEFT JOIN FETCH tr.Property
	WHERE tr.Property.Id =:id
	AND tr.Code =:code
	order by tr.Number DESC
	")
			.SetParameter("id",property.Id)
			.SetParameter("code",code);
		   TripVO trip=query.UniqueResult<TripVO>();
		   return trip;
		}
	}
}
