/*
 * Printing option form data with no members beyond the shared lookups in AppFDMBase.
 */
namespace FormData
{
    public class PrintingOptionFDM : AppFDMBase
    {
    }
}
