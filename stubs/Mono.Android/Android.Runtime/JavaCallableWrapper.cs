// Stand-in for the Java callable wrapper (ACW) that Android generates for a managed class implementing
// bound interfaces: a DispatchProxy implementing the Java-side interfaces. A call on it is routed, as on
// Android, through the connector named by the managed peer's [Register] attributes to the binding's n_ handler.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Android.Runtime {
	public class JavaCallableWrapper : DispatchProxy {
		static readonly ModuleBuilder module = AssemblyBuilder
			.DefineDynamicAssembly (new AssemblyName ("JavaCallableWrappers"), AssemblyBuilderAccess.Run)
			.DefineDynamicModule ("JavaCallableWrappers");
		static int count;

		internal static object Create (Type[] interfaces)
		{
			Type type = interfaces [0];
			if (interfaces.Length > 1) {
				lock (module) {
					TypeBuilder builder = module.DefineType ("Acw" + (++count), TypeAttributes.Public | TypeAttributes.Interface | TypeAttributes.Abstract);
					foreach (Type i in interfaces)
						builder.AddInterfaceImplementation (i);
					type = builder.CreateType ();
				}
			}
			return DispatchProxy.Create (type, typeof (JavaCallableWrapper));
		}

		protected override object Invoke (MethodInfo targetMethod, object[] args)
		{
			Java.Lang.Object peer = Java.Lang.Object.PeerOf (this)
				?? throw new InvalidOperationException ("No managed peer for the Java callable wrapper.");
			MethodInfo registered = peer.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
				.Concat (peer.GetType ().GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
				.FirstOrDefault (m => m.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.Name == targetMethod.Name
					&& JNIEnv.ParameterTypes (r.Signature).Length == args.Length)
				?? throw new MissingMethodException ("No registered managed member for " + targetMethod.Name);
			Delegate handler = Handler (registered);
			var created = new List<IntPtr> ();
			IntPtr Ref (object value)
			{
				IntPtr handle = JNIEnv.NewRef (value);
				created.Add (handle);
				return handle;
			}
			var native = new object [args.Length + 2];
			// The first slot takes the JNIEnv pointer, which is always zero in this stub; on
			// Android the connector's n_ handler receives the calling thread's JNIEnv pointer
			// there.
			native [0] = IntPtr.Zero;
			native [1] = Ref (this);
			for (int i = 0; i < args.Length; i++)
				native [i + 2] = args [i] != null && args [i].GetType ().IsPrimitive ? args [i] : Ref (args [i]);
			try {
				object result = JNIEnv.Invoke (handler.Target, handler.Method, native);
				if (result is IntPtr handle && targetMethod.ReturnType != typeof (IntPtr)) {
					created.Add (handle);
					return JNIEnv.Deref (handle);
				}
				return result;
			} finally {
				created.ForEach (JNIEnv.DeleteLocalRef);
			}
		}

		// "GetXxxHandler" on the declaring type, or "GetXxxHandler:Type, Assembly" (nested types with '/').
		static Delegate Handler (MethodInfo registered)
		{
			string[] connector = registered.GetCustomAttribute<RegisterAttribute> (false).Connector.Split (new [] { ':' }, 2);
			Type type = connector.Length > 1 ? Type.GetType (connector [1].Replace ('/', '+'), true) : registered.DeclaringType;
			for (; type != null; type = type.BaseType) {
				MethodInfo getter = type.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				if (getter != null)
					return (Delegate) getter.Invoke (null, null);
			}
			throw new MissingMethodException ("Connector not found: " + connector [0]);
		}
	}
}
