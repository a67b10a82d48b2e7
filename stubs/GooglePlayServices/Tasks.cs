// Stand-in for the Google Play services Tasks binding (Android.Gms.Tasks: Task, IOnCompleteListener, Tasks):
// a task that is already complete (the stand-ins only make failed ones); listeners run on the stand-in main thread.
using System;
using Android.Runtime;

namespace Android.Gms.Tasks
{
	[Register ("com/google/android/gms/tasks/OnCompleteListener", DoNotGenerateAcw = true)]
	public partial interface IOnCompleteListener : IJavaObject
	{
		void OnComplete (Task task);
	}

	[Register ("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
	public abstract partial class Task : Java.Lang.Object
	{
		protected Task () { }

		protected Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract bool IsSuccessful { get; }

		public abstract Java.Lang.Exception Exception { get; }

		/// <summary>The result; throws the task's exception when it failed.</summary>
		public abstract Java.Lang.Object GetResult (Java.Lang.Class exceptionType);

		public abstract Task AddOnCompleteListener (IOnCompleteListener listener);
	}

	public static partial class Tasks
	{
		public static Task ForException (Java.Lang.Exception exception) => new CompletedTask (null, exception ?? throw new ArgumentNullException (nameof (exception)));
	}

	sealed class CompletedTask : Task
	{
		readonly Java.Lang.Object result;
		readonly Java.Lang.Exception exception;

		internal CompletedTask (Java.Lang.Object result, Java.Lang.Exception exception)
		{
			this.result = result;
			this.exception = exception;
		}

		public override bool IsSuccessful => exception == null;

		public override Java.Lang.Exception Exception => exception;

		public override Java.Lang.Object GetResult (Java.Lang.Class exceptionType)
		{
			if (exception != null)
				throw exception;
			return result;
		}

		/// <summary>The task is complete already: the listener is queued for the main thread.</summary>
		public override Task AddOnCompleteListener (IOnCompleteListener listener)
		{
			if (listener != null)
				global::Android.App.ActivityManagerStandIn.Post (() => listener.OnComplete (this));
			return this;
		}
	}
}
