/*
 * Saves application settings through SettingBE; reading settings comes from the inherited
 * GetSettingBy on AppFDMBase.
 */
using Business;
using Common.DAO;
using Data.VO;
using Data.VO.Account;
using Common.VO;
using Data.DAO;
using Data.DAO.Trip;
using Data.VO.Trip;
using Data.VO.Employee;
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
