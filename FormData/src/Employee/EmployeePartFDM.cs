/*
 * Form-facing access for employee parts: search and fetch by id go to EmployeePartDAO, while
 * saving and blank-part creation go through EmployeePartBE.
 */
using System.Collections.Generic;
using Common.DAO;
using Data.VO.Employee;
using Data.DAO.Employee;
using Business.Lists;

namespace FormData.Employee
{
    public class EmployeePartFDM : AppFDMBase
    {
        public IList<tblEmpPartsVO> GetBy(Trip.TripFDM.Search search)
        {
            // Reads only the search Code, so dates and other filters on the search object have no
            // effect.
            return SessionHolder.Create<EmployeePartDAO>().GetBy(search.Code);
        }

        public tblEmpPartsVO GetById(int id)
        {
            return SessionHolder.Create<EmployeePartDAO>().Get(id);
        }

        public void Persist(tblEmpPartsVO part)
        {
            SessionHolder.Create<EmployeePartBE>().Persist(part);
        }

        public tblEmpPartsVO GetNew()
        {
            return SessionHolder.Create<EmployeePartBE>().GetNew();
        }
    }
}
