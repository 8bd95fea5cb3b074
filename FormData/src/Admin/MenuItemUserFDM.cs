/*
 * Declares an empty form-data class that adds nothing to AppFDMBase.
 */
using Business;
using Common.DAO;
using Data.DAO;
using Data.VO;


namespace FormData.Admin
{
    public class MenuItemUserFDM : AppFDMBase
    {
    }
}
