/*
 * Manages tblMatCategoryVO records. It checks whether a CATNum is already taken and searches
 * Sub-kind records by code fragment with Branch fetched. It also loads one record by Id, clearing
 * a Branch that can't be read, and proposes the next CATNum for a kind from its newest record.
 */
namespace Data.DAO.Trip
{
	using System;
	using Common.DAO;
	using Data.VO.Trip;
	using System.Collections;
	using System.Collections.Generic;
	using NHibernate;
	
	
	public class tblMatCategoryDAO : BaseDAO<tblMatCategoryVO>
	{
		protected tblMatCategoryDAO(ISession session) : base(session)
		{
		}
		
		protected tblMatCategoryDAO()
		{
		}
		
		[ManagedSession()]
		public bool CheckNumber(string number, bool isAdd) 
		{
			// Finds every record holding exactly this CATNum.
			IQuery query = this.CreateQuery(@"
	FROM tblMatCategoryVO as m
	WHERE
	m.CATNum = :number
	").SetParameter("number", number);

			IList<tblMatCategoryVO> list = query.List<tblMatCategoryVO>();
			// When adding, any existing match is a clash. When editing, the edited record already
			// holds the number, so only two or more matches are a clash: one match while editing
			// gives false.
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
		public virtual IList<tblMatCategoryVO> GetBy(string code) 
		{
			// Only records whose IsCat equals Kinds.Sub are returned, with the same "%code%" match
			// on CATNum, ANa and ENa.
			IQuery query = this.CreateQuery(@"
	FROM tblMatCategoryVO as m
	LEFT JOIN FETCH m.Branch
	WHERE
	(
	m.CATNum LIKE :code
	OR m.ANa LIKE :code
	OR m.ENa LIKE :code
	)
	AND m.IsCat= :kind
	").SetParameter("code", "%" + code + "%").
                SetParameter("kind", tblMatCategoryVO.Kinds.Sub);

			IList<tblMatCategoryVO> list = query.List<tblMatCategoryVO>();
			return list;
		}
		
		[ManagedSession()]
		public virtual tblMatCategoryVO GetById(int id) 
		{
			IQuery query = this.CreateQuery(@"
	FROM tblMatCategoryVO as m
	LEFT JOIN FETCH m.Branch
	WHERE
	m.Id = :id
	").SetParameter("id", id);

			tblMatCategoryVO category = query.UniqueResult<tblMatCategoryVO>();
			if(category == null)
			{
				return category;
			}
			// Reading Branch.Id checks whether the branch can be read. Any exception, including a
			// null Branch, clears the reference so callers get the category without it. A branch
			// with Id 0 is kept.
			try
			{
				if(category.Branch.Id!=0)
				{
					return category;
				}
			}
			catch(Exception)
			{
				category.Branch = null;
			}
			return category;
		}
		
		[ManagedSession()]
		public virtual string GetLastNumber(tblMatCategoryVO.Kinds kind) 
		{
			IQuery query = this.CreateQuery(@"
	FROM tblMatCategoryVO as b
	WHERE
	b.IsCat= :kind
	Order BY b.Id DESC
	").SetMaxResults(1).SetParameter("kind", kind);

			// The newest record by Id for the given kind decides the next number. No record gives
			// "1".
			tblMatCategoryVO category = query.UniqueResult<tblMatCategoryVO>();
			if (category == null) return "1";
			try
			{
				// A numeric CATNum such as "12" gives "13", and a null CATNum converts to 0,
				// giving "1".
				int last = Convert.ToInt32(category.CATNum);
				last++;
				return last.ToString();
			}
			catch(Exception)
			{
				// A non-numeric CATNum gets the record's Id appended, so "A7" with Id 30 gives
				// "A730".
				return category.CATNum + category.Id;
			}
		}
	}
}
