/*
 * Empty form data class that offers only what AppFDMBase provides.
 */
using Common.DAO;
using Data.VO.Employee;
using Data.DAO.Employee;

namespace FormData.Employee
{
    public class EmployeeMonAddDelFDM:AppFDMBase
    {
    }
}
