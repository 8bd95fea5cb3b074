using System.Linq;
using Common.VO;
using Data.VO;
using Data.VO.Account;
using Data.VO.Employee;
using Data.VO.Trip;
using FormData.Trip;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class TripTests
    {
        private readonly TripFDM _fdm = new TripFDM();

        [Fact]
        public void TripIsSavedWithItsDriverWageVoucher()
        {
            PropertiesVO type = Seed.TripType("T1");
            tblEmployeeVO driver = Seed.Driver("driver-1");
            TripVO trip = Seed.Trip(_fdm, type, driver);
            Assert.Equal(VOState.New, trip.State);
            var lines = new EntryDetailsVO { AIDDebt = 11, AIDCredit = 12, Total = 30 };

            _fdm.Persist(trip, lines, true, 0, false);

            TripVO saved = Db.Fresh<TripVO>(trip.Id);
            Assert.True(saved.Number > 0);
            Assert.NotNull(saved.Entry);
            var details = _fdm.GetTripEntryDetails(_fdm.GetTripById(trip.Id).Entry);
            Assert.Equal(2, details.Count);
            Assert.Equal(details.Single(d => d.EDtype == 1).Total, details.Single(d => d.EDtype == 2).Total);
            Assert.Equal(11, details.Single(d => d.EDtype == 1).AIDDebt);
            Assert.Equal(12, details.Single(d => d.EDtype == 2).AIDCredit);
            Assert.Equal(30m, Db.Fresh<tblEmployeeVO>(driver.Id).WSal);
        }
    }
}
