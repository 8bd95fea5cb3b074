using NHibernate.Mapping.Attributes;

namespace Data.VO
{
    /// <summary>Base of the named VOs: the Arabic and English names, and the one for the current culture.</summary>
    public class AppNameBaseVO : AppBaseVO
    {
        private string _aNa;
        private string _eNa;

        [Property(Length = 250)]
        public virtual string ANa
        {
            get { return _aNa; }
            set { Set(ref _aNa, value); }
        }

        [Property(Length = 250)]
        public virtual string ENa
        {
            get { return _eNa; }
            set { Set(ref _eNa, value); }
        }

        public virtual string Name
        {
            get { return Utils.Localize(ENa, ANa); }
        }
    }
}
