/*
 * Binds the generic base DAO to MenuItemUserVO, adding only a public parameterless constructor.
 */
using Data.VO;
using Common.DAO;

namespace Data.DAO
{
    public class MenuItemUserDAO : BaseDAO<MenuItemUserVO>
    {


        public MenuItemUserDAO()
            : base()
        { }
    }
}
