/*
 * Runs NHibernate queries against RegionVO rows whose Tp equals 3, the only Tp value these methods
 * ever query. Region lookups eagerly fetch each region's RegionProperties together with their
 * Property and Region. The searches match a code fragment anywhere in ANa, ENa or Num, and one
 * overload also requires a given property. Other methods load a single region by Id or compute the
 * next number from the highest Id. Every public method carries ManagedSession and builds its query
 * through the inherited CreateQuery.
 */
namespace Data.DAO.Employee
{
	using Common.DAO;
	using Data.VO.Employee;
	using System.Collections;
	using System.Collections.Generic;
	using NHibernate;
	using NHibernate.Transform;
	using Data.VO;
	
	
	public class RegionDAO : BaseDAO<RegionVO>
	{
		protected RegionDAO(ISession session) : base(session)
		{
		}
		
		protected RegionDAO()
		{
		}
		
		[ManagedSession()]
		public virtual IList<RegionVO> GetBy(string code, PropertiesVO property) 
		{
			// The code is wrapped as a substring pattern, so "ab" becomes "%ab%". A null property
			// throws when its Id is read. This query sets no distinct transformer, so a region can
			// come back once for each joined property row that passes the filter.
			IQuery query = this.CreateQuery(@"
	FROM RegionVO AS r
	LEFT JOIN FETCH r.RegionProperties as rp
	LEFT JOIN FETCH rp.Property
	LEFT JOIN FETCH rp.Region
	WHERE r.Tp = :Tp
	AND
	(
	(r.ANa LIKE :code
	OR r.ENa LIKE :code
	OR r.Num LIKE :code)
	AND (rp.Property.Id = :property )
	)
	").SetParameter("Tp", 3).SetParameter("property", property.Id).SetParameter("code", "%" + code + "%");

			IList<RegionVO> list = query.List<RegionVO>();

			return list;
		}
		
		[ManagedSession()]
		public virtual int GetLastNumber() 
		{
			IQuery query = this.CreateQuery(@"
	SELECT MAX(r.Id)
	FROM RegionVO AS r
	WHERE r.Tp = :Tp
	").SetParameter("Tp", 3);

			IList list = query.List();
			// Starting at 1 covers an empty table, where MAX gives NULL. Otherwise the result is
			// the highest Id plus one, so 41 gives 42. The value comes from Id, not from Num.
			int lastNumber = 1;
			if(list.Count>0 && list[0]!=null)
			{
				lastNumber = (int)list[0] + 1;
			}

			return lastNumber; 
		}
		
		[ManagedSession()]
		public IList<RegionVO> GetBySearch(string code, PropertiesVO property) 
		{
			// Runs the same query as GetBy(string) but is not virtual. The distinct transformer
			// folds the rows produced by the RegionProperties fetch join back to one entry per
			// region.
			IQuery query = this.CreateQuery(@"
	FROM RegionVO AS r
	LEFT JOIN FETCH r.RegionProperties as rp
	LEFT JOIN FETCH rp.Property
	LEFT JOIN FETCH rp.Region
	WHERE r.Tp = :Tp
	AND
	(
	r.ANa LIKE :code
	OR r.ENa LIKE :code
	OR r.Num LIKE :code
	)
	").SetParameter("Tp", 3).SetParameter("code", "%" + code + "%").SetResultTransformer(new DistinctRootEntityResultTransformer());

			IList<RegionVO> list = query.List<RegionVO>();
			return list;
		}
		
		[ManagedSession()]
		public virtual IList<RegionVO> GetBy(string code) 
		{
			// Without the property filter, a region with several RegionProperties would appear
			// once per joined row. The distinct transformer collapses these duplicates.
			IQuery query = this.CreateQuery(@"
			FROM RegionVO AS r
	LEFT JOIN FETCH r.RegionProperties as rp
	LEFT JOIN FETCH rp.Property
	LEFT JOIN FETCH rp.Region
	WHERE r.Tp = :Tp
	AND
	(
	r.ANa LIKE :code
	OR r.ENa LIKE :code
	OR r.Num LIKE :code
	)
	").SetParameter("Tp", 3).SetParameter("code", "%" + code + "%").SetResultTransformer(new DistinctRootEntityResultTransformer());

			IList<RegionVO> list = query.List<RegionVO>();

			return list;
		}
		
		[ManagedSession()]
		public virtual RegionVO GetById(int id) 
		{
			IQuery query = this.CreateQuery(@"
	FROM RegionVO AS r
	LEFT JOIN FETCH r.RegionProperties as rp
	LEFT JOIN FETCH rp.Property
	LEFT JOIN FETCH rp.Region
	WHERE r.Tp = :Tp
	AND
	r.Id = :id
	").SetParameter("Tp", 3).SetParameter("id", id);

			// Returns null when no region has this Id with Tp 3.
			RegionVO returnVal = query.UniqueResult<RegionVO>();
			return returnVal;
		}
	}
}
