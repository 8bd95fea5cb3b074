/*
 * Form-facing access for trip invoices. Listing, lookups, searches and numbering use
 * TripInvoiceDAO, sale property lists use PropInvoiceDAO, and saving goes through TripInvoiceBE
 * together with the property of the invoice.
 */
using System.Collections.Generic;
using Business.Trip;
using Common;
using Common.DAO;
using Common.VO;
using Common.FDM;
using Data.DAO.Account;
using Data.VO.Account;
using Data.DAO.Trip;
using Data.VO;
using Data.VO.Trip;

namespace FormData.Trip
{
    public class TripInvoiceFDM : AppFDMBase
    {
        public IList<TripInvoiceVO> GetAll()
        {
            return SessionHolder.Create<TripInvoiceDAO>().GetAll();
        }

        public TripInvoiceVO GetById(int id)
        {
            return SessionHolder.Create<TripInvoiceDAO>().GetBy(id);
        }

        public void Persist(TripInvoiceVO tripInvoice, PropInvoiceVO propInvoice)
        {
            // The trip invoice and its PropInvoiceVO are persisted in one call.
            SessionHolder.Create<TripInvoiceBE>().Persist(tripInvoice, propInvoice);
        }

        public string GetLastNumber()
        {
            // Converts the last number from the DAO to text with ToString, so callers always get a
            // string, whatever type the DAO returns.
            return SessionHolder.Create<TripInvoiceDAO>().GetLastNumber().ToString();
        }

        public IList<TripInvoiceVO> GetBy(TripFDM.Search search)
        {
            // Forwards the code, car, customer, employee, trip, dates, property ids and code
            // range; the Project, regions and posting statuses on the search are not used here.
            return SessionHolder.Create<TripInvoiceDAO>().GetBy(search.Code,
                                                   search.Car,
                                                   search.Customer,
                                                   search.Employee,
                                                   search.Trip,
                                                   search.From,
                                                   search.To,
                                                   search.PropertiesID,
                                                   search.FromCode,
                                                   search.ToCode);
        }

        public bool CheckInvoicePost(TripInvoiceVO tripInvoice)
        {
            // A null SaleInvoice returns false without a query; otherwise the GetBy overload of
            // the DAO that takes the sale invoice decides the result.
            return tripInvoice.SaleInvoice !=null? SessionHolder.Create<TripInvoiceDAO>().GetBy(tripInvoice.SaleInvoice):false;
        }

        //Get Invoices properties
        public IList<PropInvoiceVO> GetInvoicesProperties()
        {
            return SessionHolder.Create<PropInvoiceDAO>().GetAllSaleProperties();
        }
    }
}
