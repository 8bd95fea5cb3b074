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
            var qAppLov = CreateQuery(@" 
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

            IList<AccountVO> lstAppLov = qAppLov.List<AccountVO>();

            return lstAppLov;
        }

        [Common.DAO.ManagedSessionAttribute]
        public virtual IList<AccountVO> GetAccountsMain(string code)
        {
            var qAppLov = CreateQuery(@" 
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

            IList<AccountVO> lstAppLov = qAppLov.List<AccountVO>();

            return lstAppLov;
        }

        [Common.DAO.ManagedSessionAttribute]
        public virtual string GetLastNumber()
        {
            string LastNumber = "";
            int num = 0;
            var qAppLov = CreateQuery(@" 
	SELECT acc.ANo
	FROM AccountVO as acc
	ORDER BY acc.Id DESC
	")
                .SetMaxResults(1);
            try
            {
                LastNumber = (string)qAppLov.UniqueResult();
                num = Convert.ToInt32(LastNumber);
                num++;
                return num.ToString();

            }
            catch
            {
                var b = Guid.NewGuid().ToByteArray();
                num = BitConverter.ToInt32(b, 0);
                return num.ToString();
            }
            
        }
        [Common.DAO.ManagedSessionAttribute]
        public virtual int GetByNumber(string accountNumber)
        {
            var qAppLov = CreateQuery(@" 
	FROM AccountVO as acc
	WHERE acc.ANo = :accountNumber
	")
                .SetParameter("accountNumber", accountNumber); 

            AccountVO LastNumber = qAppLov.UniqueResult<AccountVO>();
            if (LastNumber != null)
            {

                return LastNumber.Id;
            }
            return 0;

        }

    }
}
