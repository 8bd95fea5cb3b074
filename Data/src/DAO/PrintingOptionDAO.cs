/*
 * Looks up the printing option stored for a form ID, either as the whole record or as just its
 * report name, each through a single-result HQL query.
 */
using Data.VO;
using Common.DAO;

namespace Data.DAO
{
    public class PrintingOptionDAO : BaseDAO<PrintingOptionVO>
    {
        protected PrintingOptionDAO(NHibernate.ISession session)
            : base(session) { }
        protected PrintingOptionDAO() : base() { }

        [ManagedSession]
        public virtual PrintingOptionVO GetBy(string formID)
        {
            NHibernate.IQuery q = this.CreateQuery(@"
	FROM PrintingOptionVO as pr
	WHERE pr.FormID = :formID
	"
                , new object[] { }).SetParameter("formID", formID);
            // UniqueResult returns null when no row matches and throws when more than one does, so
            // each FormID is expected to have at most one row.
            PrintingOptionVO printingOption = q.UniqueResult<PrintingOptionVO>();
            return printingOption;
        }
        [ManagedSession]
        public virtual string GetReportName(string formID)
        {
            NHibernate.IQuery q = this.CreateQuery(@"
	FROM PrintingOptionVO as pr
	WHERE pr.FormID = :formID
	"
                , new object[] { }).SetParameter("formID", formID);
            PrintingOptionVO printingOption = q.UniqueResult<PrintingOptionVO>();
            // A missing option gives an empty report name rather than null.
            if (printingOption != null)
                return printingOption.ReportName;
            else
                return "";
        }
    }
}
