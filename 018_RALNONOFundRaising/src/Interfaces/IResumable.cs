/*
 * Raises a Resumed event that subscribers handle when the app resumes.
 */
using System;
namespace RALNONO.FundRaising.Interfaces
{
    public interface IResumable
    {
        event EventHandler Resumed;
    }
}
