/*
 * Base for media lists that belong to a parent view model; on initialization it calls SetAction on
 * each item.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using System;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class MediasViewModel : ListViewModel<MediaViewModel>, IChild
    {
        public MediaType MediaType { get; internal set; }

        public abstract Type ParentViewModelType { get; }

        public override async Task Initialize()
        {
            SetAction();
            await Task.FromResult(0);
        }

        protected override bool KeepFirst => false;

        /// <summary>
        /// Casts each item to MediaViewModel, so an item of another type throws.
        /// </summary>
        public void SetAction()
        {
            foreach (var item in this)
            {
                ((MediaViewModel)item).SetAction();
            }
        }
    }
}
