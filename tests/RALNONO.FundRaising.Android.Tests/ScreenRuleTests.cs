/*
 * Checks screen-level rules one at a time. It covers a name input filter's keep-or-drop answers,
 * two converters that turn a bool into Visible or Gone, and a property binding that stops
 * reporting after its context is cleared. It also covers the collection of edit fields under a
 * layout, which skips hidden fields and hidden groups, and the carousel's dots after it is set up
 * again with more pages. Each test builds its own views on a new Activity. Two nested classes
 * supply a binding-context owner and a source that raises PropertyChanged only through Set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Converters;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Android.Converters;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Views.Donation.Accept;
using Xunit;

namespace RALNONO.FundRaising.Android.Tests
{
    /// <summary>The rules the screens apply to what is typed and shown: name input, visibility converters, code bindings, error fields.</summary>
    public class ScreenRuleTests : AndroidTestHost
    {
        /// <summary>
        /// Wraps the converter call with a fixed target type and the invariant culture, so the
        /// tests pass only a value and an optional parameter.
        /// </summary>
        private static object Convert(IMvxValueConverter converter, object value, object parameter = null) =>
            converter.Convert(value, typeof(object), parameter, CultureInfo.InvariantCulture);

        /// <summary>
        /// Each row gives the typed text, whether apostrophes are allowed, and whether the filter
        /// keeps the text. A hyphen and a space are kept. An apostrophe is kept only when
        /// AllowApostrophe is true.
        /// </summary>
        [Theory]
        [InlineData("Ann-Marie Lee", false, true)]
        [InlineData("O'Brien", true, true)]
        [InlineData("O'Brien", false, false)]
        public void ANameFieldTakesLettersDashesAndSpacesAndApostrophesOnlyWhereAllowed(string typed, bool allowApostrophe, bool kept)
        {
            var filter = new NameCharactersInputFilter { AllowApostrophe = allowApostrophe };

            // Offers the whole string as one insertion (source range 0 to its length) with no
            // destination and a 0..0 destination range, as when text is pasted into an empty
            // field.
            var result = filter.FilterFormatted(new Java.Lang.String(typed), 0, typed.Length, null, 0, 0);

            // Null keeps what was typed; an empty text drops the whole insertion.
            Assert.Equal(kept ? null : "", result?.ToString());
        }

        /// <summary>
        /// Both converters are checked against the same table: true gives Visible and false gives
        /// Gone.
        /// </summary>
        [Theory]
        [InlineData(typeof(VisibleGoneConverter), true, ViewStates.Visible)]
        [InlineData(typeof(VisibleGoneConverter), false, ViewStates.Gone)]
        [InlineData(typeof(LoadingVisibilityConverter), true, ViewStates.Visible)]
        [InlineData(typeof(LoadingVisibilityConverter), false, ViewStates.Gone)]
        public void VisibilityConvertersShowOrHideByTheFlag(Type converter, bool flag, ViewStates state)
        {
            // Each converter is created through its parameterless constructor, so a converter
            // without one fails here rather than in the assertion.
            Assert.Equal(state, Convert((IMvxValueConverter)Activator.CreateInstance(converter), flag));
        }

        [Fact]
        public void ALinqBindingFollowsOnlyItsOwnProperty()
        {
            var owner = new Owner();
            var source = new Source { Amount = 5 };
            var seen = new List<int>();

            // The binding reports the current value when it is made (5), then 7 when Amount
            // changes. The change to Other and the change to 9 after ClearAllBindings must not
            // reach the list, which leaves exactly [5, 7].
            owner.AddLinqBinding(source, s => s.Amount, seen.Add);
            source.Set(nameof(Source.Amount), 7);
            source.Set(nameof(Source.Other), 8);
            // Clearing the owner's context has to detach the handler from the source's
            // PropertyChanged event, or 9 would be recorded.
            owner.BindingContext.ClearAllBindings();
            source.Set(nameof(Source.Amount), 9);

            Assert.Equal(new[] { 5, 7 }, seen);
        }

        [Fact]
        public void OnlyVisibleFieldsInVisibleGroupsAreCheckedForErrors()
        {
            // The form holds one visible field, one field set to Gone, a Gone group holding a
            // field that is itself visible, and a visible group holding the email field.
            var context = new Activity();
            var form = new LinearLayout(context);
            var name = new EditText(context);
            var hiddenField = new EditText(context) { Visibility = ViewStates.Gone };
            var hiddenGroup = new LinearLayout(context) { Visibility = ViewStates.Gone };
            var inHiddenGroup = new EditText(context);
            var group = new LinearLayout(context);
            var email = new EditText(context);
            hiddenGroup.AddView(inHiddenGroup);
            group.AddView(email);
            form.AddView(name);
            form.AddView(hiddenField);
            form.AddView(hiddenGroup);
            form.AddView(group);
            var found = new List<EditText>();

            // The list is passed by ref and filled in place. Only the two visible fields are
            // expected, in layout order, so a hidden parent excludes its child even though the
            // child's own state is Visible.
            form.GetAllChildTextInputLayouts(ref found);

            Assert.Equal(new[] { name, email }, found);
        }

        [Fact]
        public void TheCarouselDotsShowAgainWhenAOnePageCarouselGetsThreePages()
        {
            // Points resource lookups at the Resources folder beside the test binaries before the
            // carousel is created.
            ResourceTables.ResourceFolder = Path.Combine(AppContext.BaseDirectory, "Resources");
            var carousel = new Carousel(new Activity(), null);

            // Sets up one page, then three pages on the same instance. Expecting three children
            // rather than four means the second call replaces the earlier dots instead of adding
            // to them. Expecting Visible means it undoes what the one-page call did to visibility.
            carousel.Initialize(0, 1, Color.White);
            carousel.Initialize(0, 3, Color.White);

            Assert.Equal((ViewStates.Visible, 3), (carousel.Visibility, carousel.ChildCount));
        }

        /// <summary>
        /// Its context is a real MvxBindingContext, so AddLinqBinding registers into something that
        /// ClearAllBindings can clear.
        /// </summary>
        private class Owner : IMvxBindingContextOwner
        {
            public IMvxBindingContext BindingContext { get; set; } = new MvxBindingContext();
        }

        private class Source : INotifyPropertyChanged
        {
            public int Amount { get; set; }
            public int Other { get; set; }
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Assigns the named property by reflection and then raises PropertyChanged with that
            /// name, so every Set is followed by an event. A name that is not a property makes
            /// GetProperty return null, and the call throws.
            /// </summary>
            public void Set(string property, int value)
            {
                GetType().GetProperty(property).SetValue(this, value);
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
