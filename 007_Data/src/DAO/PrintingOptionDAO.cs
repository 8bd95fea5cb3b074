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
            PrintingOptionVO priningOptionVO = q.UniqueResult<PrintingOptionVO>();
            return priningOptionVO;
        }
        [ManagedSession]
        public virtual string GetReportName(string formID)
        {
            NHibernate.IQuery q = this.CreateQuery(@"
	FROM PrintingOptionVO as pr
	WHERE pr.FormID = :formID
	"
                , new object[] { }).SetParameter("formID", formID);
            PrintingOptionVO prininOption = q.UniqueResult<PrintingOptionVO>();
            if (prininOption != null)
                return prininOption.ReportName;
            else
                return "";
        }
    }
}
