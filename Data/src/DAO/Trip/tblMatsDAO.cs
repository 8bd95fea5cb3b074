/*
 * Manages tblMatsVO records with their CATID and UID fetched eagerly. It searches by a "%code%"
 * fragment on ANa, ENa or MNo within one category, chosen either by the category's CATNum or by
 * its Id. It also checks whether an MNo is taken and proposes the next MNo from the newest record
 * by Id.
 */
namespace Data.DAO.Trip
{
	using System;
	using Common.DAO;
	using Data.VO.Trip;
	using System.Collections;
	using System.Collections.Generic;
	using NHibernate;
	
	
	public class tblMatsDAO : BaseDAO<tblMatsVO>
	{
		protected tblMatsDAO(ISession session) : base(session)
		{
		}
		
		protected tblMatsDAO()
		{
		}
		
		[ManagedSession()]
		public virtual IList<tblMatsVO> GetAllMats(string CATID, string code) 
		{
			// Here the category is matched by its CATNum string. GetBy(string, int) matches it by
			// Id instead.
			IQuery query = this.CreateQuery(@"
	FROM tblMatsVO AS m
	LEFT JOIN FETCH m.CATID
	LEFT JOIN FETCH m.UID
	WHERE m.CATID.CATNum = :CATID
	AND
	(
	m.ANa LIKE :code
	OR m.ENa LIKE :code
	OR m.MNo LIKE :code
	)
	").SetParameter("CATID", CATID).SetParameter("code", "%" + code + "%");

			IList<tblMatsVO> list = query.List<tblMatsVO>();

			return list;
		}
		
		[ManagedSession()]
		public virtual IList<tblMatsVO> GetBy(string code, int parentID) 
		{
			IQuery query = this.CreateQuery(@"
	FROM tblMatsVO AS m
	LEFT JOIN FETCH m.CATID
	LEFT JOIN FETCH m.UID
	WHERE m.CATID.Id = :parentID
	AND
	(
	m.ANa LIKE :code
	OR m.ENa LIKE :code
	OR m.MNo LIKE :code
	)
	").SetParameter("parentID", parentID).SetParameter("code", "%" + code + "%");

			IList<tblMatsVO> list = query.List<tblMatsVO>();

			return list;
		}
		
		[ManagedSession()]
		public virtual bool CheckNumber(string number, bool isAdd) 
		{
			IQuery query = this.CreateQuery(@"
	FROM tblMatsVO AS m
	LEFT JOIN FETCH m.CATID
	LEFT JOIN FETCH m.UID
	WHERE
	m.MNo = :number
	").SetParameter("number", number);

			IList<tblMatsVO> list = query.List<tblMatsVO>();

			// Adding treats any existing MNo as a clash. Editing allows the single match that is
			// the record being edited, so only more than one counts.
			if(isAdd)
			{
				if(list.Count>=1)
				{
					return true;
				}
				return false;
			}
			else
			{
				if(list.Count > 1)
				{
					return true;
				}
				return false;
			}
		}
		
		[ManagedSession()]
		public virtual string GetLastNumber() 
		{
			IQuery query = this.CreateQuery(@"
	FROM tblMatsVO as b
	Order BY b.Id DESC
	").SetMaxResults(1);

			// An empty table yields "1". A numeric MNo such as "99" gives "100".
			tblMatsVO material = query.UniqueResult<tblMatsVO>();
			if (material == null) return "1";
			try
			{
				int last = Convert.ToInt32(material.MNo);
				last++;
				return last.ToString();
			}
			catch(Exception)
			{
				// A non-numeric MNo gets the record's Id appended, so "M5" with Id 8 gives "M58".
				return material.MNo + material.Id;
			}
		}
	}
}
