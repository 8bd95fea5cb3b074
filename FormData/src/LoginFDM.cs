/*
 * Login form data that adds nothing beyond the lookups inherited from AppFDMBase.
 */
using Common.DAO;
using Common.VO;
using Data.VO;
using Data.VO.Account;

namespace FormData
{
    public class LoginFDM : AppFDMBase
    {
    }
}
