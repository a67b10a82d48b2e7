/*
 * Phone entry whose requirement depends on the event and the role. It is required only for team
 * captains of MakingStrides events. The internal setters re-notify Required and EntryOptional so
 * that bindings follow changes.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;

namespace RALNONO.FundRaising.ViewModels
{
public class PhoneViewModel: PhoneViewModelBase
{
	ParticipationRoleType _participationRole;
	EventType _eventType;

	#region overrides

	public override bool EntryOptional => !(Required);



	public bool Required => EventType == EventType.MakingStrides && ParticipationRole == ParticipationRoleType.TeamCaptain;


	/// <summary>
	/// The label hides when an optional entry is empty, or when the base class hides it.
	/// </summary>
	public override bool LabelHidden => (!Required && Entry.IsNullOrEmpty()) || base.LabelHidden;

	public ParticipationRoleType ParticipationRole
	{
		get => _participationRole;
		internal set
		{
			_participationRole = value;
			RaisePropertyChanged(() => ParticipationRole);
			RaisePropertyChanged(() => Required);
			RaisePropertyChanged(() => EntryOptional);
		}
	}

	public EventType EventType
	{
		get => _eventType;
		internal set
		{
			_eventType = value;
			RaisePropertyChanged(() => EventType);
			RaisePropertyChanged(() => Required);
			RaisePropertyChanged(() => EntryOptional);
		}
	}

	#endregion
}
}
