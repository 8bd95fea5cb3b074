/*
 * Sale invoice form data that relies entirely on members inherited from AppFDMBase.
 */
using Common.FDM;

namespace FormData.Trip
{
    public class SaleInvoiceFDM : AppFDMBase
    {
    }
}
