/*
 * Child view model for choosing a T-shirt size from a list of options. Assigning Sizes preselects
 * the first option flagged Selected, the command opens an action sheet listing every size, and
 * validity needs a chosen size on top of the base checks.
 */
using Acr.UserDialogs;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;
using MvvmCross.Commands;
using System.Linq;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels.Registration
{
	[Navigation(null, IsChild = true)]
	public class TShirtSizeViewModel : ViewModelValidate
	{
		public override ValidationErrors ValidationErrors => new ValidationErrors();

		public override void SetShowValidationErrors()
		{

		}

		public override Task ValidateOnServerAsync()
		{
			return Task.FromResult(0);
		}

		public override bool NoValidationErrors => base.NoValidationErrors && SizeValid;

		public bool SizeValid => SelectedSize != null;

		public Sizes Sizes
		{
			get => _sizes;
			set
			{
				_sizes = value;
				RaisePropertyChanged(() => Sizes);
				// If no option is flagged, the previous SelectedSize stays; a null list throws
				// here after the notification.
				var selected = Sizes.FirstOrDefault(s => s.Selected);
				if (selected != null)
				{
					SelectedSize = selected;
				}
			}
		}

		public Option SelectedSize
		{
			get => _selectedSize;
			set
			{
				_selectedSize = value;
				RaisePropertyChanged(() => SelectedSize);
			}
		}

		/// <summary>
		/// The string argument is ignored; every invocation opens the same sheet.
		/// </summary>
		public IMvxCommand TShirtSelectionCommand => _tShirtSelectionCommand ?? (_tShirtSelectionCommand = new MvxCommand<string>(m => { SelectShirtSize(); }));

		private void SelectShirtSize()
		{
			UserDialogs.ActionSheet(new ActionSheetConfig
			{
				Title = "Select a Tshirt size",
				Options = Sizes.Select(opt => new ActionSheetOption(opt.Label, () => OnSizeSelected(opt))).ToList(),
				Cancel = new ActionSheetOption("Cancel", () => { TShirtCancelled = true; })
			});
		}

		/// <summary>
		/// Always reads true; setting it only raises a change notification, which both the cancel
		/// and select paths use.
		/// </summary>
		public bool TShirtCancelled { get => true;
			set => RaisePropertyChanged(() => TShirtCancelled);
		}

		private void OnSizeSelected(Option opt)
		{
			SelectedSize = opt;
			TShirtCancelled = true;
		}

		private Option _selectedSize;

		private Sizes _sizes;
		private IMvxCommand _tShirtSelectionCommand;
	}
}
