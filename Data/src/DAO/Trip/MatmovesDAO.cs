/*
 * Computes the next INum for MatmovesVO and lists the rows linked to a sale invoice through IID.
 */
namespace Data.DAO.Trip
{
	using Common.DAO;
	using Data.VO.Trip;
	using System.Collections;
	using System.Collections.Generic;
	using NHibernate;
	
	
	public class MatmovesDAO : BaseDAO<MatmovesVO>
	{
		protected MatmovesDAO(ISession session) : base(session)
		{
		}
		
		protected MatmovesDAO()
		{
		}
		
		[ManagedSession()]
		public virtual string GetLastNumber() 
		{
			IQuery query = this.CreateQuery(@" 
	SELECT max(mat.INum)
	FROM MatmovesVO as mat
	").SetMaxResults(1);
			try
			{
				// The highest INum plus one, so 15 gives "16". An empty table yields null, the
				// unboxing cast throws, and the catch returns "1". The same happens if the value
				// isn't a boxed int.
				int number = (int)query.UniqueResult();
				number++;
				return number.ToString();
			} catch
			{
				return "1";
			}
		}
		
		[ManagedSession()]
		public virtual IList<MatmovesVO> GetBy(SaleInvoiceVO saleInvoice) 
		{
			// Matches rows whose IID refers to the invoice's Id. A null saleInvoice throws before
			// the query runs.
			IQuery query = this.CreateQuery(@" 
	FROM MatmovesVO as m
	WHERE m.IID.Id = :id
	").SetParameter("id", saleInvoice.Id);

			IList<MatmovesVO> list = query.List<MatmovesVO>();

			return list;
		}
	}
}
