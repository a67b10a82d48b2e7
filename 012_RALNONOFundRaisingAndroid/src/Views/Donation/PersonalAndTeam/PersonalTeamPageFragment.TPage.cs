/*
 * A shared base for the read-only personal and team pages. It shows media items in a ViewPager
 * with a carousel indicator above the page body in a rich editor, and a horizontal badge strip
 * appears only on the personal page. The view model's PropertyChanged events drive updates: new
 * media or an update rebuilds the pager and body, a MediaType change scrolls the pager, and a
 * deleted photo refreshes the pager. The pager and carousel are created before any media fragments
 * are added, and the subscription lasts from view creation to view destruction.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Android.Controls.Adapters;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Interfaces;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models.Badges;
using RALNONO.FundRaising.ViewModels;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Microsoft.Extensions.Logging;
using MvvmCross.Platforms.Android.Views.ViewPager;
using MvvmCross.Views;
using Mvx = MvvmCross.Mvx;
using PagerAdapter = AndroidX.ViewPager.Widget.PagerAdapter;

namespace RALNONO.FundRaising.Android.Views.Donation.PersonalAndTeam
{
  public abstract class PersonalTeamPageFragment<TViewModel> : RichTextEditorFragment<TViewModel>, ViewPager.IOnPageChangeListener, IShareActivity where TViewModel : ViewModelBase, IPersonalTeamPageViewModel
  {
    private Carousel _carousel;
    private ViewPager _pager;
    private RichEditor _richEditor;
    private RecyclerView _badgesRecyclerView;
    private BadgesSimpleAdapter _badgesAdapter;

    protected abstract int Count { get; }

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
      View view = base.OnCreateView(inflater, container, savedInstanceState);

      // Runs first, because AddMediaFragments and the property handler both use _pager and
      // _carousel.
      AddIosStyleCarousel(view);

      _richEditor = SetupRichTextEditor(view, Resource.Id.left_side_panel_rich_text_editor);
      // SetupClickable is given false here, while the edit fragments leave it untouched.
      _richEditor.SetupClickable(false);

      SetupRecyclerView(view);

      // Removed again in OnDestroyView, so events do not reach a view that has been destroyed.
      ViewModel.PropertyChanged += OnViewModelPropertyChanged;

      Log.LogTrace("OnViewModelPropertyChanged");
      // The null-conditional check makes a null or empty MediaItems skip the pager build here.
      if (ViewModel.MediaItems?.Any() == true)
        AddMediaFragments();
      UpdateRichEditorText();

      return view;
    }

    private void SetupRecyclerView(View view)
    {
      _badgesRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.badges_recycler_view);

      // Only the personal page has a badge adapter. Other pages hide the strip and leave
      // _badgesAdapter null.
      if (this is PersonalPageFragment)
      {
        _badgesAdapter = new BadgesSimpleAdapter(_badgesRecyclerView);
        _badgesRecyclerView.SetAdapter(_badgesAdapter);
        _badgesRecyclerView.SetLayoutManager(new LinearLayoutManager(Context, RecyclerView.Horizontal, false));
      }
      else
      {
        _badgesRecyclerView.Visibility = ViewStates.Gone;
      }
    }

    public override void OnViewCreated(View view, Bundle savedInstanceState)
    {
      base.OnViewCreated(view, savedInstanceState);

      ViewModel.PageLoadingInfo.StartLoadingAsync();

      // The badge binding is limited to the same case as SetupRecyclerView, because _badgesAdapter
      // is null on every other page.
      if (this is PersonalPageFragment)
        this.AddLinqBinding(ViewModel, vm => vm.Badges, badges => _badgesAdapter.Badges = badges);
    }

    private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case "MediaItems":
        case "Updated":
          UpdateRichEditorText();
          AddMediaFragments();
          break;

        case "MediaType":
          ShowAndEditProvidedMediaType();
          break;

        case "DeletedPhoto":
          _pager?.Adapter.NotifyDataSetChanged();
          break;

        case "ShowMediaItems":
          // Moves the carousel indicator to the pager's current page.
          _carousel.PageSelected(_pager.CurrentItem);
          break;
      }
    }

    private void AddMediaFragments()
    {
      // Each media view model is matched to its fragment type through the views container.
      // Wrapping the existing instance in MvxViewModelInstanceRequest lets the fragment reuse that
      // view model instead of creating a new one.
      var viewsContainer = Mvx.IoCProvider.Resolve<IMvxViewsContainer>();
      var fragments = new List<MvxViewPagerFragmentInfo>();
      foreach (var media in ViewModel.MediaItems)
      {
        var pageViewModelType = media.GetType();
        var viewType = viewsContainer.GetViewType(pageViewModelType);
        var request = new MvvmCross.ViewModels.MvxViewModelInstanceRequest((MvvmCross.ViewModels.IMvxViewModel)media);
        fragments.Add(
          new MvxViewPagerFragmentInfo("Media ", media.PagedViewId, viewType, request));
      }

      // A new adapter replaces the previous one on every call, so the pages always match the
      // current MediaItems list.
      _pager.Adapter =
        new MvxCachingFragmentStatePagerAdapterEx(Activity, ChildFragmentManager, fragments);

      ShowAndEditProvidedMediaType();
    }

    private void UpdateRichEditorText()
    {
      // When Page is null, the editor keeps whatever it is already showing.
      var page = ((TViewModel)ViewModel)?.Page;
      if (page == null)
        return;
      var fontFamily = ViewModel.ThemeHelper.RegularFont;
      var bodyHtml = $"<span style=\"font-family: {fontFamily}; font-size: {14}\">{((TViewModel)ViewModel).Page.PageBody}</span>";
      _richEditor.SetHtml(((TViewModel)ViewModel).Page.PageBody);
    }

    private void ShowAndEditProvidedMediaType()
    {
      var mediaType = ViewModel.MediaType;
      if (mediaType.NeedScroll())
        _pager.CurrentItem = (int)mediaType;
    }

    protected override int Layout => Resource.Layout.lay_personal_page;

    private void AddIosStyleCarousel(View view)
    {
      _pager = view.FindViewById<ViewPager>(Resource.Id.viewpager);
      _pager.AddOnPageChangeListener(this);

      _carousel = view.FindViewById<Carousel>(Resource.Id.carousel);

      var backgroundColor = ViewModel.ThemeHelper.BackgroundColor.ToNative();
      // With a Count of 1 or less, the carousel is given 0 pages, so a single media page shows no
      // indicator.
      _carousel.Initialize(0, Count > 1 ? Count : 0, backgroundColor);
    }

    public void OnPageScrollStateChanged(int state)
    {
    }

    public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
    {
    }

    public void OnPageSelected(int position)
    {
      // Keeps the carousel indicator in step with swipes in the pager.
      _carousel.PageSelected(position);
    }

    private MediaType GetMediaType(int position)
    {
      return ViewModel.GetMediaViewModel((MediaType)position).MediaType;
    }

    public override void OnDestroyView()
    {
      base.OnDestroyView();

      ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
    }

    public override void RichEditorTextchanged(string text)
    {
      ViewModel.Page.PageBody = text;
    }

    public override void SetRichTextEditorProperties(RichEditor editor)
    {
      editor.SetPadding(10, 10, 10, 10);
    }
  }
}
