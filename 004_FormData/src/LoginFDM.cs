using Common.Business;
using Common.DAO;
using Common.VO;
using Data.VO;
using Data.VO.Admin;
using Data.VO.Account;

namespace FormData
{
    public class LoginFDM : AppFDMBase
    {
    }
}
