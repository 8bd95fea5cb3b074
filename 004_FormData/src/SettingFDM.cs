using Business;
using Common.Business;
using Common.DAO;
using Data.VO;
using Data.VO.Account;
using Data.VO.Lists;
using Data.DAO.Lists;
using Common.VO;
using Data.DAO;
using Common.Extentions;
using Data.DAO.Trip;
using Data.VO.Trip;
using Data.VO.Employee;
using Data.VO.Admin;
using Data.DAO.Admin;
using Data.DAO.Employee;
namespace FormData
{
    public class SettingFDM : AppFDMBase
    {
        public void Persist(SettingVO setting)
        {
            SessionHolder.Create<SettingBE>().Persist(setting);
        }
    }
}
