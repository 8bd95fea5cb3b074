/*
 * Reads EntryDetailsVO rows that belong to one EntryVO through HQL built with the inherited
 * CreateQuery. Each query eagerly fetches the row's EID association so it arrives with the result.
 * Every method binds entry.Id, so a null entry throws before any query runs. GetTripEntryDetails
 * returns every detail row of the entry. GetBy and GetEntryDetailsBy keep only rows where AIDDebt
 * or AIDCredit is 0, and GetBy also narrows the rows to one EDtype.
 */
using System.Collections.Generic;
using Common.DAO;
using Data.VO.Account;
using NHibernate.Criterion;
using Data.VO;
using NHibernate;

namespace Data.DAO.Account
{
    /// <summary>
    /// Holds logic releated to the EntryDetailsDAO
    /// </summary>
    public class EntryDetailsDAO : BaseDAO<EntryDetailsVO>
    {
        //##########################################################################//

        #region Constructors
        protected EntryDetailsDAO(ISession session)
            : base(session)
        { }
        protected EntryDetailsDAO()
        { }

        #endregion

        #region Get Methods

        [ManagedSession]
        public virtual IList<EntryDetailsVO> GetTripEntryDetails(EntryVO entry)
        {
            // There is no debit/credit filter here, so rows with both AIDDebt and AIDCredit set
            // are also returned.
            IQuery qry = CreateQuery(@" 
	FROM EntryDetailsVO as det
	LEFT JOIN FETCH det.EID
	WHERE det.EID.Id = :entry
	")
                .SetParameter("entry", entry.Id);
            IList<EntryDetailsVO> details = qry.List<EntryDetailsVO>();
            return details;
        }

        [ManagedSession]
        public virtual EntryDetailsVO GetBy(EntryVO entry, int EDtype)
        {
            IQuery qry = CreateQuery(@" 
	FROM EntryDetailsVO as det
	LEFT JOIN FETCH det.EID
	WHERE det.EID.Id = :entry
	AND det.EDtype = :EDtype
	AND (det.AIDDebt = 0 OR det.AIDCredit = 0)
	").SetParameter("entry", entry.Id)
                .SetParameter("EDtype", EDtype);
            // UniqueResult returns null when nothing matches and throws if the entry has more than
            // one matching row of this EDtype.
            EntryDetailsVO detail = qry.UniqueResult<EntryDetailsVO>();
            return detail;
        }

        [ManagedSession]
        public virtual IList<EntryDetailsVO> GetEntryDetailsBy(EntryVO entry)
        {
            IQuery qry = CreateQuery(@" 
	FROM EntryDetailsVO as det
	LEFT JOIN FETCH det.EID
	WHERE det.EID.Id = :entry
	AND (det.AIDDebt = 0 OR det.AIDCredit = 0)
	").SetParameter("entry", entry.Id);
            IList<EntryDetailsVO> details = qry.List<EntryDetailsVO>();
            return details;
        }
        #endregion

        //#########################################################################//

    }
}
