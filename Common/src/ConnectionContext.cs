using Common.VO;

namespace Common
{
    /// <summary>Carries the logged-in user to the forms, FDMs and BEs.</summary>
    public class ConnectionContext
    {
        public static ConnectionContext Current { get; set; }

        public IUserBase User { get; set; }
    }
}
