/*
 * Tests the data managers behind the list screens (units, branches, users, cost regions) against
 * the shared test database. Each test creates rows with GetNew and Persist, then reads them back
 * through GetBy, GetById or Db.Fresh. Deletes are requested by setting VOState.Delete and calling
 * Persist again, and refused saves surface as BEException. Rows written by one test stay in the
 * database unless a test clears the table itself.
 */
using System.Linq;
using Common.BE;
using Common.VO;
using Data.VO;
using Data.VO.Account;
using Data.VO.Employee;
using FormData.Account;
using FormData.Admin;
using FormData;
using FormData.Trip;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Being in the "db" collection, which MainWindowTests also uses, makes xUnit run these tests
    /// one at a time rather than in parallel with other classes on the same database.
    /// </summary>
    [Collection("db")]
    public class ListsTests
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test gets its own UnitFDM.
        /// </summary>
        private readonly UnitFDM _units = new UnitFDM();

        [Fact]
        public void UnitIsSavedFoundEditedAndDeleted()
        {
            UnitVO unit = _units.GetNew();
            // UNo 7001 is used by no other test here, so the save does not meet the
            // duplicate-number refusal.
            unit.ANa = "كيلو"; unit.ENa = "Kilo-unit"; unit.UNo = "7001";
            _units.Persist(unit);

            // GetBy is searched with the Code field set to the English name; Single requires
            // exactly one matching row.
            UnitVO found = _units.GetBy(new TripFDM.Search { Code = "Kilo-unit" }).Single();
            found.ENa = "Kilo-unit2";
            _units.Persist(found);
            Assert.Equal("Kilo-unit2", _units.GetById(unit.Id).ENa);

            // The row is read again before being marked for deletion, so the delete starts from
            // the stored row.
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
            // The second unit is still New, so Persist handles it as an insert carrying the same
            // UNo 7100 as the first, and it must throw.
            Assert.Equal(VOState.New, second.State);
            Assert.Throws<BEException>(() => _units.Persist(second));
        }

        [Fact]
        public void DuplicateBranchNumberIsRefused()
        {
            var branches = new BranchFDM();
            BranchVO first = branches.GetNew();
            first.ENa = "branch-a";
            branches.Persist(first);
            BranchVO second = branches.GetNew();
            // GetNew proposes a BNo of its own; copying the first branch's number makes this
            // insert a duplicate.
            second.BNo = first.BNo;
            Assert.Throws<BEException>(() => branches.Persist(second));

            // Edited to another branch's number, as the branch screen saves it.
            second.BNo = branches.GetNew().BNo; second.ENa = "branch-b";
            // After the refused insert, the second branch takes a fresh number from another GetNew
            // and saves, so the next refusal comes from editing a saved row rather than from
            // inserting one.
            branches.Persist(second);
            BranchVO edited = branches.GetById(second.Id);
            edited.BNo = first.BNo;
            Assert.Throws<BEException>(() => branches.Persist(edited));
        }

        [Fact]
        public void UserIsSavedFoundEditedAndDeleted()
        {
            var users = new UserFDM();
            UserVO user = users.GetNew();
            user.ENa = "clerk-1"; user.Password = "pw";
            users.Persist(user);

            // GetUserBy matches name and password together, so once the password is changed below,
            // the old pair finds no user.
            Assert.Equal(user.Id, users.GetUserBy("clerk-1", "pw").Id);
            UserVO found = users.GetBy(new TripFDM.Search { Code = "clerk-1" }).Single();
            found.Password = "pw2";
            users.Persist(found);
            Assert.Null(users.GetUserBy("clerk-1", "pw"));

            found = users.GetById(user.Id);
            found.SetState(VOState.Delete);
            users.Persist(found);
            // Db.Fresh returning null shows that the row is gone from the table.
            Assert.Null(Db.Fresh<UserVO>(user.Id));
        }

        [Fact]
        public void MainUserCantBeDeleted()
        {
            var users = new UserFDM();
            UserVO admin = users.GetNew();
            // IsMain = 1 marks the user whose delete Persist refuses with the exact message
            // checked below.
            admin.ENa = "admin-1"; admin.IsMain = 1;
            users.Persist(admin);

            admin = users.GetById(admin.Id);
            admin.SetState(VOState.Delete);
            Assert.Equal("you can't delete Admin", Assert.Throws<BEException>(() => { users.Persist(admin); }).Message);
            // The row must still exist after the refused delete.
            Assert.NotNull(Db.Fresh<UserVO>(admin.Id));
        }

        [Fact]
        public void ARegionOfTwoTripTypesIsListedOnceByTheAllRegionsLookup()
        {
            var w = new World("G");
            // This adds a second trip type to the World's From region. GetRegions, searched by the
            // region's English name, must still list the region once.
            Seed.Save(new RegionPropertyVO { Region = w.From, Property = Seed.TripType("typeG2") });
            Assert.Single(new tblCostsFDM().GetRegions(w.From.ENa));
        }

        [Fact]
        public void FirstBranchOnAnEmptyTableGetsNumberOne()
        {
            // Emptying BranchVO checks numbering on an empty table, where GetNew proposes the
            // string "1".
            Db.Clear("BranchVO");
            var branches = new BranchFDM();
            Assert.Equal("1", branches.GetNew().BNo);
        }
    }
}
