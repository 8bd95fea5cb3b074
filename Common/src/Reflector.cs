using System;
using System.Reflection;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Common
{
	/// <summary>
	/// Class that is being used to analize and use the class info using the relection.
	/// With Reflecto you can get the object, whose query is provided in the string formt.
	/// If object doesn't exist it return null
	/// The query conatins the properties seperates by a'.'.
	/// 
	/// Examples:
	/// Get Property "I" whose value is 0 in this "test" object of class Test.
	///  class A {
	///      public int I { get; set; }
	///  }
	///  class Test {
	///      public A a { get; set; }
	///  }
	/// 
	///  test.a.I = 0;
	///  
	///  int sample = Reflector.TryGetPropertyValue<int>(test,"a.I");
	///  
	/// </summary>
	public class Reflector
	{
		/// <summary>
		/// Returns the description of the property found by its (dotted) name.
		/// </summary>
		/// <param name="obj"> The object that contains the property</param>
		/// <param name="propertyName"> The name of the property</param>
		/// <returns></returns>
		public static PropertyInfo GetProperty(object obj, string propertyName)
		{
			return GetProperty(obj.GetType(), propertyName);
		}

		public static PropertyInfo GetProperty(Type type, string propertyName)
		{
			try
			{
				propertyName = propertyName.Replace(',', '.');
				string[] propNames = propertyName.Split(new char[] { '.' });
				PropertyInfo prop = GetPropertyOrBaseProperty(type, propNames[0]);
				for (int i = 1; i < propNames.Length; i++)
				    prop = GetPropertyOrBaseProperty(prop.PropertyType, propNames[i]);
				return prop;
			}		
			catch (Exception)
			{
				return null;
			}
		}

		public static object GetPropertyValue(object obj, string propertyName)
		{
			propertyName = propertyName.Replace(',', '.');
			string[] propNames = propertyName.Split(new char[] { '.' });
			PropertyInfo prop = GetPropertyOrBaseProperty(obj.GetType(), propNames[0]);
			object val = prop.GetValue(obj, null);
			for (int i = 1; i < propNames.Length; i++)
				val = GetPropertyOrBaseProperty(val.GetType(), propNames[i]).GetValue(val, null);
			return val;
		}

		public static void SetPropertyValue(object obj, string propertyName, object val)
		{
			propertyName = propertyName.Replace(',', '.');
			string[] propNames = propertyName.Split(new char[] { '.' });
			PropertyInfo prop = GetPropertyOrBaseProperty(obj.GetType(), propNames[0]);
			if (propNames.Length == 1)
			{
				if (prop.CanWrite)
					prop.SetValue(obj, val, null);
			}
			else
			{
				object propVal = prop.GetValue(obj, null);					
				for (int i = 1; i < propNames.Length - 1; i++)
					propVal = GetPropertyOrBaseProperty(propVal.GetType(), propNames[i]).GetValue(propVal, null);
				GetPropertyOrBaseProperty(propVal.GetType(), propNames[propNames.Length - 1]).SetValue(propVal, val, null);
			}
		}

		public static T TryGetPropertyValue<T>(object obj, string propertyName)
		{
			return TryGetPropertyValue<T>(obj, propertyName, true);
		}

		public static T TryGetPropertyValue<T>(object obj, string propertyName, bool checkPropertyExists)
		{
			if(obj == null)
				return default(T);
			try
			{
				propertyName = propertyName.Replace(',', '.');
				string[] propNames = propertyName.Split(new char[] { '.' });
				PropertyInfo prop = GetPropertyOrBaseProperty(obj.GetType(), propNames[0]);
				if(prop == null)
				{
					if (checkPropertyExists)
						throw new Exception(string.Format("Property `{0}` does not exists in object of type `{1}`!", propertyName, obj.GetType().FullName));
					else
						return default(T);
				}	
				object val = prop.GetValue(obj, null);
				for (int i = 1; i < propNames.Length; i++)
				{
					if (val == null)
						return default(T);
					val = GetPropertyOrBaseProperty(val.GetType(), propNames[i]).GetValue(val, null);
				}
				return (T)val;
			}
			catch (Exception)
			{
				return default(T);
			}
		}

		/// <summary>
		/// Retrieve property description
		/// </summary>
		/// <param name="propertyName"></param>
		private static PropertyInfo GetPropertyOrBaseProperty(Type type, string propertyName)
		{						
			try
			{
 return type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);		
			}
			catch (Exception)
			{
				return type.BaseType.GetProperty(propertyName);
			}
		}


		/// <summary>
		/// Gets the  discription of the type by the attributein t
		/// </summary>
		/// <param name="t"> Class</param>
		/// <returns></returns>
		public static string GetClassDescription(Type t)
		{
			object[] attr = t.GetCustomAttributes(typeof(ClassNameAttribute), true);
			if (attr.Length > 0)
			{
				return (attr[0] as ClassNameAttribute).Name;
			}
						
			return "";
		}

		public static string GetClassDescription<T>()
		{
			return GetClassDescription(typeof(T));
		}

		public static string GetClassName<T>()
		{
			return typeof(T).FullName;
		}

		/// <summary>
		/// Gets all System.Types in the searching path that are subclasses of the base type
		/// </summary>
		/// <param name="baseType"> Type that the requested classes are being inherited form</param>
		/// <param name="searchPath">Searh path for searching</param>
		/// <returns></returns>
		public static List<Type> GetAllTypesByBase(Type baseType, string searchPath)
		{
			List<Type> types = new List<Type>();
			List<string> assembliesInPath = new List<string>();
			assembliesInPath.AddRange(Directory.GetFiles(searchPath, "*.dll"
															   , SearchOption.TopDirectoryOnly)); //Searches only if fles are in the higher directory
			assembliesInPath.AddRange(Directory.GetFiles(searchPath, "*.exe"
															   , SearchOption.TopDirectoryOnly));//Searches only if fles are in the higher directory
			foreach (string path in assembliesInPath)
			{
				Assembly assembly = LoadAssemblyOrNull(path);
				if (assembly == null)
					continue;
				Type[] assemblyTypes = assembly.GetTypes();
				foreach (Type assT in assemblyTypes)
				{
					if (assT.IsSubclassOf(baseType))
					{
						types.Add(assT);
					}
				}
			}

			return types;
		}

		public static List<Type> GetAssemblyTypesByBase(Type baseType, string assemblyPath)
		{
			List<Type> types = new List<Type>();

			Assembly assembly = Assembly.LoadFile(assemblyPath);
			Type[] assemblyTypes = assembly.GetTypes();
			foreach (Type assT in assemblyTypes)
			{
				if (assT.IsSubclassOf(baseType))
				{
					types.Add(assT);
				}
			}

			return types;
		}




		public static List<Type> GetAllTypesByInterface(Type baseType, string searchPath)
		{
			List<Type> types = new List<Type>();
			List<string> assembliesInPath = new List<string>();
			assembliesInPath.AddRange(Directory.GetFiles(searchPath, "*.dll"
															   , SearchOption.TopDirectoryOnly)); //Searches only if fles are in the higher directory
			assembliesInPath.AddRange(Directory.GetFiles(searchPath, "*.exe"
															   , SearchOption.TopDirectoryOnly));//Searches only if fles are in the higher directory
			foreach (string path in assembliesInPath)
			{
				Assembly assembly = LoadAssemblyOrNull(path);
				if (assembly == null)
					continue;
				Type[] assemblyTypes = assembly.GetTypes();
				foreach (Type assT in assemblyTypes)
				{
					if (null != assT.GetInterface(baseType.FullName))
					{
						types.Add(assT);
					}
				}
			}

			return types;
		}

		/// <summary>
		/// Gets all types in the searching path that have a specied attribute.
		/// </summary>
		/// <param name="attributeType"></param>
		/// <param name="searchPath"></param>
		/// <returns></returns>
		public static List<Type> GetAllTypesByAttribute(Type attributeType, string searchPath)
		{
			List<Type> types = new List<Type>();
			List<string> assembliesInPath = new List<string>();
			assembliesInPath.AddRange(Directory.GetFiles(searchPath, "*.dll"
															   , SearchOption.TopDirectoryOnly)); //Searches only if fles are in the higher directory
			assembliesInPath.AddRange(Directory.GetFiles(searchPath, "*.exe"
															   , SearchOption.TopDirectoryOnly));//Searches only if fles are in the higher directory
			foreach (string path in assembliesInPath)
			{
				Assembly assembly = LoadAssemblyOrNull(path);
				if (assembly == null)
					continue;
				Type[] assemblyTypes = assembly.GetTypes();
				foreach (Type assT in assemblyTypes)
				{
					if (assT.GetCustomAttributes(attributeType, true).Length > 0)
					{
						types.Add(assT);
					}
				}
			}

			return types;
		}

		/// <summary>
		/// Loads the assembly at the path, or gives null for a file that is not a .NET assembly
		/// (a native library or executable in the search folder).
		/// </summary>
		private static Assembly LoadAssemblyOrNull(string path)
		{
			try
			{
				return Assembly.LoadFile(path);
			}
			catch (BadImageFormatException)
			{
				return null;
			}
		}

		/// <summary>
		/// Checks if type has a base type
		/// </summary>
		/// <param name="type"></param>
		/// <param name="baseTypeName"></param>
		/// <returns></returns>
		private static bool HasBaseType(Type type, string baseTypeName)
		{
			Type buff = type;
			while ((buff = buff.BaseType) != null)
			{
				if (buff.FullName == baseTypeName) //Check if base class
				{
					return true;
				}
				else
				{
					if ((buff.BaseType != null) && (buff.BaseType != typeof(object)))
					{
						buff = buff.BaseType;
					}
					else
					{
						return false;
					}
				}

			}
			return false;
		}

		/// <summary>
		/// Maps all class  properties in the source object to the  properties of the destination object
		/// </summary>
		/// <param name="source"> Source object</param>
		/// <param name="dest">Distination objeac</param>
		/// <returns>New destination object</returns>
		public static object MapObjectProperties(object source, object dest)
		{
			PropertyInfo[] properties =source.GetType().GetProperties();
			Type destType = dest.GetType();
			foreach (PropertyInfo propS in properties)
			{		
				PropertyInfo propD = destType.GetProperty(propS.Name);
				if(propD != null && propD.CanWrite && propD.CanRead)
				{
					propD.SetValue(dest, propS.GetValue(source, null), null);
				}
			}
			return dest;
		}


		[System.Diagnostics.DebuggerNonUserCode()]
		public static object ChangeType(object value, Type type)
		{
			if (value == null && type.IsGenericType) return Activator.CreateInstance(type);
			if (value == null) return null;
			if (type == value.GetType()) return value;
			if (type.IsEnum)
			{
				if (value is string)
					return Enum.Parse(type, value as string);
				else
					return Enum.ToObject(type, value);
			}
			if (!type.IsInterface && type.IsGenericType)
			{
				Type innerType = type.GetGenericArguments()[0];
				object innerValue = ChangeType(value, innerType);
				return Activator.CreateInstance(type, new object[] { innerValue });
			}
			if (value is string && type == typeof(Guid)) return new Guid(value as string);
			if (value is string && type == typeof(Version)) return new Version(value as string);
			if (!(value is IConvertible)) return value;
			return Convert.ChangeType(value, type);
		}

		public static Dictionary<string, object> cache = new Dictionary<string, object>();
		public static List<FieldInfo> GetFieldsByAttribute(Type type, Type attribute)
		{
			var result = GetCached("GetFieldsbyAttribute()" + type.AssemblyQualifiedName + attribute.AssemblyQualifiedName);
			if (result != null)
				return result as List<FieldInfo>;

			var list = type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Where(o => o.GetCustomAttributes(attribute, true).Length > 0).ToList<FieldInfo>();

			SetCached("GetFieldsbyAttribute()" + type.AssemblyQualifiedName + attribute.AssemblyQualifiedName, list);

			return list;
		}

		public static object GetCached(string key)
		{
			lock (cache)
			{
				if (cache.ContainsKey(key))
					return cache[key];
				return null;
			}
		}

		public static void SetCached(string key, object value)
		{
			lock (cache)
			{
				if (!cache.ContainsKey(key))
					cache.Add(key, value);
				else
					cache[key] = value;
			}
		}

		public static List<T> GetMemberAttributes<T>(Type type, string memberName) where T : Attribute
		{
			List<T> memberAttributes = GetCached("GetMemberAttributes<T>()" + typeof(T).AssemblyQualifiedName + type.AssemblyQualifiedName + memberName) as List<T>;
			if (memberAttributes != null)
				return memberAttributes;

			memberAttributes = new List<T>();
			Type currentType = type;
			while (currentType != null)
			{
				var members = currentType.GetMember(memberName, BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (members.Length > 0)
					memberAttributes.AddRange(members[0].GetCustomAttributes(typeof(T), true) as T[]);
				currentType = currentType.BaseType;
			}

			SetCached("GetMemberAttributes<T>()" + typeof(T).AssemblyQualifiedName + type.AssemblyQualifiedName + memberName, memberAttributes);

			return memberAttributes;
		}
	}
}
