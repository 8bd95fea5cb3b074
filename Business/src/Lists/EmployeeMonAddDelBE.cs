/*
 * Saves a batch of employee records in one transaction on the inherited Session, handing the whole
 * list to EmployeeMonAddDelDAO in a single call.
 */
using System.Collections.Generic;
using Common.BE;
using Data.DAO;
using Data.VO;
using FormData;
using Data.VO.Employee;
using Data.DAO.Employee;
using Common;
using Common.DAO;

namespace Business.Lists
{
    public class EmployeeMonAddDelBE : AppBEBase
    {
        public void Persist(IList<EmployeeMonAddDelVO> employeesWS)
        {
            EmployeeMonAddDelDAO _EmployeeMonAddDelDAO = SessionHolder.Create<EmployeeMonAddDelDAO>(Session);

            Session.Transaction.Begin();

           
            // Clear evicts every object the session already tracks before the list reaches the
            // DAO.
            Session.Clear();

            _EmployeeMonAddDelDAO.Persist(employeesWS);

            Session.Transaction.Commit();



        }
    }
}
