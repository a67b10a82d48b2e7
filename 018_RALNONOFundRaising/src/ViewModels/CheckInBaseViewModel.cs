/*
 * Base for participant check-in searches. Prepare reads the event id and event type from a
 * CheckInParameter before the base preparation runs. Each search then calls the gateway's
 * participant keyword lookup for that event, and needs at least two characters.
 */
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Refit;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class CheckInBaseViewModel<TRecord> : SearchViewModelBase<EventParticipantSearchResponse, TRecord>
        where TRecord : ParticipantViewModelBase, new()
    {
        protected string EventId { get; private set; }

        protected EventType EventType { get; private set; }

        public override string SearchTextPrompt => "Search for participants by name (enter min. 2 chars)";
        protected override string FindWhat => "participants";

        public override int? MinSearchChars => 2;

        public override void Prepare(IParameter param)
        {
            // The cast throws for a parameter of any other type.
            CheckInParameter eventParam = (CheckInParameter) param;
            EventId = eventParam.EventId;
            EventType = eventParam.EventType;
            base.Prepare(param);
        }

        protected override async Task<ApiResponse<EventParticipantSearchResponse>> DoSearchAsync(CancellationTokenSource cts, string trimmedSearchText)
        {
            // The request receives cts.Token, so cancelling that source stops this search.
            return await GatewayApi.FindParticipantsByKeywordAsync(RequestHelper.GetEventSubmitRequest(), trimmedSearchText, cts.Token);
        }
    }
}
