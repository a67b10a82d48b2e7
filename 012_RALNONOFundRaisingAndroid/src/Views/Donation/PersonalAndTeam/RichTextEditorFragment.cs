/*
 * A base fragment for screens with a rich text editor. SetupRichTextEditor finds the editor, sets
 * a font size of 22 and red text, and registers the fragment as the editor's text-change listener.
 * It then calls the subclass hook last, so the subclass settings win. Each text change is logged
 * and passed on to the subclass's abstract handler.
 */
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.ViewModels;
using Android.Views;
using Microsoft.Extensions.Logging;

namespace RALNONO.FundRaising.Android.Views.Donation.PersonalAndTeam
{
  public abstract class RichTextEditorFragment<TViewModel> : FragmentBase<TViewModel>,
    RichEditor.IOnTextChangeListener
    where TViewModel : ViewModelBase
  {
    public abstract void RichEditorTextchanged(string text);

    public abstract void SetRichTextEditorProperties(RichEditor editor);

    protected virtual RichEditor SetupRichTextEditor(View view, int id)
    {
      var editor = view.FindViewById<RichEditor>(id);
      editor.SetEditorFontSize(22);
      editor.SetEditorFontColor((int)global::Android.Graphics.Color.Red);

      editor.SetOnTextChangeListener(this);

      // Called after the shared defaults, so a subclass can override padding or other settings.
      SetRichTextEditorProperties(editor);

      return editor;
    }

    public void OnTextChange(string text)
    {
      Log.LogTrace("RichText: {0}", text);
      // Every change passes the editor's full text to the subclass.
      RichEditorTextchanged(text);
    }
  }
}
