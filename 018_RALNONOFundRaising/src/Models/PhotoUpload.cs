/*
 * Bindable holder of the photo bytes, caption and action type for an upload, raising change
 * notifications from each setter.
 */
using System.Linq.Expressions;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Models
{
    public class PhotoUpload : MvxNotifyPropertyChanged
    {
        private byte[] _photo;
        private string _caption;
        private PhotoActionType _actionType;


        public byte[] Photo
        {
            get { return _photo; }
            set
            {
                _photo = value;
                RaisePropertyChanged(() => Photo);
                // HasPhoto depends on the bytes, so its change is announced too.
                RaisePropertyChanged(() => HasPhoto);
            }
        }

        /// <summary>
        /// Only null means no photo; an empty array still counts as one.
        /// </summary>
        public bool HasPhoto => _photo != null;

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                RaisePropertyChanged(() => Caption);
            }
        }

        public PhotoActionType ActionType
        {
            get { return _actionType; }
            set
            {
                _actionType = value;
                RaisePropertyChanged(() => ActionType);
            }
        }
    }
}
