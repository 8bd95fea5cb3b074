/*
 * Data-access class for MenuItemVO that relies only on inherited BaseDAO members.
 */
namespace Data.DAO
{
	using Common.DAO;
	using Data.VO;
	using NHibernate;
	
	
	public class MenuItemDAO : BaseDAO<MenuItemVO>
	{
		protected MenuItemDAO(ISession session) : base(session)
		{
		}
		
		protected MenuItemDAO()
		{
		}
	}
}
