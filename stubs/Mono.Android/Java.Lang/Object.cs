// Stand-in for Mono.Android's Java.Lang.Object: a managed object bound to a Java-side object by its
// handle, with the table of managed peers and GetObject, which finds a peer or wraps the Java object in
// the most derived bound managed type (see ../../../shared/DESIGN.md).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		static readonly Dictionary<object, Object> peers = new Dictionary<object, Object> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, Type> boundTypes = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static IntPtr java_class_handle;

		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		protected virtual Type ThresholdType => typeof (Object);

		// Binds this managed object to the Java object of handle, and makes it that object's peer unless it has one.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewLocalRef (value) : value;
			object java = JNIEnv.Deref (value);
			lock (peers)
				peers.TryAdd (java, this);
		}

		internal static Object PeerOf (object java)
		{
			lock (peers)
				return peers.TryGetValue (java, out Object peer) ? peer : null;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) GetObject (handle, transfer, typeof (T));

		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			object java = JNIEnv.Deref (handle);
			Object peer = PeerOf (java);
			if (peer != null && target.IsInstanceOfType (peer)) {
				JNIEnv.Release (handle, transfer);
				return peer;
			}
			Type wrapper = WrapperType (java.GetType (), target)
				?? throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.JavaName (java.GetType ()) + "' to type '" + target + "'.");
			return Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		// The most derived bound managed type of the Java class, its superclasses or interfaces that is a target;
		// an abstract class or an interface is wrapped by its Invoker.
		static Type WrapperType (Type javaType, Type target)
		{
			IEnumerable<Type> javaTypes = Enumerable.Empty<Type> ();
			for (Type t = javaType; t != null; t = t.BaseType)
				javaTypes = javaTypes.Append (t);
			foreach (Type t in javaTypes.Concat (javaType.GetInterfaces ())) {
				Type bound = ManagedTypeFor (JNIEnv.JavaName (t));
				if (bound != null && target.IsAssignableFrom (bound))
					return bound.IsAbstract || bound.IsInterface ? bound.Assembly.GetType (bound.FullName + "Invoker") : bound;
			}
			return null;
		}

		// The managed type whose [Register] carries this Java name (not its Invoker).
		internal static Type ManagedTypeFor (string javaName)
		{
			lock (boundTypes) {
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic && scanned.Add (a) && (a == typeof (Object).Assembly || a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android")))) {
					Type[] types;
					try {
						types = assembly.GetTypes ();
					} catch (ReflectionTypeLoadException e) {
						types = e.Types.Where (t => t != null).ToArray ();
					}
					foreach (Type type in types) {
						var register = type.GetCustomAttribute<RegisterAttribute> (false);
						if (register != null && !type.Name.EndsWith ("Invoker", StringComparison.Ordinal))
							boundTypes.TryAdd (register.Name, type);
					}
				}
				return boundTypes.TryGetValue (javaName, out Type found) ? found : null;
			}
		}

		public static implicit operator Object (string value) => value == null ? null : new String (value);

		public override string ToString () => JNIEnv.Deref (Handle)?.ToString ();

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}
}
