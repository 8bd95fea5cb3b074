/*
 * Prepares and saves employee records. GetNew returns an unsaved employee whose Num comes from the
 * DAO. Persist begins a transaction and checks Num. When CheckNumber returns true it rolls back
 * and throws; otherwise it clears the session, saves and commits.
 */
using Common.DAO;
using Common.VO;
using Common.BE;

using Data.VO.Employee;
using Data.DAO.Employee;

namespace Business.Lists
{
    /// <summary>
    /// Unlike the other list classes here, this class derives from BaseBE, which still supplies the
    /// Session used below.
    /// </summary>
    public class EmployeeBE : BaseBE
    {

        public tblEmployeeVO GetNew()
        {
            tblEmployeeDAO tblEmployeesDAO;
            tblEmployeesDAO = SessionHolder.Create<tblEmployeeDAO>(base.Session);

            tblEmployeeVO tblEmployees;
            tblEmployees = new tblEmployeeVO();
            tblEmployees.Num= tblEmployeesDAO.GetLastNumber();

            return tblEmployees;
        }

        public void Persist(tblEmployeeVO employee)
        {
            tblEmployeeDAO tblEmployeeDAO;
            tblEmployeeDAO = SessionHolder.Create<tblEmployeeDAO>(base.Session);
            this.Session.Transaction.Begin();
            if (employee.State == VOState.New)
            {
                // New employees pass true to CheckNumber, and all other states pass false.
                if (tblEmployeeDAO.CheckNumber(employee.Num, true))
                {
                    this.Session.Transaction.Rollback();
                    throw new BEException("mat Number is Exist ! Please input another Number");
                }
            }
            else if (employee.State != VOState.New || employee.State != VOState.Deleted)
            {
                if (tblEmployeeDAO.CheckNumber(employee.Num, false))
                {
                    this.Session.Transaction.Rollback();
                    throw new BEException("mat Number is Exist ! Please input another Number");
                }
            }
            this.Session.Clear();
            tblEmployeeDAO.Persist(employee);
            this.Session.Transaction.Commit();
        }
    }
}
