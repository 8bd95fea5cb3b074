/*
 * Saves a trip with its voucher (an entry plus two detail lines) and keeps the employee's WSal in
 * step with DriverPrice. Persist checks the code of added and edited trips and numbers added ones.
 * It then adjusts WSal from the old price and old IsWS flag. Next it takes one of four branches:
 * create an entry, update an unposted entry, delete the trip with its entry, or drop the entry
 * when WithVoucher is false. Both delete branches commit and return early; every other path ends
 * by saving the trip and, if present, the employee.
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
using FormData;

namespace Business.Trip
{
    // Service class to manage posting
    public class TripBE : AppBEBase
    {
        [Common.DAO.ManagedSession]
        public void Persist(TripVO _Trip, EntryDetailsVO _EntryDetails, bool WithVoucher, decimal _OldPrice, bool _OldIsWS)
        {


            // For every state except Delete a transaction is begun here.
            if (_Trip.State != VOState.Delete)
            {
                Session.BeginTransaction().Begin();
            }


            TripDAO _TripDAO = SessionHolder.Create<TripDAO>(Session);
            EntryDAO _EntryDAO = SessionHolder.Create<EntryDAO>(Session);
            EntryDetailsDAO _EntryDetailsDAO = SessionHolder.Create<EntryDetailsDAO>(Session);

            tblEmployeeDAO _EmployeeDAO = SessionHolder.Create<tblEmployeeDAO>(Session);
            EntryVO _Entry = new EntryVO();
            EntryDetailsVO _EntryDetail = new EntryDetailsVO();
            // isExistCode gets true for an added trip and false for an edit. A clash throws before
            // any WSal change or write.
            if (_Trip.State == VOState.Add)
            {
                if (_TripDAO.isExistCode(_Trip.Code, _Trip.Property, true))
                {
                    throw new Exception("code : " + _Trip.Code + " is Exist");
                }
            }
            else if (_Trip.State != VOState.Add && _Trip.State != VOState.Delete)
            {
                if (_TripDAO.isExistCode(_Trip.Code, _Trip.Property, false))
                {
                    throw new Exception("code : " + _Trip.Code + " is Exist");
                }

                // For edits the session is cleared after the code check.
                Session.Clear();

            }
            if (_Trip.State == VOState.Add)
            {
                // Added trips get a new Number; the supplied Code is kept as checked above.
                _Trip.Number = _TripDAO.GetLastNumber();
                // An added trip adds DriverPrice to WSal only when both IsWSal and WithVoucher are
                // set.
                if (_Trip.IsWSal)
                {
                    if (WithVoucher)
                    {
                        _Trip.EmpID.WSal += _Trip.DriverPrice;
                    }
                }
            }
            else
            {
                // Any state other than Add corrects WSal from _OldPrice and _OldIsWS. Example: old
                // 100, new 120, both flags set gives -100 then +120, a net +20. Turning IsWSal off
                // removes the old 100. Turning it on adds the new 120. With both flags off,
                // nothing changes.
                if (_Trip.IsWSal && (_OldIsWS == true))
                {
                    _Trip.EmpID.WSal -= _OldPrice;
                    _Trip.EmpID.WSal += _Trip.DriverPrice;


                }
                else if (!_Trip.IsWSal && (_OldIsWS == true) && _Trip.EmpID != null)
                {
                    _Trip.EmpID.WSal -= _OldPrice;

                }
                else if (_Trip.IsWSal && !_OldIsWS)
                {
                    _Trip.EmpID.WSal += _Trip.DriverPrice;
                }
            }



            // Create branch: the trip has no entry yet, vouchers are requested, and the trip is
            // not being deleted.
            if (_Trip.Entry == null && WithVoucher == true && _Trip.State != VOState.Delete)
            {

                // PropID comes from the property's PropertyEntry when set, otherwise the fixed 71.
                // Enum and Book are then both looked up for that PropID.
                if (_Trip.Property.PropertyEntry != null)
                {
                    _Entry.PropID = _Trip.Property.PropertyEntry.Id;
                }
                else
                {
                    _Entry.PropID = 71;
                }
                _Entry.Enum = _EntryDAO.GetLastNumber(_Entry.PropID);
                _Entry.Edate = _Trip.TripDate;
                _Entry.Edoc = _Trip.EdocNote;
                _Entry.Book = _EntryDAO.GetBookName(_Entry.PropID);
                _Entry.IsPost = 0;
                _Entry.IsClose = 0;
                _Entry.Note = _Trip.EntryNote;
                // The trip is linked to the new entry here, so the shared save at the end stores
                // that link.
                _Trip.Entry = _Entry;

                // The entry totals use DriverPrice, while the detail lines use
                // _EntryDetails.Total. Each Mtotal is its total divided by 3.6, so 360 gives 100.
                _Entry.Total = _Trip.DriverPrice;
                _Entry.Ltotal = _Trip.DriverPrice;
                _Entry.Mtotal = _Trip.DriverPrice / (decimal)3.6;

                // The first line, EDtype 1, carries the debit account and the trip's COID as
                // ProjID, with AIDCredit 0.
                _EntryDetail.EID = _Entry;
                _EntryDetail.Etype = 1;
                _EntryDetail.Edate = _Trip.TripDate;
                _EntryDetail.AIDDebt = _EntryDetails.AIDDebt;
                _EntryDetail.AIDCredit = 0;
                _EntryDetail.Total = _EntryDetails.Total;
                _EntryDetail.Ltotal = _EntryDetails.Total;
                _EntryDetail.Mtotal = _EntryDetails.Total / (decimal)3.6;
                _EntryDetail.Ord = 1;
                _EntryDetail.EDtype = 1;
                _EntryDetail.ProjID = _Trip.COID.Id;
                _EntryDetail.Note = _Trip.EntryDetailsNote;
                _EntryDetailsDAO.Persist(_EntryDetail);


                // The second line, EDtype 2, carries the credit account and the same total;
                // AIDDebt and ProjID are not set on it.
                _EntryDetail = new EntryDetailsVO();
                _EntryDetail.EID = _Entry;
                _EntryDetail.Etype = 1;
                _EntryDetail.Edate = _Trip.TripDate;
                _EntryDetail.AIDCredit = _EntryDetails.AIDCredit;
                _EntryDetail.Total = _EntryDetails.Total;
                _EntryDetail.Ltotal = _EntryDetails.Total;
                _EntryDetail.Mtotal = _EntryDetails.Total / (decimal)3.6;
                _EntryDetail.Ord = 1;
                _EntryDetail.EDtype = 2;
                _EntryDetail.Note = _Trip.EntryDetailsNote;
                _EntryDetailsDAO.Persist(_EntryDetail);


                // The entry is persisted after both lines that reference it through EID.
                _EntryDAO.Persist(_Entry);

            }
            else if (_Trip.Entry != null && _Trip.State != VOState.Delete && _Trip.Entry.IsPost != 1 && WithVoucher == true)
            {

                // Update branch: runs only while the entry's IsPost is not 1. A posted entry keeps
                // its lines and totals, though the trip is still saved at the end. GetBy with 1
                // and then 2 fetches the two lines rewritten for the debit and credit side.
                _EntryDetail = _EntryDetailsDAO.GetBy(_Trip.Entry, 1);
                _EntryDetail.AIDDebt = _EntryDetails.AIDDebt;
                _EntryDetail.AIDCredit = 0;
                _EntryDetail.Total = _EntryDetails.Total;
                _EntryDetail.ProjID = _Trip.COID.Id;

                _EntryDetail.SetState(VOState.Edit);
                _EntryDetailsDAO.Persist(_EntryDetail);
                Session.BeginTransaction().Commit();

                _EntryDetail = _EntryDetailsDAO.GetBy(_Trip.Entry, 2);
                _EntryDetail.AIDCredit = _EntryDetails.AIDCredit;
                _EntryDetail.Total = _EntryDetails.Total;
                _EntryDetail.SetState(VOState.Edit);
                _EntryDetailsDAO.Persist(_EntryDetail);
                Session.BeginTransaction().Commit();
                // Header fields are refreshed as in the create branch; PropID and Enum keep their
                // existing values.
                _Trip.Entry.Edate = _Trip.TripDate;
                _Trip.Entry.Edoc = _Trip.EdocNote;
                _Trip.Entry.Book = _EntryDAO.GetBookName(_Trip.Entry.PropID);
                _Trip.Entry.Note = _Trip.EntryNote;
                _Trip.Entry.Total = _Trip.DriverPrice;
                _Trip.Entry.Ltotal = _Trip.DriverPrice;
                _Trip.Entry.Mtotal = _Trip.DriverPrice / (decimal)3.6;

                _EntryDAO.Persist(_Trip.Entry);
                Session.BeginTransaction().Commit();
            }
            else if (_Trip.Entry != null && _Trip.State == VOState.Delete)
            {
                // Delete branch: the entry is held in a local and unlinked from the trip before
                // the trip is deleted. Its lines and the entry are deleted afterwards.
                Session.Clear();
                EntryVO _EntryTrip = _Trip.Entry;
                _Trip.Entry = null;
                _Trip.SetState(VOState.Delete);
                _TripDAO.Persist(_Trip);
                if (_Trip.IsWSal)
                {
                    // For a trip with IsWSal set, deleting it takes its DriverPrice back out of
                    // WSal.
                    _Trip.EmpID.WSal -= _Trip.DriverPrice;
                }
                _EmployeeDAO.Persist(_Trip.EmpID);




                IList<EntryDetailsVO> _EntryDetailss = _EntryDetailsDAO.GetTripEntryDetails(_EntryTrip);
                foreach (EntryDetailsVO _EntryDetails1 in _EntryDetailss)
                {
                    _EntryDetails1.SetState(VOState.Delete);
                    _EntryDetailsDAO.Persist(_EntryDetails1);
                    // Each line's EID entry is also marked Delete in memory; the entry is
                    // persisted once after the loop.
                    _EntryDetails1.EID.SetState(VOState.Delete);
                }
                _EntryTrip.SetState(VOState.Delete);
                _EntryDAO.Persist(_EntryTrip);
                Session.BeginTransaction().Commit();
                // Returning here skips the shared save at the end of the method.
                return;
            }
            else if (_Trip.Entry != null && WithVoucher == false)
            {
                // WithVoucher false with an existing entry: the trip is saved without its entry
                // and WSal is reduced for IsWSal trips. The employee is then saved and committed.
                // The old entry and its lines are deleted in a second commit.
                Session.Clear();
                EntryVO _EntryTrip = _Trip.Entry;
                _Trip.Entry = null;


                _TripDAO.Persist(_Trip);

                if (_Trip.IsWSal)
                {
                    _Trip.EmpID.WSal -= _Trip.DriverPrice;
                }
                _EmployeeDAO.Persist(_Trip.EmpID);
                Session.BeginTransaction().Commit();
                IList<EntryDetailsVO> _EntryDetailss = _EntryDetailsDAO.GetTripEntryDetails(_EntryTrip);
                foreach (EntryDetailsVO _EntryDetail1 in _EntryDetailss)
                {
                    _EntryDetail1.SetState(VOState.Delete);
                    _EntryDetailsDAO.Persist(_EntryDetail1);
                    _EntryDetail1.EID.SetState(VOState.Delete);
                }
                _EntryTrip.SetState(VOState.Delete);
                _EntryDAO.Persist(_EntryTrip);
                Session.BeginTransaction().Commit();
                return;
            }



            // Shared end for every path that did not return: the trip first, then the employee
            // when the trip has one, then the commit.
            _TripDAO.Persist(_Trip);
            if (_Trip.EmpID != null)
                _EmployeeDAO.Persist(_Trip.EmpID);
            Session.BeginTransaction().Commit();

        }

        /// <summary>
        /// getNewTrip numbers from TripDAO with no property; GetNewTrip below differs only by
        /// passing the property to GetLastNumber.
        /// </summary>
        public TripVO getNewTrip()
        {
            TripDAO _TripDAO = SessionHolder.Create<TripDAO>(Session);
            TripVO _Trip = new TripVO();
            _Trip.Code = _TripDAO.GetLastNumber();
            // ANa defaults to the code in text form.
            _Trip.ANa = _Trip.Code.ToString();
            return _Trip;
        }

        public TripVO GetNewTrip(PropertiesVO property)
        {
            TripDAO _TripDAO = SessionHolder.Create<TripDAO>(Session);
            TripVO _Trip = new TripVO();
            _Trip.Code = _TripDAO.GetLastNumber(property);
            _Trip.ANa = _Trip.Code.ToString();
            return _Trip;
        }
    }


}
