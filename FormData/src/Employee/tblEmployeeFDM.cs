/*
 * Form-facing access for employees and their parts. Reads go to tblEmployeeDAO or EmployeePartDAO,
 * while writes and new records go to EmployeeBE or EmployeePartBE.
 */
using System.Collections.Generic;
using Business.Lists;
using Common.DAO;
using Common.VO;
using Data.VO.Employee;
using Data.DAO.Employee;
using Data.DAO;

namespace FormData.Employee
{
    public class tblEmployeeFDM : AppFDMBase
    {
        /// <summary>
        /// With a parent id this overload returns employees under that parent; the single-argument
        /// GetBy below returns employee parts instead.
        /// </summary>
        public IList<tblEmployeeVO> GetBy(Trip.TripFDM.Search search, int parentID)
        {
            return SessionHolder.Create<tblEmployeeDAO>().GetBy(search.Code, parentID);
        }

        public tblEmpPartsVO GetEmployeePartById(int id)
        {
            return SessionHolder.Create<EmployeePartDAO>().Get(id);
        }

        public tblEmployeeVO GetById(int id)
        {
            return SessionHolder.Create<tblEmployeeDAO>().Get(id);
        }

        public void Persist(tblEmployeeVO employee)
        {
            SessionHolder.Create<EmployeeBE>().Persist(employee);
        }

        public IList<tblEmpPartsVO> GetBy(Trip.TripFDM.Search search)
        {
            return SessionHolder.Create<EmployeePartDAO>().GetBy(search.Code);
        }

        /// <summary>
        /// The overload is chosen by argument type: a part goes to EmployeePartBE, an employee to
        /// EmployeeBE.
        /// </summary>
        public void Persist(tblEmpPartsVO employeePart)
        {
            SessionHolder.Create<EmployeePartBE>().Persist(employeePart);
        }

        public tblEmployeeVO GetNew()
        {
            return SessionHolder.Create<EmployeeBE>().GetNew();
        }

    }

}
