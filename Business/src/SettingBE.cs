/*
 * Saves a setting through a DAO created without passing the base session, in a method marked
 * ManagedSession.
 */
using Common.DAO;
using Data;
using Data.VO;
using Data.DAO;

namespace Business
{
    public class SettingBE:AppBEBase
    {
        [ManagedSession]
        public void Persist(SettingVO setting)
        {
            SettingDAO settingDAO;
            settingDAO = SessionHolder.Create<SettingDAO>();
            settingDAO.Persist(setting);
        }
    }
}
