/*
 * Saves employee part records after checking that their number is not already taken, and hands out
 * new unsaved parts pre-numbered by the DAO. Persist runs inside one session transaction. When
 * CheckNumber reports a clash it rolls back and throws a BEException. Otherwise it clears the
 * session, writes and commits.
 */
using Common.BE;
using Data.VO.Employee;
using Data.DAO.Employee;
using Common.VO;
using Common.BE;
using Common;
using Common.DAO;

namespace Business.Lists
{
    public class EmployeePartBE : AppBEBase
    {

        public  void Persist(tblEmpPartsVO part)
        {

            EmployeePartDAO _EmployeePartDAO = SessionHolder.Create<EmployeePartDAO>(Session);

            Session.Transaction.Begin();



            if (part.State == VOState.Add)
            {
                // CheckNumber gets true for a new part and false for any other state.
                if (_EmployeePartDAO.CheckNumber(part.Num, true))
                {
                    // Rolling back before the throw keeps the transaction begun above from staying
                    // open.
                    Session.Transaction.Rollback();
                    throw new BEException("mat Number is Exist ! Please input another Number");
                }

            }

            else if (part.State != VOState.Add || part.State != VOState.Delete)
            {

                if (_EmployeePartDAO.CheckNumber(part.Num, false))
                {
                    Session.Transaction.Rollback();
                    throw new BEException("mat Number is Exist ! Please input another Number");
                }

            }
            // Clear runs only after the checks, so anything CheckNumber loaded is evicted before
            // the write.
            Session.Clear();

            _EmployeePartDAO.Persist(part);

            Session.Transaction.Commit();
          

        }


        public tblEmpPartsVO GetNew()
        {
            EmployeePartDAO _EmployeePartDAO = SessionHolder.Create<EmployeePartDAO>(Session);
            tblEmpPartsVO _tblEmpPartsVO = new tblEmpPartsVO();
            // Nothing is saved here; Num is whatever GetLastNumber returns at the moment of the
            // call.
            _tblEmpPartsVO.Num = _EmployeePartDAO.GetLastNumber();
            return _tblEmpPartsVO;
        }
    }
}
