/*
 * Platform store details supplied by subclasses, plus a major.minor version derived from
 * LocalVersion.
 */
using System;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.Services
{
    public abstract class StoreBase : IStore
    {
        public abstract string LocalVersion { get; }
        public abstract string AppName { get; }
        public abstract string StoreName { get; }
        public abstract void ShowAppInStore();
        public string MajorMinorVersion
        {
            get
            {
                // Parsing drops leading zeros, so "2.05.3" gives "2.5". Fewer than two parts,
                // non-numeric parts, or values beyond Int16 make it throw.
                var versions = LocalVersion.Split('.');
                var major = Convert.ToInt16(versions[0]);
                var minor = Convert.ToInt16(versions[1]);

                return major.ToString() + "." + minor.ToString();
            }
        }
    }
}
