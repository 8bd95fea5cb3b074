using System.Linq;
using Common.BE;
using Common.VO;
using Data.VO;
using FormData;
using FormData.Trip;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class ListsTests
    {
        private readonly UnitFDM _units = new UnitFDM();

        [Fact]
        public void UnitIsSavedFoundEditedAndDeleted()
        {
            UnitVO unit = _units.GetNew();
            unit.ANa = "كيلو"; unit.ENa = "Kilo-unit"; unit.UNo = "7001";
            _units.Persist(unit);

            UnitVO found = _units.GetBy(new TripFDM.Search { Code = "Kilo-unit" }).Single();
            found.ENa = "Kilo-unit2";
            _units.Persist(found);
            Assert.Equal("Kilo-unit2", _units.GetById(unit.Id).ENa);

            UnitVO toDelete = _units.GetById(unit.Id);
            toDelete.SetState(VOState.Delete);
            _units.Persist(toDelete);
            Assert.Empty(_units.GetBy(new TripFDM.Search { Code = "Kilo-unit" }));
        }

        [Fact]
        public void DuplicateUnitNumberIsRefused()
        {
            UnitVO first = _units.GetNew();
            first.ENa = "dup-a"; first.UNo = "7100";
            _units.Persist(first);
            UnitVO second = _units.GetNew();
            second.ENa = "dup-b"; second.UNo = "7100";
            Assert.Equal(VOState.New, second.State);
            Assert.Throws<BEException>(() => _units.Persist(second));
        }
    }
}
