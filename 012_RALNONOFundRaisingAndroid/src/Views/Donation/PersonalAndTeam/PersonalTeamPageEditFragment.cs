/*
 * A shared base for the edit screens of personal and team pages. It sets up a rich text editor,
 * loads the page body as HTML and wires six toolbar buttons to formatting commands. Each text
 * change in the editor is written back to ViewModel.Page.PageBody, so the page model always holds
 * the current HTML. The keyboard is hidden when the fragment pauses.
 */
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.ViewModels;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace RALNONO.FundRaising.Android.Views.Donation.PersonalAndTeam
{
  public abstract class PersonalTeamPageEditFragment<TViewModel> : RichTextEditorFragment<TViewModel>
    where TViewModel : PersonalTeamPageEditViewModel
  {
    private RichEditor _editor;

    protected override int Layout => Resource.Layout.lay_personal_page_edit;

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
      var view = base.OnCreateView(inflater, container, savedInstanceState);
      // SetupRichTextEditor also calls SetRichTextEditorProperties, so the placeholder and padding
      // below are in place before the body is loaded.
      _editor = SetupRichTextEditor(view, Resource.Id.edit_page_rich_text_editor);

      // This needs _editor to be assigned first, and it also needs ViewModel.Page to be non-null.
      SetRichTextHtml();

      SetupEditorToolbar(view);

      return view;
    }

    private void SetRichTextHtml()
    {
      var bodyText = ViewModel.Page.PageBody;
      _editor.SetHtml(bodyText);
    }

    public override void OnPause()
    {
      base.OnPause();

      // Hides the keyboard when the screen is left, so it does not stay open over the next screen.
      HideKeyboard();
    }

    private void SetupEditorToolbar(View view)
    {
      // Each button calls the matching formatting command on the same editor. The handlers are
      // added once per created view.
      view.FindViewById<ImageButton>(Resource.Id.edit_page_text_bold).Click += (sender, e) => _editor.Bold();
      view.FindViewById<ImageButton>(Resource.Id.edit_page_text_italic).Click += (sender, e) => _editor.Italic();
      view.FindViewById<ImageButton>(Resource.Id.edit_page_text_numbers).Click += (sender, e) => _editor.Numbers();
      view.FindViewById<ImageButton>(Resource.Id.edit_page_text_bullets).Click += (sender, e) => _editor.Bullets();
      view.FindViewById<ImageButton>(Resource.Id.edit_page_text_indent).Click += (sender, e) => _editor.SetIndent();
      view.FindViewById<ImageButton>(Resource.Id.edit_page_text_break).Click += (sender, e) => _editor.Break();
    }

    public override void RichEditorTextchanged(string text)
    {
      ViewModel.Page.PageBody = text;
    }

    public override void SetRichTextEditorProperties(RichEditor editor)
    {
      editor.SetPlaceholder("Insert text here...");
      // The 200 pixels of bottom padding leave room under the last line of text. The read-only
      // page uses only 10.
      editor.SetPadding(10, 10, 10, 200);
    }
  }
}
