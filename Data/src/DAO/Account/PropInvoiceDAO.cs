/*
 * Reads PropInvoiceVO rows restricted to TP equal to 22, either filtered by a substring of either
 * name or listed in full ordered by Id.
 */
using System.Collections.Generic;
using Data.VO.Account;
using Common.DAO;
using NHibernate;

namespace Data.DAO.Account
{
    public class PropInvoiceDAO : BaseDAO<PropInvoiceVO>
    {
         #region Constructor
        protected PropInvoiceDAO(ISession session)
            : base(session)
        {
        }

        protected PropInvoiceDAO()
        {
        }
        #endregion
        [ManagedSession]
        public virtual IList<PropInvoiceVO> GetPropInvoices(string code)
        {
            // The TP filter is ANDed with the bracketed name test, so the OR never admits rows of
            // another TP; a null code yields "%%" and matches any non-null name.
            var query = CreateQuery(@" 
	FROM PropInvoiceVO as prop
	
	WHERE
	prop.TP= :tp
	AND 
	(
	prop.ANa LIKE :code
	OR prop.ENa LIKE :code
	)
	")
		.SetParameter("code", "%" + code + "%")
        .SetParameter("tp", 22)
	
		;
            return query.List<PropInvoiceVO>();
        }
        [ManagedSession]
        public virtual IList<PropInvoiceVO> GetAllSaleProperties()
        {
            var query = CreateQuery(@" 
	FROM PropInvoiceVO as prop
	
	WHERE
	prop.TP= :tp
	Order BY prop.Id
	")
		
        .SetParameter("tp", 22)
	
		;
            return query.List<PropInvoiceVO>();
        }
    }
}
