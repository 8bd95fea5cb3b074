/*
 * Two movement kinds, where Credit is 0 and Debit is 1.
 */
namespace Data.VO
{
    public enum MovementTypes
    {
        Credit,
        Debit
    }
}
