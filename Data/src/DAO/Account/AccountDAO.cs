/*
 * Queries the account table with HQL built by the base class's CreateQuery. Two searches return up
 * to 200 accounts whose number, code or either name contains a given text, and they differ only in
 * the AType they require. One method proposes the next account number from the newest row, and one
 * finds an account's Id by its exact number. Each public method is virtual and carries the
 * ManagedSession attribute.
 */
using System;
using System.Collections.Generic;
using Data.VO;
using Data.VO.Account;
using Data.VO.Employee;
using NHibernate;
using Common.DAO;

namespace Data.DAO.Account
{
    public class AccountDAO : Common.DAO.BaseDAO<AccountVO>
    {
        protected AccountDAO(ISession session)
            : base(session)
        {
        }
        protected AccountDAO()
        {
        }

        [Common.DAO.ManagedSessionAttribute]
        public virtual IList<AccountVO> GetBy(string code)
        {
            // Wrapping the text in % makes each LIKE a substring match, so an empty code matches
            // any row where one of the four columns is non-null. The ORs are grouped so the AType
            // filter applies to all four, and MovementTypes.Debit casts to 1.
            var query = CreateQuery(@" 
	FROM AccountVO as acc
	WHERE (acc.ANo LIKE :code
	OR acc.Code LIKE :code
	OR acc.ANa LIKE :code
	OR acc.ENa LIKE :code)
	AND acc.AType= :type
	ORDER BY acc.ANa
	")
                .SetMaxResults(200)
                .SetParameter("code", "%" + code + "%")
                .SetParameter("type", (int)MovementTypes.Debit);

            IList<AccountVO> accounts = query.List<AccountVO>();

            return accounts;
        }

        [Common.DAO.ManagedSessionAttribute]
        public virtual IList<AccountVO> GetAccountsMain(string code)
        {
            // Same search as GetBy, but it requires AType 2.
            var query = CreateQuery(@" 
	FROM AccountVO as acc
	WHERE (acc.ANo LIKE :code
	OR acc.Code LIKE :code
	OR acc.ANa LIKE :code
	OR acc.ENa LIKE :code)
	AND acc.AType= :type
	ORDER BY acc.ANa
	")
                .SetMaxResults(200)
                .SetParameter("code", "%" + code + "%")
                .SetParameter("type", 2);

            IList<AccountVO> accounts = query.List<AccountVO>();

            return accounts;
        }

        [Common.DAO.ManagedSessionAttribute]
        public virtual string GetLastNumber()
        {
            string lastNumber = "";
            int number = 0;
            var query = CreateQuery(@" 
	SELECT acc.ANo
	FROM AccountVO as acc
	ORDER BY acc.Id DESC
	")
                .SetMaxResults(1);
            // The newest row's ANo is parsed and incremented, so "1041" gives "1042". On an empty
            // table UniqueResult yields null, Convert.ToInt32 turns that into 0, and the result is
            // "1".
            try
            {
                lastNumber = (string)query.UniqueResult();
                number = Convert.ToInt32(lastNumber);
                number++;
                return number.ToString();

            }
            catch
            {
                // A non-numeric or out-of-range ANo throws, and this path instead returns an int
                // built from the first four bytes of a new Guid, which can be negative.
                var bytes = Guid.NewGuid().ToByteArray();
                number = BitConverter.ToInt32(bytes, 0);
                return number.ToString();
            }
            
        }
        [Common.DAO.ManagedSessionAttribute]
        public virtual int GetByNumber(string accountNumber)
        {
            var query = CreateQuery(@" 
	FROM AccountVO as acc
	WHERE acc.ANo = :accountNumber
	")
                .SetParameter("accountNumber", accountNumber); 

            // UniqueResult throws if several accounts share the number; when nothing matches, the
            // method returns 0 instead of an Id.
            AccountVO account = query.UniqueResult<AccountVO>();
            if (account != null)
            {

                return account.Id;
            }
            return 0;

        }

    }
}
