// Stand-in for Android.Runtime.JNIEnv (the JNI function table of the Android host).
// Strings, arrays and managed peers passed to "Java" are kept by the stand-in runtime and come back
// unchanged; method calls into Java that the stand-in runtime plays answer (method ids remember class,
// name and signature), others return empty/default values (null handles, 0, false); fields read the
// values a Java object made by a played method holds.
using System;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		// references

		public static void DeleteLocalRef (IntPtr handle)
		{
			StandInJvm.Release (handle);
		}

		public static void DeleteGlobalRef (IntPtr handle)
		{
			StandInJvm.Release (handle);
		}

		public static IntPtr NewGlobalRef (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return IntPtr.Zero;
			var peer = StandInJvm.PeerFor (handle);
			if (peer != null)
				return handle;
			var v = StandInJvm.Load (handle);
			return v == null ? handle : StandInJvm.Store (v);
		}

		internal static IntPtr NewLocalRef (IntPtr handle) => NewGlobalRef (handle);

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		// strings

		public static IntPtr NewString (string text)
		{
			return text == null ? IntPtr.Zero : StandInJvm.Store (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var v = StandInJvm.Load (value);
			// The real GetString deletes the reference for either transfer flag. Here a handle
			// with a managed peer is kept.
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0 || (transfer & JniHandleOwnership.TransferGlobalRef) != 0)
				if (StandInJvm.PeerFor (value) == null)
					StandInJvm.Release (value);
			return v?.ToString ();
		}

		// classes, method and field IDs

		public static IntPtr FindClass (string classname)
		{
			return StandInJvm.ClassHandle (classname);
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle != IntPtr.Zero)
				return cachedJniClassHandle;
			cachedJniClassHandle = StandInJvm.ClassHandle (className);
			return cachedJniClassHandle;
		}

		public static string GetJniName (Type type)
		{
			if (type == null)
				throw new ArgumentNullException (nameof (type));
			for (var t = type; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null && t == type)
					return r.Name;
				if (r != null)
					break;
			}
			var jts = type.GetCustomAttribute<JniTypeSignatureAttribute> (false);
			if (jts != null)
				return jts.SimpleReference;
			var ns = (type.Namespace ?? "").ToLowerInvariant ().Replace ('.', '/');
			return (ns.Length > 0 ? ns + "/" : "") + type.Name;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return IntPtr.Zero;
			var v = StandInJvm.Load (jobject);
			if (v is string)
				return StandInJvm.ClassHandle ("java/lang/String");
			if (v is JavaObject made)
				return StandInJvm.ClassHandle (made.ClassName);
			if (v != null && !(v is StandInJvm.ClassRef))
				return StandInJvm.ClassHandle (GetJniName (v.GetType ()));
			return StandInJvm.ClassHandle ("java/lang/Object");
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			var c = GetObjectClass (jobject);
			return (StandInJvm.ClassName (c) ?? "java/lang/Object").Replace ('/', '.');
		}

		/// <summary>The stand-in runtime cannot check the Java side of a handle, so any live handle passes.</summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return obj != IntPtr.Zero;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => StandInJvm.MemberId (kls, name, signature);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => StandInJvm.MemberId (kls, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => StandInJvm.MemberId (kls, name, signature);

		// object creation: the new Java object is a fresh handle

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
			=> StandInJvm.NewHandle ();
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
			=> StandInJvm.NewHandle ();
		public static unsafe IntPtr StartCreateInstance (IntPtr jniClass, IntPtr constructorId, JValue* constructorParameters)
			=> StandInJvm.NewHandle ();
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters)
			=> StandInJvm.NewHandle ();

		/// <summary>
		/// The constructor signature and arguments are ignored, and no Java constructor runs on the
		/// handle StartCreateInstance made. The real pair allocates the object and then invokes its
		/// constructor on it.
		/// </summary>
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jniClass, IntPtr constructorId, JValue* constructorParameters) { }

		// method calls into Java: the played method's answer, else empty/default answers

		static unsafe bool Played (IntPtr jobject, IntPtr jmethod, JValue* parms, out object result)
		{
			var (jniClass, member) = StandInJvm.Member (jmethod);
			var method = StandInJvm.Behaviour (jniClass, member);
			result = method == null ? null : StandInJvm.Invoke (method, jobject, member, (JniArgumentValue*) parms);
			return method != null;
		}

		static unsafe bool Played (IntPtr jobject, IntPtr jmethod, JValue [] parms, out object result)
		{
			fixed (JValue* p = parms)
				return Played (jobject, jmethod, p, out result);
		}

		static T As<T> (object value) => value == null ? default : (T) Convert.ChangeType (value, typeof (T));

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Played (jobject, jmethod, parms, out _);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Played (jobject, jmethod, parms, out _);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Played (jobject, jmethod, (JValue []) null, out _);
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Played (jobject, jmethod, parms, out var r) ? StandInJvm.Answer (r).Handle : IntPtr.Zero;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Played (jobject, jmethod, parms, out var r) ? StandInJvm.Answer (r).Handle : IntPtr.Zero;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Played (jobject, jmethod, (JValue []) null, out var r) ? StandInJvm.Answer (r).Handle : IntPtr.Zero;
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Played (jobject, jmethod, parms, out var r) && As<bool> (r);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Played (jobject, jmethod, (JValue []) null, out var r) && As<bool> (r);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Played (jobject, jmethod, parms, out var r) ? As<int> (r) : 0;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Played (jobject, jmethod, (JValue []) null, out var r) ? As<int> (r) : 0;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => Played (jobject, jmethod, (JValue []) null, out var r) ? As<long> (r) : 0;
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => Played (jobject, jmethod, (JValue []) null, out var r) ? As<float> (r) : 0;

		/// <summary>
		/// Nonvirtual calls never consult played behaviour. They do nothing or give false even
		/// where CallVoidMethod or CallBooleanMethod on the same method id would play an answer.
		/// JNI runs the named class's implementation instead.
		/// </summary>
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => false;

		// fields: what a Java object made by a played method holds, else the default

		static object FieldValue (IntPtr jobject, IntPtr jfieldID)
		{
			var member = StandInJvm.Member (jfieldID).Member;
			var name = member?.Substring (0, member.IndexOf ('.'));
			return name == null ? null : (StandInJvm.Load (jobject) as JavaObject)? [name];
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => IntPtr.Zero;
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => StandInJvm.Answer (FieldValue (jobject, jfieldID)).Handle;
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => FieldValue (jobject, jfieldID) is bool b && b;

		/// <summary>
		/// The value is dropped instead of being written to the Java field. GetObjectField and
		/// GetBooleanField afterwards still read what the played method's object holds.
		/// </summary>
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { }

		// arrays: kept by the stand-in runtime as a copy of the managed array

		public static IntPtr NewArray<T> (T [] array)
		{
			if (array == null)
				return IntPtr.Zero;
			return StandInJvm.Store (array.Clone ());
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type = null)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var src = StandInJvm.Load (array_ptr) as Array;
			if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
				StandInJvm.Release (array_ptr);
			if (src == null)
				return element_type == null ? null : Array.CreateInstance (element_type, 0);
			var et = element_type ?? src.GetType ().GetElementType ();
			var dest = Array.CreateInstance (et, src.Length);
			CopyElements (src, dest);
			return dest;
		}

		public static T [] GetArray<T> (IntPtr array_ptr)
		{
			return (T []) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));
		}

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			if (dest == null || src == IntPtr.Zero)
				return;
			if (StandInJvm.Load (src) is Array a)
				CopyElements (a, dest);
		}

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			if (src == null || dest == IntPtr.Zero)
				return;
			if (StandInJvm.Load (dest) is Array a)
				CopyElements (src, a);
			else
				StandInJvm.Replace (dest, src.Clone ());
		}

		static void CopyElements (Array src, Array dest)
		{
			int n = Math.Min (src.Length, dest.Length);
			var et = dest.GetType ().GetElementType ();
			if (et.IsAssignableFrom (src.GetType ().GetElementType ())) {
				Array.Copy (src, dest, n);
				return;
			}
			for (int i = 0; i < n; i++) {
				var v = src.GetValue (i);
				if (v == null || et.IsInstanceOfType (v))
					dest.SetValue (v, i);
				else if (v is IJavaObject jo && typeof (IJavaObject).IsAssignableFrom (et))
					dest.SetValue (Java.Lang.Object.GetObject (jo.Handle, JniHandleOwnership.DoNotTransfer, et), i);
				else {
					try {
						dest.SetValue (Convert.ChangeType (v, et), i);
					} catch (InvalidCastException) {
					}
				}
			}
		}
	}
}
