namespace Common.VO
{
    /// <summary>
    /// The change-tracking state of a VO. The code names each state in two vocabularies
    /// (New/Add, Modified/Edit, Deleted/Delete/Remove): the names are aliases of one value.
    /// </summary>
    public enum VOState
    {
        Unknown = 0,
        New = 1,
        Add = New,
        Unchanged = 2,
        Modified = 3,
        Edit = Modified,
        Deleted = 4,
        Delete = Deleted,
        Remove = Deleted,
        Detached = 5
    }
}
