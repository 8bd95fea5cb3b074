/*
 * Reads, writes and invokes members of objects by name through reflection, including private and
 * static ones by default. Dotted paths such as "a.b.c" (commas are accepted as dots) are walked
 * one step at a time by GetExpression and SetExpression, with dictionary and data-binding
 * fallbacks. Every lookup goes through the nested Details class. Details searches the type and
 * then its base types, and it accepts a name only when the name resolves to exactly one member. A
 * struct instance wraps one object so its fields and properties can be read and written by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Web.UI;

namespace Common
{
	public struct Reflector2
	{
		public static object GetExpression(object data, string expression)
		{
			return GetExpression(data, expression, k_all_access);
		}

		/// <summary>
		/// Each step tries a field or property first, then the dictionary indexer, then
		/// DataBinder.Eval. The walk stops at the first step that gives null, so a missing or null
		/// member anywhere makes the whole result null. Example: "order,Customer.Name" becomes the
		/// steps order, Customer, Name.
		/// </summary>
		public static object GetExpression(object data, string expression, BindingFlags binding_flags)
		{
			// Trim applies only to the whole expression, so spaces around inner dots stay part of
			// the names.
			string[] exps = expression.Replace(',', '.').Trim().Split('.');

			object o = data;
			for (int i = 0; i < exps.Length && (null != o); ++i)
			{
				string name = exps[i];
				object next = GetData(o, binding_flags, name);
				// Reached only when no unique field or property matched, or when the matched value
				// was null.
				if (null == next && o is IDictionary)
				{
					next = (o as IDictionary)[name];
				}

				if (null == next)
				{
					try
					{
						// Last resort for names that reflection cannot resolve; any exception is
						// swallowed, so this step just yields null.
						next = DataBinder.Eval(o, name);
					}
					catch
					{
					}
				}

				o = next;
			}

			return o;
		}

		public static object GetProperty(object obj, string name)
		{
			// Null when the property is absent or ambiguous, or when its getter throws, because
			// get_ turns all three into null.
			return Details.get_(obj, Details.find_property_(obj, name, k_all_access));
		}

		public static object GetProperty(object obj, BindingFlags binding_flags, string name)
		{
			return Details.get_(obj, Details.find_property_(obj, name, binding_flags));
		}

		public static object GetField(object obj, string name)
		{
			return Details.get_(obj, Details.find_field_(obj, name, k_all_access));
		}

		public static object GetField(object obj, BindingFlags binding_flags, string name)
		{
			return Details.get_(obj, Details.find_field_(obj, name, binding_flags));
		}

		public static object GetData(object obj, string name)
		{
			return Details.get_(obj, Details.find_member_(obj, name, k_all_data, k_all_access));
		}

		public static object GetData(object obj, BindingFlags binding_flags, string name)
		{
			return Details.get_(obj, Details.find_member_(obj, name, k_all_data, binding_flags));
		}

		/// <summary>
		/// Passes a null target, so only static members read successfully; an instance member makes
		/// the getter fail and null is returned.
		/// </summary>
		public static object GetStaticData(Type t, string name)
		{
			return Details.get_(null, Details.find_member_(t, name, k_all_data, k_all_access));
		}

		public static void SetExpression(object data, object value, string expression)
		{
			SetExpression(data, value, expression, k_all_access);
		}

		/// <summary>
		/// Walks to the object that owns the last name, then assigns there. Each iteration first
		/// evaluates the member found in the previous iteration and then looks up the current name,
		/// so after the loop mi or pd describes the final member of o. Example: "a.b" finds a on
		/// data, then evaluates a and finds b on that value, and b is set.
		/// </summary>
		public static void SetExpression(object data, object value, string expression, BindingFlags binding_flags)
		{
			string[] exps = expression.Replace(',', '.').Trim().Split('.');

			object o = data;

			MemberInfo mi = null;
			PropertyDescriptor pd = null;

			for (int i = 0; i < exps.Length && (null != o); ++i)
			{

				// Neither is set on the first iteration, so o starts as data itself.
				if (null != mi)
				{
					o = Details.get_(o, mi);
				}
				else if (null != pd)
				{
					o = pd.GetValue(o);
				}

				// A null intermediate value stops the walk, and the final null check then skips
				// the assignment.
				if (null == o)
				{
					break;
				}

				string name = exps[i];

				mi = Details.find_member_(o, name, k_all_data, binding_flags);
				if (null == mi)
				{
					try
					{
						// TypeDescriptor also covers properties supplied by a custom type
						// descriptor, which reflection cannot see; this lookup ignores case.
						pd = TypeDescriptor.GetProperties(o).Find(name, true);
					}
					catch
					{
					}

					// A name that neither reflection nor the descriptors resolve stops the walk
					// here.
					if (null == pd)
					{
						break;
					}
				}

			}

			// A reflected member takes precedence over a descriptor; a read-only property is
			// skipped silently inside set_.
			if (null != mi && null != o)
			{
				Details.set_(o, mi, value);
				//set value in mi
			}
			else if (null != pd && null != o)
			{
				//set value in pd
				pd.SetValue(o, value);
			}
		}

		public static void SetProperty(object obj, string name, object value)
		{
			// Unlike set_, this calls SetValue directly, so a read-only or unresolved property
			// raises an exception rather than being skipped.
			Details.find_property_(obj, name, k_all_access).SetValue(obj, value, null);
		}

		public static void SetProperty(object obj, BindingFlags binding_flags, string name, object value)
		{
			Details.find_property_(obj, name, binding_flags).SetValue(obj, value, null);
		}

		public static void SetField(object obj, string name, object value)
		{
			Details.set_(obj, Details.find_field_(obj, name, k_all_access), value);
		}

		public static void SetField(object obj, BindingFlags binding_flags, string name, object value)
		{
			Details.set_(obj, Details.find_field_(obj, name, binding_flags), value);
		}

		public static void SetData(object obj, string name, object value)
		{
			Details.set_(obj, Details.find_member_(obj, name, k_all_data, k_all_access), value);
		}

		public static void SetData(object obj, BindingFlags binding_flags, string name, object value)
		{
			Details.set_(obj, Details.find_member_(obj, name, k_all_data, binding_flags), value);
		}

		public static void SetStaticData(Type t, string name, object value)
		{
			Details.set_(null, Details.find_member_(t, name, k_all_data, k_all_access), value);
		}

		public static object CallMethod(object obj, string name, params object[] argv)
		{
			// find_member_ gives null when the name has several overloads, so overloaded methods
			// need CallMethodWithSignature.
			MethodInfo method = Details.find_member_(obj, name, MemberTypes.Method, k_all_access) as MethodInfo;
			return method.Invoke(obj, argv);
		}

		public static object CallMethod(object obj, BindingFlags binding_flags, string name, params object[] argv)
		{
			return (Details.find_member_(obj, name, MemberTypes.Method, binding_flags) as MethodInfo).Invoke(obj, argv);
		}

		public static object CallStaticMethod(Type t, string name, params object[] argv)
		{
			try
			{
				MethodInfo method = Details.find_member_(t, name, MemberTypes.Method, k_all_access) as MethodInfo;
				return method.Invoke(null, argv);
			}
			catch (Exception e)
			{
				throw (e);
			}
		}

		/// <summary>
		/// Picks the first overload whose parameter types equal the signature exactly and in order;
		/// derived or assignable types do not match.
		/// </summary>
		public static object CallMethodWithSignature(object obj, string name, Type[] signature, params object[] argv)
		{
			MethodInfo method = Details.find_member_(obj, name, signature, MemberTypes.Method, k_all_access);
			return method.Invoke(obj, argv);
		}


		public static object CreateObject(string assembly_name, string type_name, params object[] args)
		{
			Assembly assembly = Assembly.Load(assembly_name);
			return CreateObject(assembly, type_name, args);
		}

		public static object CreateObject(Assembly assembly, string type_name, params object[] args)
		{
			// The default flags include non-public constructors, so types with private or internal
			// constructors can still be created.
			return CreateObject(assembly, type_name, k_all_nonstatic_access, args);
		}

		public static object CreateObject(Assembly assembly, string type_name, BindingFlags bf, params object[] args)
		{
			try
			{
				Type t = assembly.GetType(type_name);
				return Activator.CreateInstance(t, bf, null, args, null);
			}
			catch (Exception e)
			{
				throw (e);
			}
		}

		/// <summary>
		/// Requires identical runtime types. A property that is missing or unreadable on both
		/// objects reads as null twice and counts as equal.
		/// </summary>
		public static bool IsEqualByProperties(object obj1, object obj2, string[] property_names)
		{
			Type t1 = obj1.GetType();
			if (t1 != obj2.GetType())
			{
				return false;
			}

			foreach (string name in property_names)
			{
				if (!object.Equals(GetProperty(obj1, name), GetProperty(obj2, name)))
				{
					return false;
				}
			}

			return true;
		}


		//helper structure to extract/apply aggregated properties in instances
		public Reflector2(object obj)
		{
			obj_ = obj;
		}

		//return true if object has field/property with this name
		public bool Has(string name)
		{
			// True only when exactly one field or property of that name is found, at the nearest
			// level of the type hierarchy that declares it.
			MemberInfo mi = Details.find_member_(obj_, name, MemberTypes.Field | MemberTypes.Property, k_all_access);
			if (null == mi)
			{
				return false;
			}

			return true;
		}

		//aggregated getter and setter
		public object this[string name]
		{
			get
			{
				return Details.get_(obj_, Details.find_member_(obj_, name, (MemberTypes.Field | MemberTypes.Property), k_all_access));
			}
			set
			{
				Details.set_(obj_, Details.find_member_(obj_, name, (MemberTypes.Field | MemberTypes.Property), k_all_access), value);
			}
		}


		#region common regions of bindings
		/// <summary>
		/// Default for lookups: public and non-public, instance and static members alike.
		/// </summary>
		public static readonly BindingFlags k_all_access
			= BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		public static readonly BindingFlags k_all_nonstatic_access
			= BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public static readonly MemberTypes k_all_data = MemberTypes.Field | MemberTypes.Property;
		#endregion

		private object obj_;
		private class Details
		{
			/// <summary>
			/// Chooses among overloads by exact parameter types, taken from the first type in the
			/// hierarchy that declares the name.
			/// </summary>
			public static MethodInfo find_member_(object obj, string member_name, Type[] signature, MemberTypes mt, BindingFlags bf)
			{
				MemberInfo[] members = find_members_(obj, member_name, mt, bf);
				foreach (MemberInfo mi in members)
				{
					if ((mi is MethodInfo) && compare_signature(signature, (mi as MethodInfo).GetParameters()))
					{
						return (mi as MethodInfo);
					}
				}

				return null;
			}

			private static bool compare_signature(Type[] signature, ParameterInfo[] pi)
			{
				// GetParameters returns an empty array, not null, for a parameterless method, so
				// pass an empty Type array for that case.
				if (signature == null && pi == null)
				{
					return true;
				}

				if (signature == null || pi == null)
				{
					return false;
				}

				if (signature.Length != pi.Length)
				{
					return false;
				}

				for (int i = 0; i < signature.Length; ++i)
				{
					if (signature[i] != pi[i].ParameterType)
					{
						return false;
					}
				}

				return true;
			}


			public static MemberInfo find_member_(object obj, string member_name, MemberTypes mt, BindingFlags bf)
			{
				MemberInfo[] members = find_members_(obj, member_name, mt, bf);
				// Zero matches and several matches (such as overloads) both give null, so callers
				// treat ambiguity the same as absence.
				if (null == members || 1 != members.Length)
				{
					return null;
				}

				return members[0];
			}

			public static MemberInfo find_member_(Type t, string member_name, MemberTypes mt, BindingFlags bf)
			{
				MemberInfo[] members = find_members_(t, member_name, mt, bf);
				if (null == members || 1 != members.Length)
				{
					return null;
				}

				return members[0];
			}

			private static MemberInfo[] find_members_(object obj, string member_name, MemberTypes mt, BindingFlags bf)
			{
				return find_members_(obj.GetType(), member_name, mt, bf);
			}

			/// <summary>
			/// Searches the type, then each base type in turn, stopping at the first level with any
			/// match. This reaches private members of base classes, which GetMember on a derived
			/// type does not return. When nothing matches, the empty array from the last level is
			/// returned.
			/// </summary>
			private static MemberInfo[] find_members_(Type ti, string member_name, MemberTypes mt, BindingFlags bf)
			{
				MemberInfo[] members = null;
				do
				{
					members = ti.GetMember(member_name, mt, bf);
					if (null != members && 0 < members.Length)
					{
						break;
					}

					ti = ti.BaseType;

				} while (null != ti);

				return members;
			}

			public static PropertyInfo find_property_(object obj, string member_name, BindingFlags bf)
			{
				return find_member_(obj, member_name, MemberTypes.Property, bf) as PropertyInfo;
			}

			public static FieldInfo find_field_(object obj, string member_name, BindingFlags bf)
			{
				return find_member_(obj, member_name, MemberTypes.Field, bf) as FieldInfo;
			}

			/// <summary>
			/// Expects a resolved member. Members other than fields and properties are ignored, and
			/// so is a property without a setter.
			/// </summary>
			public static void set_(object obj, MemberInfo mi, object value)
			{
				switch (mi.MemberType)
				{
					case MemberTypes.Field:
						(mi as FieldInfo).SetValue(obj, value);
						return;

					case MemberTypes.Property:
						if ((mi as PropertyInfo).CanWrite)
						{
							(mi as PropertyInfo).SetValue(obj, value, null);
						}

						return;
				}
			}

			/// <summary>
			/// Gives the declared type of a field or property; null for other member kinds or a
			/// null member.
			/// </summary>
			public static System.Type get_type(MemberInfo mi)
			{
				if (null == mi)
				{
					return null;
				}

				switch (mi.MemberType)
				{
					case MemberTypes.Field:
						return (mi as FieldInfo).FieldType;

					case MemberTypes.Property:
						return (mi as PropertyInfo).PropertyType;
				}

				return null;
			}

			/// <summary>
			/// A null member, a non-data member and any exception thrown by a getter all yield
			/// null, so callers cannot tell a missing member from a null value.
			/// </summary>
			public static object get_(object obj, MemberInfo mi)
			{
				try
				{
					if (null == mi)
					{
						return null;
					}

					switch (mi.MemberType)
					{
						case MemberTypes.Field:
							return (mi as FieldInfo).GetValue(obj);

						case MemberTypes.Property:
							return (mi as PropertyInfo).GetValue(obj, null);
					}
				}
				catch (Exception)
				{
					return null;
				}

				return null;
			}
		}

	}
}
