/*
 * Declares a three-value enum for kinds of pop-up: reminder, error and info.
 */
namespace WinClient.BaseForm
{
    public enum PopItUpType
    {
        /// <summary>
        /// Values are implicit, so Reminder is 0, Error 1 and Info 2, and reordering them changes
        /// these numbers.
        /// </summary>
        Reminder,
        Error,
        Info
    }
}
