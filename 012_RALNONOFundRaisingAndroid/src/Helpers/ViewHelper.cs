/*
 * Builds an event handler that chains soft-keyboard actions across the visible EditText fields
 * found under a view. The fields are collected again each time the handler runs, so fields shown
 * or hidden since the last run are taken into account.
 */
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALNONO.FundRaising.Android.Helpers
{
    public class ViewHelper
    {
        public static EventHandler CreateNextDoneActionOnEditText(global::Android.Views.View view, MvvmCross.Commands.IMvxCommand<int> doneAction)
        {
            //On Done or Next key on the soft keyboard, set focus to the next field or call done action
            return new EventHandler(
                (object obj, EventArgs args) =>
                {
                    var editTexts = new List<EditText>();
                    view.GetAllChildTextInputLayouts(ref editTexts);
                    // Hidden fields are dropped, so the chain skips them; with no visible fields
                    // the loop does nothing.
                    editTexts = editTexts.Where(tx => tx.Visibility == ViewStates.Visible).ToList();
                    for (var i = 0; i < editTexts.Count; i++)
                    {
                        var editText = editTexts[i];
                        // Example with visible fields A, B and C: A gets Next with B as its
                        // target, B gets Next with C, and C gets Done with itself as its target.
                        if (i < editTexts.Count - 1)
                        {
                            var nextEditText = editTexts[i + 1];
                            editText.ImeOptions = ImeAction.Next;
                            editText.SetOnEditorActionListener(new SetFocusOnNextListener(doneAction, nextEditText));
                        }
                        else
                        {
                            editText.ImeOptions = ImeAction.Done;
                            editText.SetOnEditorActionListener(new SetFocusOnNextListener(doneAction, editText));
                        }
                    }
                });
        }
    }
}
