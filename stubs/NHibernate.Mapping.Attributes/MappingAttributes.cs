// Stand-in for NHibernate.Mapping.Attributes (not served by NuGet here): the mapping attributes put on VO classes and properties.
using System;

namespace NHibernate.Mapping.Attributes
{
    /// <summary>Marks a type as a mapped &lt;class&gt;.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ClassAttribute : Attribute
    {
        private bool _lazy;

        public ClassAttribute() { }

        public string Table { get; set; }

        public bool Lazy
        {
            get { return _lazy; }
            set { _lazy = value; LazySpecified = true; }
        }

        public bool LazySpecified { get; private set; }
    }

    /// <summary>Adds &lt;cache usage=…/&gt; to a mapped class.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class CacheAttribute : Attribute
    {
        public CacheAttribute() { }

        public CacheUsage Usage { get; set; }
    }

    /// <summary>The identifier property (&lt;id&gt;).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class IdAttribute : Attribute
    {
        public IdAttribute() { }
        public IdAttribute(int position) { Position = position; }

        /// <summary>Position of the element among its siblings (-1 = unspecified).</summary>
        public int Position { get; } = -1;

        public string Name { get; set; }
        public string Column { get; set; }
        public System.Type TypeType { get; set; }
    }

    /// <summary>The &lt;generator&gt; nested inside &lt;id&gt;.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class GeneratorAttribute : Attribute
    {
        public GeneratorAttribute() { }
        public GeneratorAttribute(int position) { Position = position; }

        /// <summary>Position of the element among its siblings (-1 = unspecified).</summary>
        public int Position { get; } = -1;

        public string Class { get; set; }
    }

    /// <summary>A simple &lt;property&gt; (column = member name).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class PropertyAttribute : Attribute
    {
        private int _length;
        private bool _unique;
        private bool _notNull;

        public PropertyAttribute() { }

        public string Index { get; set; }
        public string Type { get; set; }

        public int Length
        {
            get { return _length; }
            set { _length = value; LengthSpecified = true; }
        }

        public bool Unique
        {
            get { return _unique; }
            set { _unique = value; UniqueSpecified = true; }
        }

        public bool NotNull
        {
            get { return _notNull; }
            set { _notNull = value; NotNullSpecified = true; }
        }

        public bool LengthSpecified { get; private set; }
        public bool UniqueSpecified { get; private set; }
        public bool NotNullSpecified { get; private set; }
    }

    /// <summary>A &lt;many-to-one&gt; reference (class inferred from the member type when ClassType is null).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class ManyToOneAttribute : Attribute
    {
        private bool _notNull;
        private FetchMode _fetch;

        public ManyToOneAttribute() { }
        public ManyToOneAttribute(int position) { Position = position; }

        /// <summary>Position of the element among its siblings (-1 = unspecified).</summary>
        public int Position { get; } = -1;

        public System.Type ClassType { get; set; }
        public string ForeignKey { get; set; }
        public string Cascade { get; set; }
        public string Column { get; set; }

        public bool NotNull
        {
            get { return _notNull; }
            set { _notNull = value; NotNullSpecified = true; }
        }

        public FetchMode Fetch
        {
            get { return _fetch; }
            set { _fetch = value; FetchSpecified = true; }
        }

        public bool NotNullSpecified { get; private set; }
        public bool FetchSpecified { get; private set; }
    }

    /// <summary>A &lt;bag&gt; collection; its Key / OneToMany children are ordered by position.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class BagAttribute : Attribute
    {
        private bool _lazy;
        private bool _inverse;

        public BagAttribute(int position) { Position = position; }

        /// <summary>Position of the element among its siblings (-1 = unspecified).</summary>
        public int Position { get; } = -1;

        public string Cascade { get; set; }

        public bool Lazy
        {
            get { return _lazy; }
            set { _lazy = value; LazySpecified = true; }
        }

        public bool Inverse
        {
            get { return _inverse; }
            set { _inverse = value; InverseSpecified = true; }
        }

        public bool LazySpecified { get; private set; }
        public bool InverseSpecified { get; private set; }
    }

    /// <summary>The &lt;key column=…/&gt; of a collection.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true, Inherited = false)]
    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute(int position) { Position = position; }

        /// <summary>Position of the element among its siblings (-1 = unspecified).</summary>
        public int Position { get; } = -1;

        public string Column { get; set; }
    }

    /// <summary>A collection &lt;index&gt;; not valid in a bag, so the serializer ignores it there.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true, Inherited = false)]
    public sealed class IndexAttribute : Attribute
    {
        public IndexAttribute(int position) { Position = position; }

        /// <summary>Position of the element among its siblings (-1 = unspecified).</summary>
        public int Position { get; } = -1;

        public string Column { get; set; }
    }

    /// <summary>The &lt;one-to-many class=…/&gt; element of a collection.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true, Inherited = false)]
    public sealed class OneToManyAttribute : Attribute
    {
        public OneToManyAttribute(int position) { Position = position; }

        /// <summary>Position of the element among its siblings (-1 = unspecified).</summary>
        public int Position { get; } = -1;

        public System.Type ClassType { get; set; }
    }
}
