/*
 * Tests the event repository against a server whose replies each test sets through Answer and
 * whose received requests it can count by path. A template lookup fetches the template list and
 * then the details for the matching type, and a repeat lookup for the same event and type sends no
 * new requests. The other tests cover the date rule for the new-donations window and values in
 * ISecuredStorage: the privacy reminder stamp and the first-run wipe.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>EventRepository as SetupHelper registers it: message templates, new-donation window, reminders, first run.</summary>
    public class EventRepositoryTests : GatewayHost
    {
        private IEventRepository Events => Ioc.Resolve<IEventRepository>();

        /// <summary>
        /// Serialized with Newtonsoft as a reply body. It holds one template of type
        /// RFL-DNT-ASK-FF, which the tests expect DntAskFf to match and DntAskFfTc not to.
        /// </summary>
        private static string Templates(string id) => JsonConvert.SerializeObject(new MessageTemplateResponse
        {
            Successful = true,
            MessageTemplates = new MessageTemplateList { new MessageTemplate { Id = id, EventTypeId = EventType.RelayForLife, Type = "RFL-DNT-ASK-FF" } }
        });

        private static string Details(string id) => JsonConvert.SerializeObject(new MessageTemplateDetailsResponse
        {
            Successful = true,
            MessageTemplateDetails = new List<MessageTemplateDetail>
            {
                new MessageTemplateDetail { Id = id, TemplateId = "M1", MediumId = MessageMedium.Email, Template = new Envelope { Body = "Please give" } }
            }
        });

        /// <summary>
        /// Counts the requests the server received at one path, which shows whether a lookup went
        /// to the server.
        /// </summary>
        private int Asked(string path) => Server.Received.Count(r => r.Path == path);

        [Fact]
        public async Task MessageTemplateComesFromTheServerOnceThenFromTheDevice()
        {
            // Token requests get a token, the template list path gets the list, and every other
            // path gets the details reply.
            Answer = r => r.Path == "/api/auth/token" ? TokenReply("T1")
                : r.Path == "/api/event/getmessagetemplates" ? Json(Templates("M1")) : Json(Details("D1"));

            var first = await Events.GetMessageTemplateDetailsAsync("E1", EventType.RelayForLife, MessageTemplateType.DntAskFf);
            var second = await Events.GetMessageTemplateDetailsAsync("E1", EventType.RelayForLife, MessageTemplateType.DntAskFf);

            Assert.Equal("Please give", first.Content.MessageTemplateDetails.Single().Template.Body);
            Assert.Equal("Please give", second.Content.MessageTemplateDetails.Single().Template.Body);
            // Each endpoint is hit once over two calls, so the second result came from the device.
            Assert.Equal((1, 1), (Asked("/api/event/getmessagetemplates"), Asked("/api/event/getmessagetemplatedetails")));
        }

        [Fact]
        public async Task TemplateTypeMissingOnTheServerIsAnError()
        {
            Answer = r => r.Path == "/api/auth/token" ? TokenReply("T1") : Json(Templates("M1"));

            var response = await Events.GetMessageTemplateDetailsAsync("E1", EventType.RelayForLife, MessageTemplateType.DntAskFfTc);

            // A missing type comes back as an Error string in the response content rather than as
            // an exception.
            Assert.Equal("Message template not found on server", response.Content.Error);
        }

        [Fact]
        public void NewDonationsWindowMovesOnlyOnANewDay()
        {
            // Relative to Monday 18:00: 21:00 the same day still gives DateTime.MinValue, while
            // 09:00 and 14:00 the next day both give Monday 18:00.
            var monday = new DateTime(2026, 3, 2, 18, 0, 0);

            Assert.Equal(DateTime.MinValue, Events.CalculateNewDonationsStart(monday));
            Assert.Equal(DateTime.MinValue, Events.CalculateNewDonationsStart(monday.AddHours(3)));
            Assert.Equal(monday, Events.CalculateNewDonationsStart(monday.AddHours(15)));
            Assert.Equal(monday, Events.CalculateNewDonationsStart(monday.AddHours(20)));
        }

        [Fact]
        public async Task PrivacyReminderShowsAgainOnlyAfterThePeriod()
        {
            // The first call shows the reminder; an immediate second call with the same argument
            // does not.
            Assert.True(await Events.ShowPrivacyReminderEveryAsync(2));
            Assert.False(await Events.ShowPrivacyReminderEveryAsync(2));

            // Moving the stored stamp back 15 days makes the reminder due again with the same
            // argument 2.
            await Ioc.Resolve<ISecuredStorage>().SetDateTimeAsync(StorageKeysSecure.PrivacyReminderTimestamp, DateTime.Now.AddDays(-15));

            Assert.True(await Events.ShowPrivacyReminderEveryAsync(2));
        }

        [Fact]
        public async Task FirstRunWipesSecureValuesLeftByAnEarlierInstall()
        {
            // Leaves a secure value in place as an earlier install would.
            await Ioc.Resolve<ISecuredStorage>().SavePrivacyStampAsync();

            // The first call returns false and wipes the stored privacy stamp; a second call then
            // returns true.
            Assert.False(Events.BypassLoginOrRegisterScreen());
            Assert.Null(await Ioc.Resolve<ISecuredStorage>().GetStringAsync(StorageKeysSecure.PrivacyReminderTimestamp));
            Assert.True(Events.BypassLoginOrRegisterScreen());
        }
    }
}
