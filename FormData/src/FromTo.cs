/*
 * Holds a date range by setting the inherited _from and _to fields of BaseFromToSearch, while the
 * parameterless constructor leaves them as the base class sets them.
 */
using System;

namespace FormData
{
    public class FromTo : BaseFromToSearch
    {
        public FromTo(DateTime from, DateTime to)
        {
            _from = from;
            _to = to;
        }

        public FromTo()
        {
        }
    }
}
