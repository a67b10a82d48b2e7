/*
 * Editor action listener that moves focus to a given next entry on Next. On Done it hides the soft
 * keyboard and runs the done command with 0.
 */
using Android.Runtime;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Lang;
using System;

namespace RALNONO.FundRaising.Android.Views
{
    public class SetFocusOnNextListener : Java.Lang.Object, TextView.IOnEditorActionListener
    {
        readonly MvvmCross.Commands.IMvxCommand<int> _doneAction;
        readonly EditText _next;

        public SetFocusOnNextListener(MvvmCross.Commands.IMvxCommand<int> doneAction, EditText next)
        {
            _doneAction = doneAction;
            _next = next;
        }

        public bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, global::Android.Views.KeyEvent e)
        {
            if (actionId == ImeAction.Next)
            {
                v.ClearFocus();
                // With no next entry the field just loses focus. Returning true marks the action
                // as handled.
                _next?.RequestFocus();
                return true;
            }
            else if (actionId == ImeAction.Done)
            {
                HideKeyboard(v);

                // A null command is skipped, so Done still hides the keyboard.
                _doneAction?.Execute(0);
                return true;
            }
            // Other actions return false so the editor's default handling runs.
            return false;
        }

        protected virtual void HideKeyboard(global::Android.Views.View v)
        {
            InputMethodManager imm = (InputMethodManager)v.Context.GetSystemService(global::Android.Content.Context.InputMethodService);
            imm.HideSoftInputFromWindow(v?.WindowToken, 0);
        }
    }
}
