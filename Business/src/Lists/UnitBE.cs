/*
 * Saves units after checking that UNo is not already used, and builds new unsaved units
 * pre-numbered by UnitDAO. Persist begins a session transaction. A clash found by CheckNumber
 * rolls it back and throws a BEException. Otherwise the session is cleared, the unit is written
 * and the transaction is committed.
 */
using Common.BE;
using Data.DAO;
using Data.VO;
using Common.VO;
using Common;
using Common.DAO;

namespace Business.Lists
{
    public class UnitBE : AppBEBase
    {

        public  void Persist(UnitVO unit)
        {

            UnitDAO _UnitDAO = SessionHolder.Create<UnitDAO>(Session);

            Session.Transaction.Begin();



            if (unit.State == VOState.Add)
            {
                // The second CheckNumber argument is true for an added unit and false for other
                // states.
                if (_UnitDAO.CheckNumber(unit.UNo, true))
                {
                    Session.Transaction.Rollback();
                    throw new BEException("unit Number is Exist ! Please input another Number");
                }

            }

            else if (unit.State != VOState.Add || unit.State != VOState.Delete)
            {

                if (_UnitDAO.CheckNumber(unit.UNo, false))
                {
                    Session.Transaction.Rollback();
                    throw new BEException("unit Number is Exist ! Please input another Number");
                }

            }
            // The session is cleared only once the checks pass, just before the write.
            Session.Clear();

            _UnitDAO.Persist(unit);

            Session.Transaction.Commit();
          

        }

        public UnitVO GetNew()
        {
            UnitDAO _UnitDAO = SessionHolder.Create<UnitDAO>(Session);
            UnitVO _UnitVO = new UnitVO();
            // GetNew stores nothing; it only proposes the next UNo.
            _UnitVO.UNo = _UnitDAO.GetLastNumber();
            return _UnitVO;
        }
    }
}
