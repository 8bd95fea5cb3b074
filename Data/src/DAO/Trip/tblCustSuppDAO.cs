/*
 * Looks up tblCustSuppVO rows of one MType, customers or suppliers, whose MNo, ANa, ENa or Code
 * contains the given text. Both methods share one query shape and differ only in the MTypes value
 * bound to :mType. The text is wrapped in % wildcards, so an empty string returns every row of
 * that type.
 */
using System.Collections.Generic;
using Common.DAO;
using Data.VO.Account;
using Data.VO.Trip;
using NHibernate.Criterion;
using Data.VO;
using NHibernate;

namespace Data.DAO.Trip
{
    public class tblCustSuppDAO : BaseDAO<tblCustSuppVO>
    {
        //##########################################################################//

        #region Constructors

        protected tblCustSuppDAO(ISession session)
            : base(session)
        { }
        protected tblCustSuppDAO()
        { }

        #endregion

        #region Get Methods
     
        /// <summary>
        /// get the customers matching the given code or name
        /// </summary>
        [ManagedSession]
        public virtual IList<tblCustSuppVO> GetAllCustomers(string code)
        {
            // Matches are neither capped nor ordered, so a short code can return the whole
            // customer list.
            IQuery qry = CreateQuery(@"
	FROM tblCustSuppVO as cus
	WHERE cus.MType= :mType
	AND
	(
	cus.MNo LIKE :code
	OR cus.ANa LIKE :code
	OR cus.ENa LIKE :code
	OR cus.Code LIKE :code
	)
	
	")      
		.SetParameter("mType", tblCustSuppVO.MTypes.Customer)
            .SetParameter("code", "%" + code + "%");

            IList<tblCustSuppVO> listCustomers = qry.List<tblCustSuppVO>();
            return listCustomers;
        }

        /// <summary>
        /// get the suppliers matching the given code or name
        /// </summary>
        [ManagedSession]
        public virtual IList<tblCustSuppVO> GetSuppliersBy(string code)
        {
            // Identical to GetAllCustomers except that MTypes.Supplier is bound.
            IQuery qry = CreateQuery(@"
	FROM tblCustSuppVO as cus
	WHERE cus.MType= :mType
	AND
	(
	cus.MNo LIKE :code
	OR cus.ANa LIKE :code
	OR cus.ENa LIKE :code
	OR cus.Code LIKE :code
	)
	
	")      
		.SetParameter("mType", tblCustSuppVO.MTypes.Supplier)
            .SetParameter("code", "%" + code + "%");

            IList<tblCustSuppVO> suppliers = qry.List<tblCustSuppVO>();
            return suppliers;
        }

       

        #endregion

        //#########################################################################//

      
    }
}
