/*
 * Creates accounting entries for a project and saves an entry together with its detail lines.
 * GetNewEntry fills an unsaved entry with defaults. Persist saves the details before the entry
 * itself, using the same session.
 */
using System;
using System.Collections.Generic;
using Common.DAO;
using Common.VO;
using Common.BE;
using Data.VO.Account;
using Data.DAO.Account;
using Data.VO.Trip;

namespace Business.Account
{
    public class EntryBE : AppBEBase
    {
        public EntryVO GetNewEntry(ProjectVO project)
        {
            EntryDAO entryDAO;
            entryDAO = SessionHolder.Create<EntryDAO>(base.Session);
            EntryVO entry;
            entry = new EntryVO();

            entry.Project = project;
            entry.Edate = DateTime.Now;
            entry.Enum = entryDAO.GetLastNumber();
            entry.Book = "A";
            entry.Edoc = "Entry V";
            // A null project throws here when Name is read.
            entry.Note = "Entry V. Project " + project.Name;

            return entry;

        }
        public void Persist(EntryVO entry, IList<EntryDetailsVO> entryDetails)
        {
            EntryDAO entryDAO;
            entryDAO = SessionHolder.Create<EntryDAO>(base.Session);

            EntryDetailsDAO entryDetailsDAO;
            entryDetailsDAO = SessionHolder.Create<EntryDetailsDAO>(base.Session);

            this.Session.BeginTransaction().Begin();

            // Passing null loads the entry's stored details, so they are saved alongside it.
            if (entryDetails == null)
                entryDetails = entryDetailsDAO.GetEntryDetailsBy(entry);

            foreach (EntryDetailsVO entryDetail in entryDetails)
            {
                // Only details with a nonzero Id take the entry's state. For example, a deleted
                // entry marks those details deleted, while details with Id 0 keep their own state.
                if (entryDetail.Id != 0)
                    entryDetail.SetState(entry.State);
            }

            this.Session.Clear();
            entryDetailsDAO.Persist(entryDetails);
            entryDAO.Persist(entry);
            this.Session.BeginTransaction().Commit();
        }
    }
}
