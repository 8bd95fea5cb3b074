/*
 * Searches property entries whose TP equals 1 by a substring of either name or PRnum, through an
 * HQL query built with the base DAO's CreateQuery.
 */
using System.Collections.Generic;
using Data.VO.Account;
using Common.DAO;

namespace Data.DAO.Account
{
    public class PropertyEntryDAO : BaseDAO<PropertyEntryVO>
    {
        protected PropertyEntryDAO(NHibernate.ISession session)
			: base(session) { }
		protected PropertyEntryDAO() : base() { }
        [ManagedSession]
        public virtual IList<PropertyEntryVO> GetBy(string code)
        {
            // The code is wrapped in % on both sides, so an empty or null code becomes "%%" and
            // returns every TP 1 entry with a non-null searched field.
            NHibernate.IQuery q = this.CreateQuery(@" 
	FROM PropertyEntryVO as prop
	
	WHERE
	prop.TP= :tp
	AND 
	(
	prop.ANa LIKE :code
	OR prop.ENa LIKE :code
	OR prop.PRnum LIKE :code
	)
	"
, new object[] { })
				.SetParameter("code", "%" + code + "%").SetParameter("tp", 1);
            IList<PropertyEntryVO> lst = q.List<PropertyEntryVO>();
            return lst;
        }
    }
}
