/*
 * Base for the business classes, exposing the current connection context as an
 * AppConnectionContext.
 */
using Common.BE;
using Common.VO;
using Data;
using Data.VO;
using FormData;
using Common;

namespace Business
{
    public class AppBEBase : BaseBE
    {
        public virtual AppConnectionContext ConnectionContext
        {
            // The as cast gives null, not an exception, when the current context is some other
            // type.
            get { return Common.ConnectionContext.Current as AppConnectionContext; }
        }
    }
}
