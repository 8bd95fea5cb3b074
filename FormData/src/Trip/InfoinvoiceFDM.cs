/*
 * Form data class that adds nothing to the lookups AppFDMBase already offers.
 */
namespace FormData.Trip
{
    public class InfoinvoiceFDM : AppFDMBase
    {
    }
}
