/*
 * Reads the stored SettingVO and uses its AccountCode to look up the AccountVO whose ANo equals
 * that code.
 */
using Common.DAO;
using Data.VO;
using NHibernate;
using Data.VO.Account;
using NHibernate.Criterion;

namespace Data.DAO
{
    /// <summary>
    /// Holds logic releated to the SettingDAO
    /// </summary>
    public class SettingDAO : BaseDAO<SettingVO>
    {
        //##########################################################################//

        #region Constructors
        protected SettingDAO(ISession session)
            : base(session)
        { }
        protected SettingDAO()
        { }

        #endregion

        public virtual SettingVO GetBy()
        {
            IQuery qry = CreateQuery(@"
	FROM SettingVO as s
	");
            // This assumes at most one settings row: UniqueResult throws when there are several
            // and returns null when there are none.
            SettingVO setting = qry.UniqueResult<SettingVO>();
            return setting;
        }

        [ManagedSession]
        public virtual AccountVO GetAccountDebit()
        {
            SettingVO setting = GetBy();
            // With no configured account code there is no debit account, so null is returned
            // without running a second query.
            if (setting.AccountCode == null)
            {
                return null;
            }
            IQuery qry = CreateQuery(@"
	FROM AccountVO as acc
	WHERE acc.ANo= :accCode
	")
                .SetParameter("accCode", setting.AccountCode);
            // The result is null if no account has this ANo.
            AccountVO account = qry.UniqueResult<AccountVO>();
            return account;
        }
        //#########################################################################//


    }
}
