/*
 * Creates or deletes the sale invoice that bills a set of trips, together with its info record and
 * one material movement per trip, and marks each trip invoiced or not. For Delete it removes the
 * info record, movements and invoice, resets each trip's IsPosted and InvoiceNumber, and returns.
 * For Add it sums trip totals and quantities, picks an invoice number, writes the sale invoice,
 * info record and movements, and links the invoice to tripInvoice. Every other call ends by saving
 * the trip invoice, its details and any trips collected.
 */
using System;
using System.Collections.Generic;
using Common.BE;
using Data.VO;
using Common.VO;
using Data;
using Data.DAO;
using NHibernate.Criterion;
using System.Collections;
using Common;
using Data.DAO.Projects;
using Data.VO.Account;
using Data.DAO.Account;
using Data.DAO.Employee;
using Data.VO.Trip;
using NHibernate;
using Data.VO.Projects;
using Data.DAO.Trip;
using Data.VO.Employee;
using Common.DAO;
using System.Collections.Generic;

namespace Business.Trip
{
    public class TripInvoiceBE : AppBEBase
    {
        public void Persist(TripInvoiceVO tripInvoice, PropInvoiceVO propInvoice)
        {
            TripInvoiceDAO tripInvoiceDAO = SessionHolder.Create<TripInvoiceDAO>(Session);

            TripInvoiceDetailsDAO tripInvoiceDetailsDAO = SessionHolder.Create<TripInvoiceDetailsDAO>(Session); TripDAO tripDAO = SessionHolder.Create<TripDAO>(Session);

            SaleInvoiceDAO saleInvoiceDAO = SessionHolder.Create<SaleInvoiceDAO>(Session); ;
            InfoinvoiceDAO infoinvoiceDAO = SessionHolder.Create<InfoinvoiceDAO>(Session);
            MatmovesDAO matmovesDAO = SessionHolder.Create<MatmovesDAO>(Session);


            IList<TripVO> _Trips = new List<TripVO>();
            
            SaleInvoiceVO saleInvoice = new SaleInvoiceVO();
            InfoinvoiceVO infoInvoice = new InfoinvoiceVO();
            MatmovesVO matMove = new MatmovesVO();
            // The delete path looks up the info record and movements by tripInvoice.SaleInvoice.
            if (tripInvoice.State == VOState.Delete)
            {
                infoInvoice = infoinvoiceDAO.GetBy(tripInvoice.SaleInvoice);
                // A missing info record is tolerated; only an existing one is deleted.
                if (infoInvoice != null)
                {
                    infoInvoice.SetState(VOState.Delete);
                    infoinvoiceDAO.Persist(infoInvoice);
                }
                IList<MatmovesVO> lstMatMoves = matmovesDAO.GetBy(tripInvoice.SaleInvoice);

                // Movements are marked first, then persisted together as one list.
                foreach (MatmovesVO _MatMoves in lstMatMoves)
                {
                    _MatMoves.SetState(VOState.Delete);
                }

                matmovesDAO.Persist(lstMatMoves);
                foreach (TripInvoiceDetailsVO _TripInvoiceDetails in tripInvoice.TripInvoiceDetails)
                {
                    _TripInvoiceDetails.SetState(VOState.Delete);
                    // Each billed trip returns to InvoiceUNPosted with an empty InvoiceNumber and
                    // is saved along with the others after the invoice.
                    _TripInvoiceDetails.Trip.IsPosted = TripVO.InvoicePostStatuses.InvoiceUNPosted;
                    _TripInvoiceDetails.Trip.InvoiceNumber = "";
                    _Trips.Add(_TripInvoiceDetails.Trip);
                }

                tripInvoice.SetState(VOState.Delete);
                // The sale invoice is marked Delete alongside the trip invoice; no separate
                // saleInvoiceDAO call is made for it.
                tripInvoice.SaleInvoice.SetState(VOState.Delete);
                tripInvoiceDAO.Persist(tripInvoice);
                tripDAO.Persist(_Trips);

                return;
            }
            // Quantity is summed only for added invoices and becomes MatTotal.
            decimal Quantity = 0;
            if (tripInvoice.State == VOState.Add)
            {
                // Numbering and the whole invoice build happen only for Add. An edited trip
                // invoice is saved again with its details, while its sale invoice and movements
                // stay as they were.
                tripInvoice.Number = tripInvoiceDAO.GetLastNumber();

            }
            if (tripInvoice.State == VOState.Add)
            {
                decimal total = 0;
                // Totals come from each trip. Two trips with TotalBillPrice 100 and 260 and
                // Quantity 2 and 3 give total 360, Quantity 5, and MTotal 360 / 3.6 = 100.
                foreach (TripInvoiceDetailsVO tripInvoiceDetails in tripInvoice.TripInvoiceDetails)
                {
                    total +=  tripInvoiceDetails.Trip.TotalBillPrice;
                    Quantity += tripInvoiceDetails.Trip.Quantity;
                }

              
                saleInvoice = new SaleInvoiceVO();
                // The supplied Code stays as INum unless CheckInum returns true for this property
                // id or Code is empty. In that case the next number from GetLastNumber replaces
                // both INum and Code.
                if (saleInvoiceDAO.CheckInum(tripInvoice.Code, propInvoice.ZPRID) || tripInvoice.Code == "")
                {
                    saleInvoice.INum = saleInvoiceDAO.GetLastNumber(propInvoice.ZPRID);
                    tripInvoice.Code = saleInvoice.INum;
                }
                else
                {
                    saleInvoice.INum = tripInvoice.Code;
                }

                // The same Guid is copied in text form into every movement's GUID_Mat.
                saleInvoice.Guid = Guid.NewGuid();
                saleInvoice.IDate = tripInvoice.InvoiceDate;
                saleInvoice.IDoc = "Sale";
                saleInvoice.HowBill = SaleInvoiceVO.HowBills.OnCredit;
                // The debit account is the customer's; the credit and discount accounts come from
                // propInvoice.
                saleInvoice.AIDdebt = tripInvoice.Customer.AID.Id;
                saleInvoice.AIDcredit = propInvoice.AIDsale;
                saleInvoice.AIDdis = propInvoice.AIDdis;
                saleInvoice.CID = 1;
                saleInvoice.GID = 0;
                saleInvoice.Book = propInvoice.Book;
                saleInvoice.MatTotal = Quantity;
                // MatCnt counts detail rows, one per trip.
                saleInvoice.MatCnt = tripInvoice.TripInvoiceDetails.Count;

                saleInvoice.Total = total;
                saleInvoice.LTotal = total;
                saleInvoice.MTotal = total / (decimal)3.6;

                saleInvoice.IsDelete = 0;
                saleInvoice.IsPost = 0;

              
                saleInvoice.PropID = propInvoice.ZPRID;
                saleInvoice.Note = tripInvoice.Note;
                // A Note longer than 40 characters is cut to its first 40.
                if (saleInvoice.Note.Length >40)
                {
                    saleInvoice.Note = saleInvoice.Note.Remove(40);
                }
                // The sale invoice is persisted before the info record and movements that point to
                // it through IID.
                saleInvoiceDAO.Persist(saleInvoice);

                infoInvoice = new InfoinvoiceVO();
                infoInvoice.IID = saleInvoice;
                infoInvoice.IType = 22;
                // CSAID and CSName come from the first detail's trip, so an Add with no details
                // fails at this index.
                infoInvoice.CSAID = tripInvoice.TripInvoiceDetails[0].Trip.MID;
                infoInvoice.CSName = tripInvoice.TripInvoiceDetails[0].Trip.MID.Name;
                infoInvoice.CostOrder = 0;
                infoinvoiceDAO.Persist(infoInvoice);


                // matCount numbers the movements 1, 2, 3 and so on in detail order through Ord.
                int matCount = 1;
                foreach (TripInvoiceDetailsVO tripInvoiceDetails in tripInvoice.TripInvoiceDetails)
                {

                    // Each trip is marked InvoicePosted with the invoice number and queued for the
                    // final trip save.
                    tripInvoiceDetails.Trip.IsPosted = TripVO.InvoicePostStatuses.InvoicePosted;
                    tripInvoiceDetails.Trip.InvoiceNumber = saleInvoice.INum;
                    _Trips.Add(tripInvoiceDetails.Trip);
                    matMove = new MatmovesVO();
                    matMove.IID = saleInvoice;
                    matMove.Book = "A";
                    matMove.GUID_Mat = saleInvoice.Guid.ToString();
                    matMove.MId = tripInvoiceDetails.Trip.MaterialId;
                    matMove.IType = 22;
                    // VDate is the current clock time, not the invoice date.
                    matMove.VDate = DateTime.Now;
                    matMove.Unit = tripInvoiceDetails.Trip.UID;
                    matMove.UID = tripInvoiceDetails.Trip.UID;
                    matMove.Quant = tripInvoiceDetails.Trip.Quantity;
                    // Price is the trip's TripPrice, while the invoice total above used
                    // TotalBillPrice.
                    matMove.Price = tripInvoiceDetails.Trip.TripPrice;
                    
                    matMove.Ord = matCount++;
                    matMove.ProjID1 = tripInvoiceDetails.Trip.COID;
                    matMove.INum = saleInvoice.INum;
                    // Lread holds the trip's Number and Cread its Code.
                    matMove.Lread = tripInvoiceDetails.Trip.Number;
                    matMove.Note = tripInvoiceDetails.Trip.MatMovesNote;
                    matMove.Cread = tripInvoiceDetails.Trip.Code;
                    // ProjID and ProjID2 both take the trip's Project id, while ProjID1 takes
                    // COID.
                    matMove.ProjID = tripInvoiceDetails.Trip.Project.Id;
                    matMove.ProjID2 = tripInvoiceDetails.Trip.Project.Id;
                    matmovesDAO.Persist(matMove);

                }
                tripInvoice.SaleInvoice = saleInvoice;
            }
            // Final order: the trip invoice, then its details, then the trips collected above;
            // _Trips stays empty for an edit.
            tripInvoiceDAO.Persist(tripInvoice);
            tripInvoiceDetailsDAO.Persist(tripInvoice.TripInvoiceDetails);
            tripDAO.Persist(_Trips);
        }
    }
}
