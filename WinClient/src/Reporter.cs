/*
 * Returns a new list of the items whose named property expression equals the given value, compared
 * with object.Equals, so a null value matches items whose expression is null; the input list is
 * left as it was.
 */
using Common;
using Common.VO;
using System.Collections.Generic;

public class Reporter
{
    public static IList<T> Filter<T>(IList<T> list, string propertyName, object value) where T : BaseVO
    {
        List<T> newList = new List<T>();
        foreach (T item in list)
        {
            if (Equals(Reflector2.GetExpression(item, propertyName), value))
            {
                newList.Add(item);
            }
        }
        return newList;
    }

}
