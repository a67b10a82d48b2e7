/*
 * Action to take on a photo: update it, leave it unchanged, or delete it.
 */
namespace RALNONO.FundRaising.Models
{
    public enum PhotoActionType
    {
        Update,
        Ignore,
        Delete
    }
}
