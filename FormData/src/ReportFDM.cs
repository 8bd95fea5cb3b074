/*
 * Report form data; all its calls come from AppFDMBase unchanged.
 */
namespace FormData
{
    public class ReportFDM : AppFDMBase
    {
    }
}
