/*
 * Base fragment that inflates its Layout through MvvmCross binding, applies the app theme and can
 * block screenshots. It hides the soft keyboard when a fixed top view is tapped and when a
 * non-child fragment stops. On attach it adds itself to the host activity's ValidatableControls if
 * the host scrolls to error fields. It also offers helpers to attach a touch listener across a
 * view tree, find an entry, get a Java class name and show a dialog fragment by tag.
 */
using Android.Views;
using System;
using AndroidX.Fragment.App;
using Android.OS;
using RALNONO.FundRaising.Android.Interfaces;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace RALNONO.FundRaising.Android.Views
{
    public abstract class FragmentBase<TViewModel> : FragmentNavigationBase<TViewModel>, View.IOnClickListener
        where TViewModel : class, RALNONO.FundRaising.Interfaces.IViewModelBase
    {
        protected abstract int Layout { get; }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The theme is set on the context before inflation so that the views inflated below
            // use the theme resolved from IThemeHelper.
            this.Context.SetTheme(MvvmCross.Mvx.IoCProvider.Resolve<Theme.IThemeHelper>().ThemeId);
            base.OnCreateView(inflater, container, savedInstanceState);
            TraceDebugInfo("FragmentBase | After Base");

            // Screenshots are blocked only when the subclass opts in through PreventScreenshots
            // and the security options disallow screenshots of sensitive data.
            if (this.PreventScreenshots && !MvvmCross.Mvx.IoCProvider.Resolve<RALNONO.FundRaising.Interfaces.ISecurityOptions>().AllowSensitiveDataScreenshots)
            {
                this.PreventScreenshotsImpl();
            }
            TraceDebugInfo("FragmentBase | After PreventScreenshots");
            // Inflates with a null root, so the view is not attached here. The view returned by
            // base.OnCreateView is not used.
            var view = this.BindingInflate(this.Layout, null);
            TraceDebugInfo("FragmentBase | After BindingInflate");
            this.SetupHideKeyboardWhenClickOutside(view);
            return view;
        }

        public override void OnAttach(global::Android.Content.Context context)
        {
            base.OnAttach(context);

            if (context is IAutoScrollToErroField fieldWithError)
            {
                // Reading Value creates the list on first use, which is what makes it visible to
                // the activity's scroll logic.
                fieldWithError.ValidatableControls.Value.Add(this);
            }
        }

        public override void OnStop()
        {
            base.OnStop();
            // Child fragments leave the keyboard alone, and so does a fragment without navigation
            // info.
            if (NavInfo != null && !NavInfo.IsChild)
            {
                HideKeyboard();
            }
        }

        private void SetupHideKeyboardWhenClickOutside(View view)
        {
            view.FindViewById(2131362763)?.SetOnClickListener(this);
        }

        public virtual bool PreventScreenshots { get => false; }

        public virtual void InvokeTouchListenerWhenOthersTouched<TIgnoreTouch>(View view, View.IOnTouchListener touchListener)
        {
            if (view == null)
                return;

            // Only the view itself is skipped when it is a TIgnoreTouch. Recursion still reaches
            // its children, so they get the listener.
            if (!(view is TIgnoreTouch))
                view.SetOnTouchListener(touchListener);

            if (view is ViewGroup viewGroup)
            {
                for (int i = 0; i < viewGroup.ChildCount; i++)
                {
                    var innerView = viewGroup.GetChildAt(i);
                    InvokeTouchListenerWhenOthersTouched<TIgnoreTouch>(innerView, touchListener);
                }
            }
        }

        protected global::Android.Widget.EditText FindEntry(View view, int id)
        {
            // The id must name a TextInputLayoutEx under the view; otherwise the lookup returns
            // null and reading Entry throws.
            return view.FindViewById<Controls.TextInputLayoutEx>(id).Entry;
        }

        protected static string FragmentJavaName(System.Type fragmentType)
        {
            return Java.Lang.Class.FromType(fragmentType).Name;
        }

        protected void ShowDialogFragment<TFragment>(MvvmCross.ViewModels.IMvxViewModel viewModel, string tag)
            where TFragment : MvvmCross.Platforms.Android.Views.Fragments.MvxDialogFragment
        {
            // Any fragment with the same tag is removed first. A null viewModel therefore only
            // removes it, and this method leaves at most one dialog per tag.
            var existingFragment = FragmentManager.FindFragmentByTag(tag);
            if (existingFragment != null)
                FragmentManager.BeginTransaction().Remove(existingFragment).Commit();

            if (viewModel != null)
            {
                var typeOfFragment = typeof(TFragment);
                // TFragment needs a public parameterless constructor for Activator.CreateInstance.
                var fragment = (TFragment)Activator.CreateInstance(typeOfFragment);
                fragment.SetStyle(DialogFragment.StyleNoTitle, 0);
                fragment.ViewModel = viewModel;

                FragmentManager.BeginTransaction().Add(fragment, tag).Commit();
            }
        }

        private void PreventScreenshotsImpl()
        {
            if ((int)Build.VERSION.SdkInt >= 11)
            {
                // The secure flag is set on the host activity's window, so it covers every view in
                // that window, not just this fragment.
                this.Activity.Window.SetFlags(WindowManagerFlags.Secure, WindowManagerFlags.Secure);
            }
        }

        public void OnClick(View v)
        {
            HideKeyboard();
        }

        protected virtual void HideKeyboard()
        {
            global::Android.Views.InputMethods.InputMethodManager imm = (global::Android.Views.InputMethods.InputMethodManager)this.Context.GetSystemService(global::Android.Content.Context.InputMethodService);
            imm.HideSoftInputFromWindow(this.View?.WindowToken, 0);
        }
    }
}
