/*
 * Form-facing access for accounting entries. Reads of entries, details, accounts and cost centers
 * go to DAO classes, while creating and saving entries go through EntryBE. Each call gets its
 * helper from SessionHolder and hands the result back unchanged.
 */
using System.Collections.Generic;
using Business.Account;
using Business.Lists;
using Common.DAO;
using Data.DAO;
using Data.DAO.Account;
using Data.DAO.Trip;
using Data.VO;
using Data.VO.Account;
using Data.VO.Trip;

namespace FormData.Account
{
    public class EntryFDM : AppFDMBase
    {
        //Get Entry Details By Entry
        public IList<EntryDetailsVO> GetEntryDetailsBy(EntryVO entry)
        {
            return SessionHolder.Create<EntryDetailsDAO>().GetEntryDetailsBy(entry);
        }

        //Get New Entry
        public EntryVO GetNewEntry(ProjectVO project)
        {
            return SessionHolder.Create<EntryBE>().GetNewEntry(project);
        }

        //Get Account By ID
        public AccountVO GetAccountById(int id)
        {
            return SessionHolder.Create<AccountDAO>().Get(id);
        }

        //Persist Entry
        public void Persist(EntryVO entry, IList<EntryDetailsVO> entryDetails)
        {
            // The entry and its detail lines go to EntryBE together in one call.
            SessionHolder.Create<EntryBE>().Persist(entry, entryDetails);
        }

        //Get Cost Center By Number
        public int GetCostCenterBy(object costNumber)
        {
            // Takes the cost number as object and returns the int that tblCostsDAO.GetByNumber
            // yields, not a cost center record; GetCostCenterById returns the record.
            return SessionHolder.Create<tblCostsDAO>().GetByNumber(costNumber);
        }

        public tblCostsVO GetCostCenterById(int id)
        {
            return SessionHolder.Create<tblCostsDAO>().Get(id);
        }

        public int GetAccountByNumber(string accountNumber)
        {
            return SessionHolder.Create<AccountDAO>().GetByNumber(accountNumber);
        }

        public bool EntryAdvanceisExist(ProjectVO project)
        {
            return SessionHolder.Create<EntryDAO>().EntryAdvanceisExist(project);
        }

        public EntryVO GetEntryById(int entryID)
        {
            return SessionHolder.Create<EntryDAO>().GetEntryById(entryID);
        }
    }
}
