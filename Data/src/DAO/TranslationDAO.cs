/*
 * Returns the translation rows stored for one form, matched exactly on FormID. The list is empty
 * when the form has none.
 */
using System.Collections.Generic;
using Common.DAO;
using Data.VO;
using NHibernate;
using Common.VO;

namespace Data.DAO
{
    public class TranslationDAO : BaseDAO<TranslationVO>
    {
        protected TranslationDAO(ISession session) : base(session) {}
        protected TranslationDAO() : base() {}

        [ManagedSession]
        public virtual IList<TranslationVO> GetByFormID(string formID)
        {
            IQuery query = CreateQuery(@"
	FROM TranslationVO as tr 
	WHERE tr.FormID = :formID
	")
	.SetParameter("formID", formID);

            IList<TranslationVO> list = query.List<TranslationVO>();
            return list;
        }
    }
}
