/*
 * Lets callers await the resume of a chosen activity: an activity's own type, a type given as a
 * generic argument, or any activity defined in this helper's assembly. Each call builds a new
 * waiter that first checks the plugin's current activity. If that activity already matches and
 * returnImmediatelyIfResumed is set, the waiter returns true at once. Otherwise it subscribes to
 * ActivityStateChanged and completes its task from the handler when a matching activity resumes.
 */
namespace RALNONO.FundRaising.Android.Helpers
{
    using System;
    using System.Reflection;
    using System.Threading.Tasks;
    using Plugin.CurrentActivity;
    using global::Android.App;

    public static class CurrentActivityHelper
    {
        public static Task<bool> WaitUntilResumedAsync(this Activity activity, bool returnImmediatelyIfResumed = true)
        {
            if (activity == null)
            {
                return Task.FromResult(false);
            }
            return InternalWaitUntilResumedAsync(activity.GetType(), returnImmediatelyIfResumed);
        }

        public static Task<bool> WaitUntilActivityResumedAsync<TActivity>(bool returnImmediatelyIfResumed = true)
            where TActivity : Activity
        {
            return InternalWaitUntilResumedAsync(typeof(TActivity), returnImmediatelyIfResumed);
        }

        public static Task<bool> WaitUntilAppActivityResumedAsync(bool returnImmediatelyIfResumed = true)
        {
            return new AssemblyActivityWaiter().WaitUntilProperActivityResumedAsync(returnImmediatelyIfResumed);
        }

        private static async Task<bool> InternalWaitUntilResumedAsync(Type activity, bool returnImmediatelyIfResumed)
        {
            return await new ActivityWaiter(activity).WaitUntilProperActivityResumedAsync(returnImmediatelyIfResumed);
        }

        private abstract class BaseActivityWaiter
        {
            /// <summary>
            /// Created per wait and completed once by the handler. There is no timeout or
            /// cancellation, so the task stays pending until a matching activity resumes.
            /// </summary>
            private TaskCompletionSource<bool> _activityResumedTask;

            protected abstract bool IsProperActivity(Activity activity);

            internal virtual async Task<bool> WaitUntilProperActivityResumedAsync(bool returnImmediatelyIfResumed)
            {
                var currentActivity = CrossCurrentActivity.Current.Activity;
                if (returnImmediatelyIfResumed && currentActivity != null && IsProperActivity(currentActivity))
                {
                    return true;
                }

                _activityResumedTask = new TaskCompletionSource<bool>();
                // Because the subscription comes after the current-activity check, a resume that
                // happened before this line is seen only if the activity resumes again.
                CrossCurrentActivity.Current.ActivityStateChanged += Current_ActivityStateChanged;

                return await _activityResumedTask.Task;
            }

            //Event raised when current activity changed
            private void Current_ActivityStateChanged(object sender, ActivityEventArgs e)
            {
                if (e.Event == ActivityEvent.Resumed && IsProperActivity(e.Activity))
                {
                    // The task result re-checks the plugin's current activity, so it can be false
                    // even though the resumed activity matched.
                    var isProperActivity = IsProperActivity(CrossCurrentActivity.Current.Activity);
                    // Unsubscribing here stops later resume events from reaching the handler; a
                    // second SetResult on the same source would throw InvalidOperationException.
                    CrossCurrentActivity.Current.ActivityStateChanged -= Current_ActivityStateChanged;
                    _activityResumedTask.SetResult(isProperActivity);
                }
            }
        }

        private class ActivityWaiter : BaseActivityWaiter
        {
            private readonly Type _activityType;

            internal ActivityWaiter(Type activityType)
            {
                _activityType = activityType;
            }

            internal override async Task<bool> WaitUntilProperActivityResumedAsync(bool returnImmediatelyIfResumed)
            {
                // A type that isn't an Activity can never match, so the method returns false
                // instead of waiting.
                if (!typeof(Activity).IsAssignableFrom(_activityType))
                {
                    return false;
                }
                return await base.WaitUntilProperActivityResumedAsync(returnImmediatelyIfResumed);
            }

            protected override bool IsProperActivity(Activity activity)
            {
                // Requires an exact type match: a subclass of the requested activity type doesn't
                // count.
                return activity.GetType() == _activityType;
            }
        }

        private class AssemblyActivityWaiter : BaseActivityWaiter
        {
            private readonly Assembly _currentAssembly = Assembly.GetExecutingAssembly();

            protected override bool IsProperActivity(Activity activity)
            {
                // Matches any activity whose type is defined in the assembly that contains this
                // helper.
                return activity.GetType().Assembly == _currentAssembly;
            }
        }
    }
}
