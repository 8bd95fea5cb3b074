/*
 * Declares a Report class in the FormData namespace with no members.
 */
namespace FormData
{
    public class Report
    {
    }
}
