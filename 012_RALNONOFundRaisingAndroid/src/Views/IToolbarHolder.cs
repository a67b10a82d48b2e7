using System.Collections.Generic;
using AndroidX.AppCompat.Widget;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.Android.Views
{
    /// <summary>
    /// An activity whose toolbar its fragments set up.
    /// </summary>
    public interface IToolbarHolder
    {
        Toolbar Toolbar { get; }

        bool ShadowHidden { get; set; }

        void SetupToolbar(INavigationInfo navigationInfo, IList<ITopBarActionInfo> topBarActions = null);

        void SetToolbarVisible(bool visible, bool animated = true);
    }
}
