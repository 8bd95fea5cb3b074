/*
 * Declares an empty class that has only a parameterless constructor.
 */
namespace WinClient.AppCode
{
    public class RibbonIDs
    {
        
        public RibbonIDs()
        {

        }
    }
}
