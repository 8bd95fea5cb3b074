/*
 * Empty subclass of AppFDMBase; every usable member is inherited.
 */
namespace FormData.Trip
{
    public class tblCustSuppFDM:AppFDMBase
    {
    }
}
