namespace RALNONO.FundRaising.Android;

/// <summary>
/// The activity lifecycle callbacks reported by DroidViewLifecycleManager.
/// </summary>
public enum LifecycleEventType
{
    Created,
    Started,
    Resumed,
    Paused,
    Stopped,
    SaveInstanceState,
    Destroyed
}
