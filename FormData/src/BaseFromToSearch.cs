/*
 * Base search criteria: a date window that defaults to the past week through today, plus a code
 * filter.
 */
using System;
using Common;

namespace FormData
{
    public class BaseFromToSearch
    {
        protected DateTime _from = DateTime.Now.AddDays(-7);
        public DateTime From
        {
            get { return _from; }
            set { _from = value; }
        }
        /// <summary>
        /// Midnight tomorrow, so all of today falls inside the window.
        /// </summary>
        protected DateTime _to = DateTime.Now.Date.AddDays(1);
        public DateTime To
        {
            get { return _to; }
            set { _to = value; }
        }
        public string Code { get; set; }
    }
}
