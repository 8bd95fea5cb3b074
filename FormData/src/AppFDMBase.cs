/*
 * Shared base for every form data class shown. It keeps the application connection context and
 * offers lookup lists used across forms, such as settings, cars, customers, materials, employees,
 * units and trips. Subclasses inherit these calls and add their own, each getting a DAO through
 * SessionHolder and returning its result directly.
 */
using System.Collections.Generic;
using Common.VO;
using Common.DAO;
using Data.VO;
using Common.FDM;
using Data.DAO;
using Data.VO.Trip;
using Data.VO.Account;
using Data.DAO.Trip;
using Data.VO.Employee;
using Data.DAO.Employee;

namespace FormData
{
    public class AppFDMBase :FDMBase
    {
        private AppConnectionContext _connectionContext;

        public AppConnectionContext ConnectionContext
        {
            get { return _connectionContext; }
            set { _connectionContext = value; }
        }

        /// <summary>
        /// Uses an as-cast, so a context that is not an AppConnectionContext leaves the field null
        /// instead of throwing.
        /// </summary>
        public override void Set(Common.ConnectionContext ConnectionContext)
        {
            _connectionContext = ConnectionContext as AppConnectionContext;
        }

        //Get Setting
        public SettingVO GetSettingBy()
        {
            // Takes no arguments, so SettingDAO.GetBy alone decides which setting record comes
            // back.
            return SessionHolder.Create<SettingDAO>().GetBy();
        }

        //Get All Cars
        public IList<tblCostsVO> GetAllCars(string parentCode, string code)
        {
            return SessionHolder.Create<tblCostsDAO>().GetAllCars(parentCode, code);
        }

        //Get All Customers
        public IList<tblCustSuppVO> GetAllCustomers(string code)
        {
            return SessionHolder.Create<tblCustSuppDAO>().GetAllCustomers(code);
        }

        //Get All Mats
        public IList<tblMatsVO> GetAllMats()
        {
            return SessionHolder.Create<tblMatsDAO>().GetAll();
        }

        //Get All Employees
        public IList<tblEmployeeVO> GetAllEmployees(string catID, string code)
        {
            return SessionHolder.Create<tblEmployeeDAO>().GetAllEmployees(catID, code);
        }

        //Get All Units
        public IList<UnitVO> GetAllUnits(string code)
        {
            return SessionHolder.Create<UnitDAO>().GetAllUnits(code);
        }

        //Get All Trips
        public IList<TripVO> GetAllTrips()
        {
            return SessionHolder.Create<TripDAO>().GetAll();
        }

        /// <summary>
        /// Overload of GetAllMats that passes a category id and code to tblMatsDAO.GetAllMats,
        /// whereas the parameterless one calls GetAll.
        /// </summary>
        public IList<tblMatsVO> GetAllMats(string CATID, string code)
        {
            return SessionHolder.Create<tblMatsDAO>().GetAllMats(CATID, code);
        }
    }
}
