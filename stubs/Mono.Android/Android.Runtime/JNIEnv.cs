// Stand-in for Mono.Android's JNIEnv: instead of a JVM, one table of handles to the Java-side
// objects (the C# classes in stubs/java, named as the Java classes) and calls made by reflection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Android.Runtime {
	public static unsafe class JNIEnv {
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly List<MemberInfo> members = new List<MemberInfo> ();
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, Type> classes = new Dictionary<string, Type> ();
		static readonly Assembly javaSide = typeof (java.lang.Integer).Assembly;
		static long lastHandle;

		// Handles

		internal static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = (IntPtr) (++lastHandle);
				refs [handle] = value;
				return handle;
			}
		}

		internal static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (refs.TryGetValue (handle, out object value))
					return value;
			}
			throw new ArgumentException ("Invalid JNI handle 0x" + handle.ToString ("x"));
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (handle);
		}

		public static IntPtr NewLocalRef (IntPtr handle) => NewRef (Deref (handle));
		/// <summary>
		/// In this stub a global reference is just another entry in the same table as local ones,
		/// with no tie to a thread or frame, and DeleteGlobalRef only removes it like a local one.
		/// In Mono.Android it is a JVM global reference that lives until DeleteGlobalRef.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => NewRef (Deref (handle));

		public static void DeleteLocalRef (IntPtr handle)
		{
			lock (gate)
				refs.Remove (handle);
		}

		public static void DeleteGlobalRef (IntPtr handle) => DeleteLocalRef (handle);

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewLocalRef (value.Handle);

		public static IntPtr NewString (string value) => NewRef (value);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = (string) Deref (handle);
			Release (handle, transfer);
			return value;
		}

		public static Array GetArray (IntPtr array, JniHandleOwnership transfer, Type elementType)
		{
			if (array == IntPtr.Zero)
				return null;
			var source = (Array) Deref (array);
			var result = Array.CreateInstance (elementType, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (ToManaged (source.GetValue (i), elementType), i);
			Release (array, transfer);
			return result;
		}

		// A Java-side value as the managed type asked for: strings stay strings, objects get their peer or a wrapper.
		internal static object ToManaged (object value, Type type)
		{
			if (value == null || type == typeof (string))
				return value;
			return Java.Lang.Object.GetObject (NewRef (value), JniHandleOwnership.TransferLocalRef, type);
		}

		internal static object ToJava (object value) => value is IJavaObject o ? Deref (o.Handle) : value;

		// Classes

		public static IntPtr FindClass (string classname) =>
			NewRef (ResolveClass (classname) ?? throw new TypeLoadException ("NoClassDefFoundError: " + classname));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		// The Java-side type of a JNI class name; a name that only a managed type's [Register] carries is that type's own class.
		internal static Type ResolveClass (string name)
		{
			lock (gate) {
				if (classes.TryGetValue (name, out Type cached))
					return cached;
			}
			Type type = JavaSideClass (name) ?? Java.Lang.Object.ManagedTypeFor (name);
			if (type != null)
				lock (gate)
					classes [name] = type;
			return type;
		}

		internal static Type JavaSideClass (string name)
		{
			switch (name) {
			case "java/lang/Object": return typeof (object);
			case "java/lang/String": return typeof (string);
			}
			return javaSide.GetType (name.Replace ('/', '.').Replace ('$', '+'));
		}

		internal static string JavaName (Type type)
		{
			if (type == typeof (object))
				return "java/lang/Object";
			if (type == typeof (string))
				return "java/lang/String";
			return type.FullName.Replace ('.', '/').Replace ('+', '$');
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => NewRef (Deref (jobject).GetType ());

		/// <summary>
		/// A zero object handle derefs to null, and IsInstanceOfType(null) is false, so a null
		/// object is never an instance here. JNI's IsInstanceOf returns true for a null object with
		/// any class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => ((Type) Deref (clazz)).IsInstanceOfType (Deref (obj));

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaName (Deref (jobject).GetType ());

		// Member ids

		static IntPtr MemberId (Type type, string name, string sig, bool isStatic, bool isField)
		{
			string key = type.AssemblyQualifiedName + "|" + name + "|" + sig + "|" + isStatic;
			lock (gate) {
				if (memberIds.TryGetValue (key, out IntPtr id))
					return id;
			}
			// This stub finds static fields by name only, among public ones, and never compares
			// the signature with the field's type. JNI's GetStaticFieldID requires both name and
			// signature to match.
			MemberInfo member = isField ? type.GetField (name, BindingFlags.Public | BindingFlags.Static) : FindMethod (type, name, ParameterTypes (sig), isStatic);
			if (member == null)
				throw new MissingMemberException ((isField ? "NoSuchFieldError: " : "NoSuchMethodError: ") + JavaName (type) + "." + name + sig);
			lock (gate) {
				members.Add (member);
				return memberIds [key] = (IntPtr) members.Count;
			}
		}

		static MethodBase FindMethod (Type type, string name, Type[] parameters, bool isStatic)
		{
			var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			if (name == "<init>")
				return type.GetConstructor (flags, null, parameters, null);
			bool Fits (MethodInfo m) => m.Name == name && m.GetParameters ().Select (p => p.ParameterType).SequenceEqual (parameters);
			for (Type t = type; t != null; t = t.BaseType) {
				MethodInfo found = t.GetMethods (flags | BindingFlags.DeclaredOnly).FirstOrDefault (Fits);
				if (found != null)
					return found;
			}
			return type.GetInterfaces ().SelectMany (i => i.GetMethods ()).FirstOrDefault (Fits);
		}

		internal static Type[] ParameterTypes (string sig)
		{
			var types = new List<Type> ();
			int i = sig.IndexOf ('(') + 1;
			while (sig [i] != ')')
				types.Add (ParseType (sig, ref i));
			return types.ToArray ();
		}

		static Type ParseType (string sig, ref int i)
		{
			switch (sig [i++]) {
			case 'Z': return typeof (bool);
			case 'B': return typeof (sbyte);
			case 'C': return typeof (char);
			case 'S': return typeof (short);
			case 'I': return typeof (int);
			case 'J': return typeof (long);
			case 'F': return typeof (float);
			case 'D': return typeof (double);
			case '[': return ParseType (sig, ref i).MakeArrayType ();
			case 'L':
				int end = sig.IndexOf (';', i);
				string name = sig.Substring (i, end - i);
				i = end + 1;
				return ResolveClass (name) ?? throw new TypeLoadException ("NoClassDefFoundError: " + name);
			}
			throw new ArgumentException ("Bad JNI signature " + sig);
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => MemberId ((Type) Deref (kls), name, signature, false, false);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => MemberId ((Type) Deref (jclass), name, sig, true, false);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => MemberId ((Type) Deref (jclass), name, sig, true, true);

		static MemberInfo Member (IntPtr id)
		{
			lock (gate)
				return members [(int) id - 1];
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => NewRef (((FieldInfo) Member (jfieldID)).GetValue (null));

		// Calls

		static object[] Unpack (MethodBase method, JValue[] args)
		{
			ParameterInfo[] parameters = method.GetParameters ();
			var values = new object [parameters.Length];
			for (int i = 0; i < values.Length; i++) {
				Type t = parameters [i].ParameterType;
				JValue v = args [i];
				values [i] = t == typeof (bool) ? v.z : t == typeof (int) ? v.i : t == typeof (long) ? v.j :
					t == typeof (float) ? v.f : t == typeof (double) ? (object) v.d : Deref (v.l);
			}
			return values;
		}

		static JValue[] Copy (JValue* args, int count)
		{
			var result = new JValue [count];
			for (int i = 0; i < count; i++)
				result [i] = args [i];
			return result;
		}

		static int ArgCount (IntPtr methodId) => ((MethodBase) Member (methodId)).GetParameters ().Length;

		internal static object Invoke (object target, MethodBase method, object[] args)
		{
			try {
				return method.Invoke (target, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static object Call (IntPtr jobject, IntPtr jmethod, JValue[] args)
		{
			var method = (MethodBase) Member (jmethod);
			return Invoke (method.IsStatic ? null : Deref (jobject), method, Unpack (method, args));
		}

		static object Call (IntPtr jobject, IntPtr jmethod, JValue* args) => Call (jobject, jmethod, Copy (args, ArgCount (jmethod)));

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => Call (jobject, jmethod, args);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) => Call (jobject, jmethod, args);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => NewRef (Call (jobject, jmethod, args));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) => NewRef (Call (jobject, jmethod, args));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => (bool) Call (jobject, jmethod, args);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) => (bool) Call (jobject, jmethod, args);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) => (int) Call (jobject, jmethod, args);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) => (float) Call (jobject, jmethod, args);
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => (double) Call (jobject, jmethod, args);
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) => (double) Call (jobject, jmethod, args);

		// The Java-side objects are exactly of the bound Java class, so a nonvirtual call is the same call.
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => Call (jobject, jmethod, args);
		/// <summary>
		/// The jclass argument is ignored and reflection invokes the method with virtual dispatch,
		/// so a subclass override would run. JNI's nonvirtual calls run the implementation of the
		/// given class.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => Call (jobject, jmethod, args);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => NewRef (Call (jobject, jmethod, args));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => NewRef (Call (jobject, jmethod, args));
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => (bool) Call (jobject, jmethod, args);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => (bool) Call (jobject, jmethod, args);
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => (double) Call (jobject, jmethod, args);
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => (double) Call (jobject, jmethod, args);

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* args) => Call (IntPtr.Zero, jmethod, args);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] args) => Call (IntPtr.Zero, jmethod, args);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* args) => NewRef (Call (IntPtr.Zero, jmethod, args));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] args) => NewRef (Call (IntPtr.Zero, jmethod, args));
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* args) => (bool) Call (IntPtr.Zero, jmethod, args);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] args) => (bool) Call (IntPtr.Zero, jmethod, args);

		// Object creation: Start allocates, Finish runs the constructor.

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
			NewRef (RuntimeHelpers.GetUninitializedObject ((Type) Deref (jclass)));

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) =>
			NewRef (RuntimeHelpers.GetUninitializedObject ((Type) Deref (jclass)));

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
			Call (instance, constructorId, constructorParameters);

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) =>
			Call (instance, constructorId, constructorParameters);

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => NewRef (JavaObjectFor (type));
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => NewRef (JavaObjectFor (type));
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) =>
			NewRef (JavaObjectFor (ResolveClass (jniClassName)));

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) =>
			FinishCreateInstance (instance, jniCtorSignature, Copy (constructorParameters, ParameterTypes (jniCtorSignature).Length));

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			object obj = Deref (instance);
			// In this stub, a plain object or a proxy gets no constructor call at all;
			// Mono.Android calls the Java constructor named by the signature.
			if (obj.GetType () == typeof (object) || obj is System.Reflection.DispatchProxy)
				return;
			var ctor = (MethodBase) Member (MemberId (obj.GetType (), "<init>", jniCtorSignature, false, false));
			Invoke (obj, ctor, Unpack (ctor, constructorParameters));
		}

		// The Java object of a managed type: an object of its nearest bound class's Java-side type, or, when that
		// is java.lang.Object, a proxy implementing the bound interfaces the type implements (its Java callable wrapper).
		static object JavaObjectFor (Type type)
		{
			for (Type t = type; t != null; t = t.BaseType) {
				var register = t.GetCustomAttribute<RegisterAttribute> (false);
				Type javaType = register == null ? null : JavaSideClass (register.Name);
				if (javaType == typeof (object))
					break;
				if (javaType != null)
					return RuntimeHelpers.GetUninitializedObject (javaType);
			}
			Type[] interfaces = type.GetInterfaces ()
				.Select (i => i.GetCustomAttribute<RegisterAttribute> (false))
				.Select (r => r == null ? null : JavaSideClass (r.Name))
				.Where (j => j != null && j.IsInterface).Distinct ().ToArray ();
			return interfaces.Length == 0 ? new object () : JavaCallableWrapper.Create (interfaces);
		}
	}
}
