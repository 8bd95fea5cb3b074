/*
 * Form-facing access for trips and related data. The nested Search class gathers every filter a
 * form may set, and GetBy hands all of them to TripDAO. Other methods fetch invoice postings,
 * entry details, accounts and properties through DAOs. Saving trips goes through TripBE, and
 * saving EmployeeMonAddDelVO lists goes through EmployeeMonAddDelBE. Many other form data classes
 * reuse this Search type but read only some of its fields.
 */
using System.Collections.Generic;
using Data.VO.Trip;
using Common.DAO;
using Common.VO;
using Common.FDM;
using Data.VO.Account;
using Business.Trip;
using Data.DAO.Trip;
using Data.DAO.Account;
using Data.DAO;
using Data.VO;
using Data.VO.Employee;
using Data.DAO.Employee;
using Data.VO.Projects;
using Business.Lists;

namespace FormData.Trip
{
    public class TripFDM : AppFDMBase
    {
        /// <summary>
        /// Inherits the default past-week date window and Code from BaseFromToSearch; unset
        /// reference filters stay null and unset numbers stay zero, and the receiving DAO decides
        /// how to treat them.
        /// </summary>
        public class Search : BaseFromToSearch
        {
            public int FromCode { get; set; }
            public int ToCode { get; set; }
            public tblCustSuppVO Customer { get; set; }
            public tblCostsVO Car { get; set; }
            public tblEmployeeVO Employee { get; set; }
            public tblMatsVO Trip { get; set; }
            public ProjectVO Project { get; set; }
            public RegionVO RegionTo { get; set; }
            public RegionVO RegionFrom { get; set; }
            public PropertiesVO Property { get; set; }
            /// <summary>
            /// Starts as an empty list, so reading PropertiesID gives a list even when no property
            /// ids were chosen, unless the setter assigns null.
            /// </summary>
            private List<int> _propertiesID = new List<int>();
            public List<int> PropertiesID
            {
                get { return _propertiesID; }
                set { _propertiesID = value; }
            }
            public ProjectAnalysVO ProjectAnalys { get; set; }
            public TripVO.InvoicePostStatuses InvoicePostStatus { get; set; }
            public TripVO.AccountPostedStatuses isAccountPosted { get; set; }
        }  
      
        public void Persist(TripVO trip, EntryDetailsVO entryDetails ,bool withVoucher, decimal oldPrice, bool oldIsWs)
        {
            // All five values go to TripBE.Persist unchanged; the caller supplies oldPrice and
            // oldIsWs alongside the trip.
            SessionHolder.Create<TripBE>().Persist(trip, entryDetails, withVoucher, oldPrice, oldIsWs);
        }

        public TripVO GetTripById(int id)
        {
            return SessionHolder.Create<TripDAO>().GetTripById(id);
        }

        public TripVO getNewTrip()
        {
            return SessionHolder.Create<TripBE>().getNewTrip();
        }

        public IList<TripVO> GetBy(Search search)
        {
            // The arguments are positional, so their order must match the parameter list of
            // TripDAO.GetBy; swapping RegionFrom and RegionTo, for example, would still compile
            // because both are RegionVO.
            return SessionHolder.Create<TripDAO>().GetBy(search.Code,
                                                   search.Car,
                                                   search.Customer,
                                                   search.Employee,
                                                   search.Trip,
                                                   search.From,
                                                   search.To,
                                                   search.Project,
                                                   search.RegionFrom,
                                                   search.RegionTo,
                                                   search.Property,
                                                   search.FromCode,
                                                   search.ToCode,
                                                   search.PropertiesID,
                                                   search.InvoicePostStatus,
                                                   search.isAccountPosted);
        }

        public IList<TripVO> GetPostedTrips()
        {
            return SessionHolder.Create<TripInvoiceDetailsDAO>().GetPostedTrips();
        }

        /// <summary>
        /// Overload that takes a trip list and forwards it to the matching GetPostedTrips overload
        /// of the DAO.
        /// </summary>
        public IList<TripVO> GetPostedTrips(IList<TripVO> trips)
        {
            return SessionHolder.Create<TripInvoiceDetailsDAO>().GetPostedTrips(trips);
        }

        public IList<EntryDetailsVO> GetTripEntryDetails(EntryVO entry)
        {
            return SessionHolder.Create<EntryDetailsDAO>().GetTripEntryDetails(entry);
        }

        public AccountVO GetAccountById(int id)
        {
            return SessionHolder.Create<AccountDAO>().Get(id);
        }

        public AccountVO GetAccountDebit()
        {
            // The debit account comes from SettingDAO rather than AccountDAO.
            return SessionHolder.Create<SettingDAO>().GetAccountDebit();
        }

        public PropertiesVO GetPropertyBy(int id)
        {
            return SessionHolder.Create<PropertiesDAO>().GetBy(id);
        }

        /// <summary>
        /// Looks up a property by code, while GetPropertyBy looks one up by id.
        /// </summary>
        public PropertiesVO GetPropertyByCode(string code)
        {
            return SessionHolder.Create<PropertiesDAO>().GetByCode(code);
        }

        /// <summary>
        /// Unlike getNewTrip above, this overload passes a property to TripBE.GetNewTrip.
        /// </summary>
        public TripVO GetNewTrip(PropertiesVO property)
        {
            return SessionHolder.Create<TripBE>().GetNewTrip(property);
        }

        public TripVO GetTripByCode(string code, PropertiesVO property)
        {
            return SessionHolder.Create<TripDAO>().GetByCode(code, property);
        }

        public bool isExistInInvoice(TripVO trip)
        {
            // Asks TripInvoiceDetailsDAO rather than TripDAO, so the answer comes from invoice
            // detail records.
            return SessionHolder.Create<TripInvoiceDetailsDAO>().isExistInInvoice(trip);
        }

        public IList<PropertiesVO> GetTripProperties()
        {
            return SessionHolder.Create<PropertiesDAO>().GetTripProperties();
        }

        public string GetSaleInvoiceInum(TripVO trip)
        {
            return SessionHolder.Create<TripInvoiceDetailsDAO>().GetSaleInvoiceInum(trip);
        }

        public void Persist(IList<EmployeeMonAddDelVO> employeesWS)
        {
            SessionHolder.Create<EmployeeMonAddDelBE>().Persist(employeesWS);
        }

        public EmployeeMonAddDelVO GetEmployeeWS(int EmpId)
        {
           // The employee id goes to EmployeeMonAddDelDAO.GetById as it is.
           return SessionHolder.Create<EmployeeMonAddDelDAO>().GetById(EmpId);
        }
    }
}
