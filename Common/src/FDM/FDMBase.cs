namespace Common.FDM
{
    /// <summary>Base of the form data managers.</summary>
    public class FDMBase
    {
        public virtual void Set(ConnectionContext context)
        {
        }
    }

    public class FDMFactory
    {
    }
}
