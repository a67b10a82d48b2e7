/*
 * Declares the HTTP contract for the gateway service, from which Refit generates the client. It
 * covers sign-in and session calls, then event, team, registration, check-in, photo and Facebook
 * fundraiser calls, then donation image, submission and history calls. Each method maps to one
 * route. GET calls send their arguments as query parameters, and a request object such as
 * SubmitRequest is flattened into its public properties. POST calls that mark a parameter [Body]
 * serialize that object as the body instead. Every call returns ApiResponse<T>, so callers read
 * the status and content from the wrapper rather than relying on exceptions for non-success
 * responses.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Models.Badges;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.Utilities;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
	/// <summary>
	/// Refit builds each request from these attributes, so renaming a route string or an unaliased
	/// parameter changes what goes over the wire, because parameter names become query keys.
	/// </summary>
	public interface IGatewayApi
	{
		#region "Auth"
		/// <summary>
		/// The LanribexSessionRequest is serialized as the body. authString is copied as-is into
		/// the Authorization header, so the caller must include any scheme prefix the server
		/// expects.
		/// </summary>
		[Post("/api/auth/notifyfundraiserlogin")]
		Task<ApiResponse<LanribexSessionResponse>> NotifyfundraiserLoginAsync([Body] LanribexSessionRequest lanribexSessionRequest, [Header("Authorization")]string authString);

		/// <summary>
		/// This POST has no [Body] parameter, so deviceId, fundraisingPlatform and apiVersion all
		/// travel as query string values.
		/// </summary>
		[Post("/api/auth/logout")]
		Task<ApiResponse<SelectEventResponse>> LogoutAsync(string deviceId, int fundraisingPlatform, string apiVersion);

		[Get("/api/auth/getMinSupportedVersion")]
		Task<ApiResponse<VersionData>> GetMinSupportedVersionAsync(SubmitRequest submitRequest);

		/// <summary>
		/// When a caller omits clientConfigurationType, the request is sent with the value 1.
		/// </summary>
		[Get("/api/auth/GetClientConfiguration")]
		Task<ApiResponse<ClientConfigurationResponse>> GetCardScanClientConfigurationAsync(SubmitRequest submitRequest, int clientConfigurationType = 1);

		[Get("/api/auth/GetConstituentSummary")]
		Task<ApiResponse<LanribexSessionResponse>> GetConstituentSummaryAsync();

		/// <summary>
		/// The GET puts the address in the query string under the key emailAddress, not email,
		/// because of the alias.
		/// </summary>
		[Get("/api/auth/SendPasswordResetEmail")]
		Task<ApiResponse<PasswordResetResponse>> SendPasswordResetEmailAsync([AliasAs("emailAddress")]string email);
		#endregion

		#region Event
		[Get("/api/event/geteventtypes")]
		Task<ApiResponse<EventTypesResponse>> GetEventTypesAsync(SubmitRequest submitRequest, bool activeOnly);

		[Get("/api/event/getcurrentcontext")]
		Task<ApiResponse<CurrentEventDataResponse>> GetCurrentEventAsync(SubmitRequest submitRequest);

		/// <summary>
		/// The CancellationToken lets a pending request for registered events be cancelled
		/// mid-flight.
		/// </summary>
		[Get("/api/event/getregistered")]
		Task<ApiResponse<RegisteredEventsResponse>> GetRegisteredEventsAsync(SubmitRequest submitRequest, CancellationToken cancellationToken);

		/// <summary>
		/// As in LogoutAsync, every scalar argument becomes a query value; only authString is moved
		/// into the Authorization header.
		/// </summary>
		[Post("/api/event/select")]
		Task<ApiResponse<SelectEventResponse>> SelectEventAsync(string deviceId, int fundraisingPlatform, string apiVersion, string eventId, string teamId, [Header("Authorization")]string authString);

		[Get("/api/event/getteamrank")]
		Task<ApiResponse<TeamRankResponse>> GetTeamRankAsync(EventTeamSubmitRequest eventTeamSubmitRequest);

		[Get("/api/event/getpersonalrank")]
		Task<ApiResponse<PersonalRankResponse>> GetPersonalRankAsync(EventTeamConstituentSubmitRequest eventTeamConstituentSubmitRequest);

		[Get("/api/event/getcurrentpersonalprogress")]
		Task<ApiResponse<PersonalProgressResponse>> GetPersonalProgressAsync(SubmitRequest submitRequest);

		[Get("/api/event/geteventprogress")]
		Task<ApiResponse<EventProgressResponse>> GetEventProgressAsync(EventSubmitRequest eventSubmitRequest);

		[Get("/api/event/getteamprogress")]
		Task<ApiResponse<TeamProgressResponse>> GetTeamProgressAsync(EventTeamSubmitRequest eventTeamSubmitRequest);

		/// <summary>
		/// The IncludeMemberResults flag is sent as true unless the caller passes false.
		/// </summary>
		[Get("/api/event/getcurrentteamprogress")]
		Task<ApiResponse<MyTeamHistoriesResponse>> GetCurrentTeamProgressAsync(SubmitRequest submitRequest, bool IncludeMemberResults = true);

		[Get("/api/event/getpersonalpage")]
		Task<ApiResponse<PersonalPageResponse>> GetPersonalPageAsync(EventTeamConstituentSubmitRequest eventTeamConstituentSubmitRequest);

		[Get("/api/event/getteampage")]
		Task<ApiResponse<TeamPageResponse>> GetTeamPageAsync(EventTeamConstituentSubmitRequest eventTeamConstituentSubmitRequest);

		/// <summary>
		/// The EventType argument is sent under the query key eventTypeId because of the alias.
		/// </summary>
		[Get("/api/event/getmessagetemplates")]
		Task<ApiResponse<MessageTemplateResponse>> GetMessageTemplatesAsync(SubmitRequest submitRequest, [AliasAs("eventTypeId")]EventType eventType);

		[Get("/api/event/getmessagetemplatedetails")]
		Task<ApiResponse<MessageTemplateDetailsResponse>> GetMessageTemplateDetailsAsync(SubmitRequest submitRequest, string templateId);

		[Get("/api/event/doesteamexist")]
		Task<ApiResponse<TeamExistsCheckResponse>> DoesTeamExistAsync(SubmitRequest submitRequest, string eventId, string teamName);

		[Post("/api/event/updatepersonalpage")]
		Task<ApiResponse<PageResponse>> UpdatePersonalPageAsync([Body]PersonalPageRequest personalPageRequest, CancellationToken cancellationToken);

		[Post("/api/event/updateteampage")]
		Task<ApiResponse<PageResponse>> UpdateTeamPageAsync([Body]TeamPageRequest teamPageRequest, CancellationToken token);

		[Get("/api/event/findpreviousevent")]
		Task<ApiResponse<GetPastEventResponse>> FindPreviousEventAsync(SubmitRequest submitRequest, string eventId);

		/// <summary>
		/// Paging, sorting and search values are all query parameters. When omitted, ascending is
		/// sent as true and fetchPhotos as false.
		/// </summary>
		[Get("/api/event/findteams")]
		Task<ApiResponse<AllTeamsHistoriesResponse>> FindTeamsAsync(SubmitRequest submitRequest, string eventId, int eventType, int currentPage, int resultsPerPage, TeamSortingOption sort, string searchText, bool ascending = true, bool fetchPhotos = false);

		[Get("/api/event/getphotos")]
		Task<ApiResponse<PhotosResponse>> GetPhotosAsync(SubmitRequest submitRequest, string constituentId, string eventId);

		/// <summary>
		/// teamId is bound through the query template written in the route. constituentId and
		/// rateLimit are appended as ordinary query parameters, next to the flattened
		/// EventSubmitRequest properties.
		/// </summary>
		[Get("/api/event/getteamphotos?teamId={teamId}")]
		Task<ApiResponse<PhotosResponse>> GetTeamPhotosAsync(EventSubmitRequest submitRequest, string teamId, string constituentId, bool rateLimit);

		[Post("/api/event/updatepersonalgoal")]
		Task<ApiResponse<UpdateGoalResponse>> UpdatePersonalGoalAsync([Body]UpdateGoalRequest updateGoalRequest);

		[Post("/api/event/updateteamgoal")]
		Task<ApiResponse<UpdateGoalResponse>> UpdateTeamGoalAsync([Body]UpdateGoalRequest updateGoalRequest);

		[Post("/api/event/uploadpersonalphotos")]
		Task<ApiResponse<PhotosResponse>> UploadPersonalPhotosAsync([Body]UploadPhotosRequest uploadPhotosRequest, CancellationToken token);

		[Post("/api/event/uploadteamphotos")]
		Task<ApiResponse<PhotosResponse>> UploadTeamPhotosAsync([Body]UploadPhotosRequest uploadPhotosRequest, CancellationToken token);

		/// <summary>
		/// This call targets the badges route, although it is declared inside the Event region.
		/// </summary>
		[Get("/api/badges/getbadges")]
		Task<ApiResponse<BadgeResponse>> GetBadgesAsync(SubmitRequest submitRequest);

		/// <summary>
		/// consId goes on the query string beside the properties of the
		/// EventTeamConstituentSubmitRequest.
		/// </summary>
		[Get("/api/event/details")]
		Task<ApiResponse<EventDetailsResponse>> GetEventDetailsAsync(EventTeamConstituentSubmitRequest eventTeamConstituentSubmitRequest, string consId);

		[Get("/api/event/find")]
		Task<ApiResponse<EventResultResponse>> FindAsync(SubmitRequest submitRequest, int eventType, string textSearch, CancellationToken cancellationToken);

		[Post("/api/event/register")]
		Task<ApiResponse<SimpleRegistrationResponse>> RegisterAsync([Body]SimpleRegistrationRequest simpleRegistrationRequest);

		[Get("/api/event/getregistrationparams")]
		Task<ApiResponse<GetRegistrationDetailResponse>> GetRegistrationParamsAsync(SubmitRequest submitRequest, string eventId, bool isReturningRegistration);

		[Get("/api/event/discount")]
		Task<ApiResponse<EventDiscountResponse>> GetDiscountCodeAsync(SubmitRequest submitRequest, string eventId, string discountCode);

		[Get("/api/event/getcompanylist")]
		Task<ApiResponse<CompanyListResponse>> GetCompanyList(SubmitRequest submitRequest, string eventId);

		[Get("/api/event/isregistered")]
		Task<ApiResponse<RegistrationExistsResponse>> IsRegisteredAsync(SubmitRequest submitRequest, string eventId, string consId);

		[Get("/api/event/getpastregistered")]
		Task<ApiResponse<PastRegisteredEventResponse>> GetPastRegisteredAsync(SubmitRequest submitRequest, string constituentId, EventType eventTypeCategory);

		[Get("/api/event/summary")]
		Task<ApiResponse<EventSummaryResponse>> GetEventSummaryAsync(SubmitRequest submitRequest, string eventId);

		[Get("/api/event/isfeepaid")]
		Task<ApiResponse<IsEventFeePaidResponse>> IsFeePaidAsync(SubmitRequest submitRequest, string eventId, string constituentId);

		/// <summary>
		/// Check-in and its undo share CheckInRequest and CheckInResponse and differ only in route.
		/// </summary>
		[Post("/api/event/checkin")]
		Task<ApiResponse<CheckInResponse>> CheckInAsync([Body]CheckInRequest checkInRequest);

		[Post("/api/event/undocheckin")]
		Task<ApiResponse<CheckInResponse>> UndoCheckInAsync([Body]CheckInRequest checkInRequest);

		/// <summary>
		/// constituentId is sent under the key ConsId. CanUserCheckInAsync below binds its
		/// constituentId through the route template instead.
		/// </summary>
		[Get("/api/event/getcheckinstatus")]
		Task<ApiResponse<CheckInStatusResponse>> GetCheckInStatusAsync(EventSubmitRequest submitRequest, [AliasAs("ConsId")]string constituentId);

		[Get("/api/event/canusercheckin?constituentId={constituentId}")]
		Task<ApiResponse<CanUserCheckInResponse>> CanUserCheckInAsync(EventSubmitRequest submitRequest, string constituentId);

		[Get("/api/event/isusereventmanager")]
		Task<ApiResponse<CanUserPermitForCheckInResponse>> IsUserEventManagerAsync(SubmitRequest submitRequest, string constituentId, string eventId);

		[Post("/api/event/setcancheckin")]
		Task<ApiResponse<UpdateCheckInPermissionResponse>> UpdateUserCheckInPermissionAsync([Body]CheckInPermissionRequest checkInPermissionRequest);

		[Get("/api/event/findparticipantsbykeyword")]
		Task<ApiResponse<EventParticipantSearchResponse>> FindParticipantsByKeywordAsync(EventSubmitRequest submitRequest, string keyword, CancellationToken cancellationToken);

		/// <summary>
		/// The cancellation token defaults to none, so callers may omit it;
		/// GetFacebookUserTokenAsync follows the same pattern.
		/// </summary>
		[Get("/api/event/eventhasfacebookfundraiserenabled")]
		Task<ApiResponse<EventHasFacebookFundraiserEnabledResponse>> EventHasFacebookFundraiserEnabledAsync(SubmitRequest submitRequest, string eventId, CancellationToken cancellationToken = default);

		[Get("/api/event/confirmorunlinkfacebookfundraiser")]
		Task<ApiResponse<ConfirmOrUnlinkFacebookFundraiserResponse>> ConfirmOrUnlinkFacebookFundraiserAsync(SubmitRequest submitRequest, string eventId, string constituentId, CancellationToken cancellationToken);

		[Get("/api/event/getfacebookfundraiserinfo")]
		Task<ApiResponse<FacebookFundraiserInfoResponse>> GetFacebookFundraiserInfo(SubmitRequest submitRequest, string eventId, string constituentId, CancellationToken cancellationToken);

		/// <summary>
		/// This is a GET, so the user's Facebook access token travels as a query value next to the
		/// event and constituent ids.
		/// </summary>
		[Get("/api/event/createandlinkfacebookfundraiser")]
		Task<ApiResponse<FacebookFundraiserInfoResponse>> CreateAndLinkFacebookFundraiserAsync(SubmitRequest submitRequest, string eventId, string constituentId, string facebookUserAccessToken, CancellationToken cancellationToken);

		[Get("/api/event/getfacebookusertoken")]
		Task<ApiResponse<FacebookUserTokenResponse>> GetFacebookUserTokenAsync(SubmitRequest submitRequest, string inputToken, CancellationToken cancellationToken = default);

		#endregion

		#region image processing
		/// <summary>
		/// Posts an ImageSubmitRequest body to the submitimage route; the token lets an upload in
		/// progress be cancelled.
		/// </summary>
		[Post("/api/donations/submitimage")]
		Task<ApiResponse<ImageSubmitResponse>> SubmitChecksAsync([Body] ImageSubmitRequest imageSubmitRequest, CancellationToken cancellationToken);

		[Post("/api/donations/submit")]
		Task<ApiResponse<DonationSubmitResponse>> SubmitDonationAsync([Body] DonationSubmitRequest donationSubmitRequest);

        /// <summary>
        /// The caller names TResponse, which must derive from Response and have a parameterless
        /// constructor. The same route can therefore be deserialized into whichever Response
        /// subtype the caller asks for.
        /// </summary>
        [Get("/api/donations/gethistory")]
		Task<ApiResponse<TResponse>> GetHistoryAsync<TResponse>(SubmitRequest submitRequest, bool teamGift, string startFrom)
			where TResponse : Response, new();

        /// <summary>
        /// corellationId fills the route segment. email has no [Body] attribute, so this POST sends
        /// it in the query string.
        /// </summary>
        [Post("/api/donations/resendreceipt/{corellationId}")]
        Task<ApiResponse<DonationReceiptProcessResponse>> ResendReceiptAsync(string corellationId, string email);

		[Post("/api/donations/signdatafields")]
		Task<ApiResponse<SignDataFieldsResponse>> SignDataFieldsAsync([Body] SignDataFieldsRequest signDataFieldsRequest, CancellationToken cancellationToken);

        #endregion
    }

    /// <summary>
    /// Extends IAuthApi with a token refresh call against the gateway.
    /// </summary>
    public interface IGatewayAuthApi : IAuthApi
    {
		/// <summary>
		/// The RefreshTokenRequest's properties are sent as a form-url-encoded body rather than as
		/// JSON.
		/// </summary>
		[Post("/api/auth/token")]
		Task<ApiResponse<AuthorizationResponse>> RefreshTokenAsync([Body(BodySerializationMethod.UrlEncoded)]RefreshTokenRequest authRequest);
	}
}
