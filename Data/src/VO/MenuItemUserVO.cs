/*
 * Persistent entity that maps only an identity-generated integer Id.
 */
using System;
using Common.VO;

namespace Data.VO

{
    /// <summary>
    /// Lazy = true lets NHibernate return proxies, which is why mapped members are virtual or
    /// overridden.
    /// </summary>
    [Serializable]
    [NHibernate.Mapping.Attributes.Class(Lazy = true)]
    [ClassName("Menu Item User")]
    public class MenuItemUserVO : AppBaseVO

    {

        private int _id;
        /// <summary>
        /// The database assigns the Id on insert, so a new object keeps the default 0 until it is
        /// saved.
        /// </summary>
        [Validation.Int]
        [NHibernate.Mapping.Attributes.Id(-1, Name = "Id", Column = "Id")]
        [NHibernate.Mapping.Attributes.Generator(1, Class = "identity")]
        public override int Id
            {
                get { return _id; }
                set
                {
                    Set(ref _id, value);
                }
            }

}
}
