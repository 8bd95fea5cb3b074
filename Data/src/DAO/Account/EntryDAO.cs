/*
 * Reads entry data through HQL queries on the session held by BaseDAO. Two methods propose the
 * next entry number from the newest stored number, one of them limited to a single PropID. The
 * others look up a book name, test for or list a project's entries, and load one entry with its
 * project fetched. Each query is built, bound and run within one call, so no state is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using Data.VO.Account;
using Common.DAO;
using NHibernate;
using Data.VO.Trip;

namespace Data.DAO.Account
{
    public class EntryDAO : BaseDAO<EntryVO>
    {
        protected EntryDAO(ISession session) : base(session) { }
        protected EntryDAO() : base() { }

        [ManagedSession]
        public virtual string GetLastNumber()
        {
            // Picks the Enum of the row with the highest Id, which is the latest one inserted, not
            // necessarily the largest number.
            IQuery query = CreateQuery(@" 
	SELECT entry.Enum
	FROM EntryVO as entry
	WHERE entry.Enum is not null
	
	ORDER BY entry.Id DESC
	").SetMaxResults(1);

            // With no rows the result is null, Convert turns it into 0, and the method returns
            // "1". A non-numeric or out-of-range Enum throws, and the catch also returns "1".
            // Example: a latest Enum of "41" gives "42".
            try
            {
                String lastNumber = query.UniqueResult() as string;
                int number = Convert.ToInt32(lastNumber);
                number++;
                return number.ToString();
            }
            catch
            {
                return "1";
            }
        }

        [ManagedSession]
        public virtual string GetLastNumber(int propID)
        {
            // Same as the overload above but limited to entries with the given PropID. With no
            // rows for that PropID the result is "1".
            IQuery query = CreateQuery(@" 
	SELECT entry.Enum
	FROM EntryVO as entry
	WHERE entry.Enum is not null
	AND entry.PropID= :propID
	ORDER BY entry.Id DESC
	").SetMaxResults(1)
.SetParameter("propID", propID);
            try
            {
                String lastNumber = query.UniqueResult() as string;
                int number = Convert.ToInt32(lastNumber);
                number++;
                return number.ToString();
            }
            catch
            {
                return "1";
            }
        }

        [ManagedSession]
        public virtual string GetBookName(int id)
        {
            IQuery query = CreateQuery(@" 
	SELECT prop.Book
	FROM PropertyEntryVO as prop
	WHERE prop.Id = :id
	")
.SetMaxResults(1)
.SetParameter("id", id);
            // Null when no PropertyEntryVO has that id.
            String book = (String)query.UniqueResult();
            return book;

        }

        [ManagedSession]
        public virtual bool EntryAdvanceisExist(ProjectVO project)
        {
            // Only the number of matches is used. Throws if project is null, since project.Id is
            // read.
            IQuery query = CreateQuery(@" 
	FROM EntryVO as entry
	WHERE entry.Kind =1
	AND entry.Project.Id= :project
	")
.SetParameter("project", project.Id);
            IList<EntryVO> entries = query.List<EntryVO>();
            if (entries.Count >= 1)
            {
                return true;
            }
            else
                return false;
        }

        [ManagedSession]
        public virtual IList<EntryVO> EntryAdvanceisExist(string code ,ProjectVO project)
        {
            IQuery query = CreateQuery(@" 
	FROM EntryVO as entry
	WHERE 
	entry.Project.Id= :project
	")
.SetParameter("project", project.Id);
            IList<EntryVO> entries = query.List<EntryVO>();
            return entries;
        }

        [ManagedSession]
        public EntryVO GetEntryById(int entryID)
        {
            // Project is fetched in the same query, so it is loaded along with the entry. The
            // result is null when no entry has that id.
            IQuery query = CreateQuery(@" 
	FROM EntryVO as entry
	LEFT JOIN FETCH entry.Project
	WHERE 
	entry.Id= :entryID
	")
.SetParameter("entryID", entryID);

            EntryVO entry = query.UniqueResult<EntryVO>();
            return entry;
        }
    }
}
