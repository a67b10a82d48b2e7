/*
 * Follows a message template from GetShare to the intent or clipboard write that Send produces.
 * Send runs against a recording activity that keeps each started intent. The host's CachedAsShared
 * and LoggedEvents lists show which donation was marked shared and which event was logged. The
 * tests cover the mapping from medium to channel, the refused medium, and the e-mail, SMS, copy
 * and LinkedIn paths. They also cover the case where no app can handle the intent.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Sharing;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;
using Xunit;

namespace RALNONO.FundRaising.Android.Tests
{
    /// <summary>Sharing a message template (a thank-you for a donation, an ask) through e-mail, SMS, copy, LinkedIn or the share sheet.</summary>
    public class SharingTests : AndroidTestHost
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so Started holds only the intents of the
        /// current test.
        /// </summary>
        private readonly RecordingActivity _activity = new RecordingActivity();
        /// <summary>
        /// The donation the template points at. Its e-mail is the recipient the e-mail share must
        /// use, and it is the record expected to be marked as shared.
        /// </summary>
        private readonly PersonalHistoryRecord _donation = new PersonalHistoryRecord { DonorEmail = "donor@example.org" };

        /// <summary>
        /// Builds the same template for any medium. The body contains an ampersand so the LinkedIn
        /// test can check that it is encoded as %26.
        /// </summary>
        private MessageTemplateDetail Template(MessageMedium medium) => new MessageTemplateDetail
        {
            MediumId = medium,
            Template = new Envelope { Header = "Thank you", Body = "Your gift & support" },
            ActionLinkText = "https://example.org/p/42",
            ActionLinkTitle = "My page",
            Item = _donation
        };

        [Theory]
        [InlineData(MessageMedium.Email, typeof(EmailShare))]
        [InlineData(MessageMedium.Text, typeof(TextShare))]
        [InlineData(MessageMedium.Facebook, typeof(FacebookShare))]
        [InlineData(MessageMedium.LinkedIn, typeof(LinkedInShare))]
        [InlineData(MessageMedium.Copy, typeof(CopyShare))]
        [InlineData(MessageMedium.Other, typeof(NativeShare))]
        public void EachMediumSharesThroughItsOwnChannel(MessageMedium medium, Type channel)
        {
            Assert.IsType(channel, Template(medium).GetShare());
        }

        [Fact]
        public void TwitterTemplatesAreRefused()
        {
            // Twitter has no channel, so GetShare throws NotSupportedException instead of
            // returning a share.
            Assert.Throws<NotSupportedException>(() => Template(MessageMedium.Twitter).GetShare());
        }

        [Fact]
        public void EmailGoesToTheDonorWithTheTemplateAndMarksTheDonationShared()
        {
            Template(MessageMedium.Email).GetShare().Send(_activity);

            // E-mail goes through a chooser: the one started intent wraps the actual send intent
            // in its ExtraIntent extra.
            var chooser = Assert.Single(_activity.Started);
            var mail = (Intent)chooser.GetParcelableExtra(Intent.ExtraIntent);
            Assert.Equal(Intent.ActionSend, mail.Action);
            // The message/rfc822 type limits the chooser to apps that handle e-mail messages.
            Assert.Equal("message/rfc822", mail.Type);
            Assert.Equal(new[] { "donor@example.org" }, mail.GetStringArrayExtra(Intent.ExtraEmail));
            Assert.Equal("Thank you", mail.GetStringExtra(Intent.ExtraSubject));
            Assert.Equal("Your gift & support", mail.GetStringExtra(Intent.ExtraText));
            // After the send, the donation is cached as shared and exactly one e-mail share event
            // is logged.
            Assert.Equal(new object[] { _donation }, CachedAsShared);
            Assert.Equal(new[] { AppboyEvent.ShareViaEmail }, LoggedEvents);
        }

        [Fact]
        public void WithoutAMailAppNothingCountsAsShared()
        {
            // Reports every intent as having no app to handle it. The share must then leave both
            // the shared cache and the event log empty.
            _activity.NoAppFor = _ => true;

            Template(MessageMedium.Email).GetShare().Send(_activity);

            Assert.Empty(CachedAsShared);
            Assert.Empty(LoggedEvents);
        }

        [Fact]
        public void TextOpensTheMessagingAppWithTheBody()
        {
            Template(MessageMedium.Text).GetShare().Send(_activity);

            var sms = Assert.Single(_activity.Started);
            // SMS uses a view intent on the bare sms: URI with the body in the sms_body extra, so
            // no recipient is filled in.
            Assert.Equal(Intent.ActionView, sms.Action);
            Assert.Equal("sms:", sms.Data.ToString());
            Assert.Equal("Your gift & support", sms.GetStringExtra("sms_body"));
        }

        [Fact]
        public void CopyPutsTheLinkOnTheClipboard()
        {
            Template(MessageMedium.Copy).GetShare().Send(_activity);

            // Copy puts the action link, not the body, on the clipboard and logs the copy event.
            Assert.Equal("https://example.org/p/42", ((ClipboardManager)_activity.GetSystemService(Context.ClipboardService)).Text);
            Assert.Equal(new[] { AppboyEvent.ShareViaCopy }, LoggedEvents);
        }

        [Fact]
        public void LinkedInWithoutItsAppOpensTheShareUrlWithEncodedTitleAndBody()
        {
            // The plain recording activity is used here, the case without the LinkedIn app, so the
            // share falls back to the web share URL.
            Template(MessageMedium.LinkedIn).GetShare().Send(_activity);

            var view = Assert.Single(_activity.Started);
            Assert.Equal(Intent.ActionView, view.Action);
            // The URL is form-encoded. The link's ':' and '/' become %3A and %2F, spaces in the
            // title and summary become '+', and the body's '&' becomes %26 so it cannot split the
            // query.
            Assert.Equal("https://www.linkedin.com/shareArticle?mini=true&url=https%3A%2F%2Fexample.org%2Fp%2F42&title=My+page&summary=Your+gift+%26+support",
                view.Data.ToString());
            Assert.Equal(new[] { AppboyEvent.ShareViaLinkedIn }, LoggedEvents);
        }

        [Fact]
        public void LinkedInWithItsAppInstalledSendsLinkAndBodyToThatApp()
        {
            // This activity's package manager lists a LinkedIn activity, which turns the share
            // into a send intent aimed at that package.
            var activity = new LinkedInPhone();

            Template(MessageMedium.LinkedIn).GetShare().Send(activity);

            var send = Assert.Single(activity.Started);
            Assert.Equal("com.linkedin.android", send.Component.PackageName);
            // The text is the link and the body joined by the platform newline; the title is not
            // part of it.
            Assert.Equal("https://example.org/p/42" + Environment.NewLine + "Your gift & support", send.GetStringExtra(Intent.ExtraText));
        }

        /// <summary>A phone with a mail app and the LinkedIn app that take plain text.</summary>
        private class LinkedInPhone : RecordingActivity
        {
            /// <summary>
            /// Replaces the package manager so intent queries see the two apps listed below.
            /// </summary>
            public override PackageManager PackageManager { get; } = new Apps();

            private class Apps : PackageManager
            {
                /// <summary>
                /// Answers every query with the same two activities, whatever the intent or flags.
                /// </summary>
                public override IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags) => new List<ResolveInfo>
                {
                    new ResolveInfo { ActivityInfo = new ActivityInfo { PackageName = "com.example.mail", Name = "Compose" } },
                    new ResolveInfo { ActivityInfo = new ActivityInfo { PackageName = "com.linkedin.android", Name = "ShareActivity" } }
                };
            }
        }
    }
}
