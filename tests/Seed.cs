/*
 * Saves the reference rows that trip tests need through the application's current session, and
 * builds trips ready to persist. Save underlies the rest: it saves a row, flushes and resets the
 * row to Unchanged before returning it. TripType saves a book entry, then the type that points at
 * it. Trip starts from the form-data object's new trip, fills each lookup with rows saved on the
 * spot and returns the trip unsaved.
 */
using Common;
using Common.VO;
using Data.VO;
using Data.VO.Account;
using Data.VO.Employee;
using Data.VO.Trip;

namespace Tests
{
    /// <summary>Rows the jobs read, saved straight through the session (reference data the tests need).</summary>
    public static class Seed
    {
        /// <summary>
        /// Flushing writes the row straight away, and only then is its state reset, so the returned
        /// object no longer reads as New.
        /// </summary>
        public static T Save<T>(T vo) where T : BaseVO
        {
            AppServer.Current.Session.Save(vo);
            AppServer.Current.Session.Flush();
            vo.SetState(VOState.Unchanged);
            return vo;
        }

        /// <summary>The number a new project takes (projects' numbers are unique).</summary>
        public static int NextProjectNumber()
        {
            return Common.DAO.SessionHolder.Create<Data.DAO.Trip.ProjectDAO>().GetLastNumber();
        }

        public static tblEmployeeVO Driver(string name)
        {
            return Save(new tblEmployeeVO { ENa = name, Num = name, WSal = 0 });
        }

        /// <summary>A trip with everything frmTripItem asks for before it saves.</summary>
        public static TripVO Trip(FormData.Trip.TripFDM fdm, PropertiesVO property, tblEmployeeVO driver)
        {
            TripVO trip = fdm.GetNewTrip(property);
            trip.Property = property;
            trip.EmpID = driver;
            // Each lookup number is a prefix plus the trip's code, so trip code 3 gives unit "u3",
            // car "c3", material "m3" and customer "s3".
            trip.UID = Save(new UnitVO { ENa = "t-unit", UNo = "u" + trip.Code });
            trip.COID = Save(new tblCostsVO { ENa = "t-car", CONo = "c" + trip.Code });
            trip.MaterialId = Save(new tblMatsVO { ENa = "t-mat", MNo = "m" + trip.Code });
            trip.MID = Save(new tblCustSuppVO { ENa = "t-customer", MNo = "s" + trip.Code, MType = tblCustSuppVO.MTypes.Customer });
            trip.Project = Save(new ProjectVO { ENa = "t-project", Number = NextProjectNumber() });
            trip.TripDate = System.DateTime.Today;
            // The bill total is set by hand to match 2 x 50, since nothing here computes it.
            trip.Quantity = 2;
            trip.TripPrice = 50;
            trip.TotalBillPrice = 100;
            trip.DriverPrice = 30;
            trip.IsWSal = true;
            return trip;
        }

        public static PropertiesVO TripType(string code)
        {
            PropertyEntryVO book = Save(new PropertyEntryVO { ENa = "book " + code, PRnum = code, Book = "B" + code, TP = 1 });
            return Save(new PropertiesVO { Code = code, ENa = "type " + code, WithVoucher = true, IsWSal = true, PropertyEntry = book });
        }
    }
}
