using System.Collections.Generic;
using NHibernate;

namespace Common.VO
{
    /// <summary>
    /// Base of every VO: its Id and its change-tracking state. A new object starts New, one that
    /// NHibernate loads starts Unchanged and becomes Modified when a setter changes a value.
    /// </summary>
    public class BaseVO
    {
        private VOState _state = VOState.New;

        public virtual int Id { get; set; }

        public virtual VOState State
        {
            get { return _state; }
            set { _state = value; }
        }

        public virtual void SetState(VOState state)
        {
            _state = state;
        }

        protected virtual void Set<T>(ref T field, T value)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            if (_state == VOState.Unchanged)
                _state = VOState.Modified;
        }

        protected virtual void Set<T>(ref T field, T value, string propertyName)
        {
            Set(ref field, value);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;
            BaseVO other = obj as BaseVO;
            return other != null && Id != 0 && Id == other.Id && NHibernateUtil.GetClass(this) == NHibernateUtil.GetClass(other);
        }

        public override int GetHashCode()
        {
            return Id != 0 ? Id.GetHashCode() : base.GetHashCode();
        }
    }
}
