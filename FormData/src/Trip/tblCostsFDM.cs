/*
 * Gathers the lookups a cost form needs: most take a code string and return a list from one DAO
 * made by SessionHolder.Create. Cost rows are read through tblCostsDAO, but creating a blank row
 * and saving one go through CostCenterBE instead. Only those two calls pass through a business
 * object rather than a DAO.
 */
using System.Collections.Generic;
using Common.DAO;
using Data.DAO;
using Data.DAO.Account;
using Data.DAO.Employee;
using Data.DAO.Trip;
using Data.VO;
using Data.VO.Account;
using Data.VO.Employee;
using Data.VO.Trip;

namespace FormData.Trip
{
    public class tblCostsFDM : AppFDMBase
    {
        /// <summary>
        /// Filters projects by user as well as code, while the one-argument GetProjects further
        /// down passes the code alone.
        /// </summary>
        public IList<ProjectVO> GetProjects(string code, UserVO user)
        {
            return SessionHolder.Create<ProjectDAO>().GetBy(code,user);
        }

        public IList<AccountVO> GetAccounts(string code)
        {
            return SessionHolder.Create<AccountDAO>().GetBy(code);
        }

        public IList<PropInvoiceVO> GetPropInvoices(string code)
        {
            return SessionHolder.Create<PropInvoiceDAO>().GetPropInvoices(code);
        }

        public IList<PropertyEntryVO> GetPropEntries(string code)
        {
            return SessionHolder.Create<PropertyEntryDAO>().GetBy(code);
        }

        /// <summary>
        /// Passes the property along with the code to RegionDAO.GetBy, while the one-argument
        /// GetRegions further down passes only the code.
        /// </summary>
        public IList<RegionVO> GetRegions(string code, PropertiesVO property)
        {
            return SessionHolder.Create<RegionDAO>().GetBy(code,property);
        }

        public IList<PropertiesVO> GetProperties(string code)
        {
            return SessionHolder.Create<PropertiesDAO>().GetProperties(code);
        }

        public IList<UserVO> GetUsers(string code)
        {
            return SessionHolder.Create<UserDAO>().GetBy(code);
        }

        public IList<RegionVO> GetRegions(string code)
        {
            return SessionHolder.Create<RegionDAO>().GetBy(code);
        }

        public IList<ProjectVO> GetProjects(string code)
        {
            return SessionHolder.Create<ProjectDAO>().GetBy(code);
        }

        /// <summary>
        /// Takes only Code from the search and pairs it with the kind when asking tblCostsDAO for
        /// cost rows.
        /// </summary>
        public IList<tblCostsVO> GetBy(TripFDM.Search search, tblCostsVO.Kinds kind)
        {
            return SessionHolder.Create<tblCostsDAO>().GetBy(search.Code, kind);
        }

        public tblCostsVO GetById(int id)
        {
            return SessionHolder.Create<tblCostsDAO>().Get(id);
        }

        /// <summary>
        /// Saving goes through CostCenterBE from Business.Lists, not through tblCostsDAO as the
        /// reads do.
        /// </summary>
        public void Persist(tblCostsVO cost)
        {
            SessionHolder.Create<Business.Lists.CostCenterBE>().Persist(cost);
        }

        /// <summary>
        /// The blank cost record for the given kind comes from CostCenterBE.
        /// </summary>
        public tblCostsVO GetNew(tblCostsVO.Kinds kind)
        {
            return SessionHolder.Create<Business.Lists.CostCenterBE>().GetNew(kind);
        }
        /// <summary>
        /// This GetBy overload pairs the search Code with a parent id instead of a kind.
        /// </summary>
        public IList<tblCostsVO> GetBy(TripFDM.Search search, int parentID)
        {
            return SessionHolder.Create<tblCostsDAO>().GetBy(search.Code,parentID);
        }
        public IList<tblCostsVO> GetCostParent(string code)
        {
            return SessionHolder.Create<tblCostsDAO>().GetCostParent(code);
        }
        public IList<tblMatCategoryVO> GetMatCategory(string code)
        {
            return SessionHolder.Create<tblMatCategoryDAO>().GetBy(code);
        }

        public IList<BranchVO> GetBranches(string code)
        {
            return SessionHolder.Create<BranchDAO>().GetBy(code);
        }

        public IList<tblEmpPartsVO> GetEmpParts(string code)
        {
            return SessionHolder.Create<EmployeePartDAO>().GetBy(code);
        }

        public IList<AccountVO> GetAccountsMain(string code)
        {
            return SessionHolder.Create<AccountDAO>().GetAccountsMain(code);
        }

        /// <summary>
        /// Calls GetSuppliersBy on tblCustSuppDAO, passing the code as the only filter.
        /// </summary>
        public IList<tblCustSuppVO> GetAllSuppliers(string code)
        {
            return SessionHolder.Create<tblCustSuppDAO>().GetSuppliersBy(code);
        }
    }
}
