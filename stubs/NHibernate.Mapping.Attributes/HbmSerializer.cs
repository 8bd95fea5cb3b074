// Stand-in for NHibernate.Mapping.Attributes (not served by NuGet here): HbmSerializer turns the [Class]-marked types of an assembly into hbm.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;

namespace NHibernate.Mapping.Attributes
{
    /// <summary>Writes &lt;hibernate-mapping&gt; XML for every type of an assembly that carries [Class].</summary>
    public class HbmSerializer
    {
        private const string MappingXmlns = "urn:nhibernate-mapping-2.2";

        private const BindingFlags DeclaredMembers =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static HbmSerializer Default { get; } = new HbmSerializer();

        /// <summary>Written as default-access on &lt;hibernate-mapping&gt; when not empty.</summary>
        public string HbmDefaultAccess { get; set; }

        /// <summary>Kept for callers only: class names are always written assembly-qualified.</summary>
        public string HbmNamespace { get; set; }

        public bool HbmNamespaceIsSpecified { get; set; }

        /// <summary>Returns the mapping XML (UTF-8, positioned at 0) for every [Class] type of the assembly.</summary>
        public Stream Serialize(Assembly assembly)
        {
            if (assembly == null) throw new ArgumentNullException(nameof(assembly));

            var stream = new MemoryStream();
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true, CloseOutput = false };
            using (var w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartDocument();
                w.WriteStartElement("hibernate-mapping", MappingXmlns);
                if (!string.IsNullOrEmpty(HbmDefaultAccess))
                    w.WriteAttributeString("default-access", HbmDefaultAccess);

                foreach (var type in GetLoadableTypes(assembly)
                             .Where(t => t.IsClass && GetClassAttribute(t) != null)
                             .OrderBy(t => t.FullName, StringComparer.Ordinal))
                {
                    WriteClass(w, type);
                }

                w.WriteEndElement();
                w.WriteEndDocument();
            }
            stream.Position = 0;
            return stream;
        }

        private static IEnumerable<System.Type> GetLoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        private static ClassAttribute GetClassAttribute(System.Type type)
        {
            return (ClassAttribute)type.GetCustomAttributes(typeof(ClassAttribute), false).FirstOrDefault();
        }

        private static T Get<T>(MemberInfo member) where T : Attribute
        {
            return (T)member.GetCustomAttributes(typeof(T), false).FirstOrDefault();
        }

        private static bool HasMappingAttribute(MemberInfo member)
        {
            return member.GetCustomAttributes(false).Any(a => a.GetType().Namespace == typeof(HbmSerializer).Namespace);
        }

        private static string ClassName(System.Type type)
        {
            return type.FullName + ", " + type.Assembly.GetName().Name;
        }

        private static string TypeName(System.Type type)
        {
            // NHibernate knows the basic CLR types by their short name (Int32, String, DateTime, ...).
            if (type.IsPrimitive || type == typeof(string) || type == typeof(DateTime) || type == typeof(decimal) || type == typeof(Guid))
                return type.Name;
            return ClassName(type);
        }

        /// <summary>
        /// Properties of the class and of its unmapped base classes (stopping at the first base with [Class]),
        /// one per name; for an overridden property the most-derived declaration carrying a mapping attribute wins.
        /// </summary>
        private static List<PropertyInfo> GetMappedProperties(System.Type type)
        {
            var levels = new List<System.Type>();
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                if (t != type && GetClassAttribute(t) != null) break;
                levels.Add(t);
            }

            var byName = new Dictionary<string, PropertyInfo>(StringComparer.Ordinal);
            foreach (var level in levels) // most-derived first
            {
                // Only properties are read here, so a mapping attribute placed on a field, which
                // its AttributeUsage permits, produces no element in this stub, whereas
                // NHibernate.Mapping.Attributes also maps fields.
                foreach (var p in level.GetProperties(DeclaredMembers))
                {
                    if (p.GetIndexParameters().Length > 0 || byName.ContainsKey(p.Name)) continue;
                    if (HasMappingAttribute(p)) byName.Add(p.Name, p);
                }
            }

            // Emit base-class members first, each level in declaration order.
            var result = new List<PropertyInfo>();
            for (int i = levels.Count - 1; i >= 0; i--)
            {
                foreach (var p in levels[i].GetProperties(DeclaredMembers).OrderBy(p => p.MetadataToken))
                {
                    PropertyInfo chosen;
                    if (byName.TryGetValue(p.Name, out chosen) && chosen == p) result.Add(p);
                }
            }
            return result;
        }

        private void WriteClass(XmlWriter w, System.Type type)
        {
            var cls = GetClassAttribute(type);
            var props = GetMappedProperties(type);

            w.WriteStartElement("class", MappingXmlns);
            w.WriteAttributeString("name", ClassName(type));
            w.WriteAttributeString("table", string.IsNullOrEmpty(cls.Table) ? type.Name : cls.Table);
            if (cls.LazySpecified)
                w.WriteAttributeString("lazy", Bool(cls.Lazy));

            var cache = (CacheAttribute)type.GetCustomAttributes(typeof(CacheAttribute), false).FirstOrDefault();
            if (cache != null)
            {
                w.WriteStartElement("cache", MappingXmlns);
                w.WriteAttributeString("usage", CacheUsageName(cache.Usage));
                w.WriteEndElement();
            }

            var idProp = props.LastOrDefault(p => Get<IdAttribute>(p) != null);
            if (idProp == null)
                throw new MappingException("HbmSerializer: class " + type.FullName + " has [Class] but no property with [Id].");
            WriteId(w, idProp);

            // Elements follow property declaration order, base levels first; this stub never reads
            // the Position of Id, Generator, ManyToOne or Bag attributes, whereas
            // NHibernate.Mapping.Attributes uses positions to order the elements it generates for
            // a member.
            foreach (var p in props)
            {
                if (p == idProp) continue;
                var property = Get<PropertyAttribute>(p);
                if (property != null) { WriteProperty(w, p, property); continue; }
                var manyToOne = Get<ManyToOneAttribute>(p);
                if (manyToOne != null) { WriteManyToOne(w, p, manyToOne); continue; }
                var bag = Get<BagAttribute>(p);
                if (bag != null) WriteBag(w, type, p, bag);
            }

            w.WriteEndElement();
        }

        private static void WriteId(XmlWriter w, PropertyInfo p)
        {
            var id = Get<IdAttribute>(p);
            w.WriteStartElement("id", MappingXmlns);
            w.WriteAttributeString("name", string.IsNullOrEmpty(id.Name) ? p.Name : id.Name);
            if (!string.IsNullOrEmpty(id.Column))
                w.WriteAttributeString("column", id.Column);
            if (id.TypeType != null)
                w.WriteAttributeString("type", TypeName(id.TypeType));

            var generator = Get<GeneratorAttribute>(p);
            if (generator != null && !string.IsNullOrEmpty(generator.Class))
            {
                w.WriteStartElement("generator", MappingXmlns);
                w.WriteAttributeString("class", generator.Class);
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        private static void WriteProperty(XmlWriter w, PropertyInfo p, PropertyAttribute a)
        {
            w.WriteStartElement("property", MappingXmlns);
            w.WriteAttributeString("name", p.Name);
            w.WriteAttributeString("column", p.Name);
            if (!string.IsNullOrEmpty(a.Type))
                w.WriteAttributeString("type", a.Type);
            if (a.LengthSpecified)
                w.WriteAttributeString("length", a.Length.ToString(System.Globalization.CultureInfo.InvariantCulture));
            if (a.NotNullSpecified)
                w.WriteAttributeString("not-null", Bool(a.NotNull));
            if (a.UniqueSpecified)
                w.WriteAttributeString("unique", Bool(a.Unique));
            if (!string.IsNullOrEmpty(a.Index))
                w.WriteAttributeString("index", a.Index);
            w.WriteEndElement();
        }

        private static void WriteManyToOne(XmlWriter w, PropertyInfo p, ManyToOneAttribute a)
        {
            w.WriteStartElement("many-to-one", MappingXmlns);
            w.WriteAttributeString("name", p.Name);
            w.WriteAttributeString("class", ClassName(a.ClassType ?? p.PropertyType));
            w.WriteAttributeString("column", string.IsNullOrEmpty(a.Column) ? p.Name : a.Column);
            if (a.NotNullSpecified)
                w.WriteAttributeString("not-null", Bool(a.NotNull));
            if (!string.IsNullOrEmpty(a.Cascade))
                w.WriteAttributeString("cascade", a.Cascade);
            if (a.FetchSpecified)
                w.WriteAttributeString("fetch", a.Fetch == FetchMode.Join ? "join" : "select");
            if (!string.IsNullOrEmpty(a.ForeignKey))
                w.WriteAttributeString("foreign-key", a.ForeignKey);
            w.WriteEndElement();
        }

        private static void WriteBag(XmlWriter w, System.Type owner, PropertyInfo p, BagAttribute a)
        {
            w.WriteStartElement("bag", MappingXmlns);
            w.WriteAttributeString("name", p.Name);
            if (a.LazySpecified)
                w.WriteAttributeString("lazy", Bool(a.Lazy));
            if (a.InverseSpecified)
                w.WriteAttributeString("inverse", Bool(a.Inverse));
            if (!string.IsNullOrEmpty(a.Cascade))
                w.WriteAttributeString("cascade", a.Cascade);

            // Children in position order, whatever the source order of the attributes.
            // <index> is not allowed inside <bag>, so IndexAttribute is ignored here.
            var children = new List<KeyValuePair<int, System.Action>>();
            foreach (KeyAttribute key in p.GetCustomAttributes(typeof(KeyAttribute), false))
            {
                var k = key;
                children.Add(new KeyValuePair<int, System.Action>(k.Position, () =>
                {
                    w.WriteStartElement("key", MappingXmlns);
                    if (!string.IsNullOrEmpty(k.Column))
                        w.WriteAttributeString("column", k.Column);
                    w.WriteEndElement();
                }));
            }
            foreach (OneToManyAttribute oneToMany in p.GetCustomAttributes(typeof(OneToManyAttribute), false))
            {
                var o = oneToMany;
                var target = o.ClassType ?? ElementType(p.PropertyType);
                if (target == null)
                    throw new MappingException("HbmSerializer: cannot infer the element class of " + owner.FullName + "." + p.Name + ".");
                children.Add(new KeyValuePair<int, System.Action>(o.Position, () =>
                {
                    w.WriteStartElement("one-to-many", MappingXmlns);
                    w.WriteAttributeString("class", ClassName(target));
                    w.WriteEndElement();
                }));
            }
            foreach (var child in children.OrderBy(c => c.Key))
                child.Value();

            w.WriteEndElement();
        }

        private static System.Type ElementType(System.Type collectionType)
        {
            if (collectionType.IsGenericType && collectionType.GetGenericArguments().Length == 1)
                return collectionType.GetGenericArguments()[0];
            return null;
        }

        private static string Bool(bool value)
        {
            return value ? "true" : "false";
        }

        private static string CacheUsageName(CacheUsage usage)
        {
            switch (usage)
            {
                case CacheUsage.ReadOnly: return "read-only";
                case CacheUsage.ReadWrite: return "read-write";
                case CacheUsage.Transactional: return "transactional";
                default: return "nonstrict-read-write";
            }
        }
    }
}
