/*
 * Registration age step that makes the birthday field open a date picker instead of taking typed
 * input. The picker is bounded by the view model's birth-date minimum and maximum and opens on its
 * starting date. The chosen day is written back to the view model's birth-date entry. A shared
 * Calendar carries the picked date from the date-set callback to the conversion into a DateTime.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Java.Util;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Android.Views.Registration
{
	[MvxFragmentPresentation(typeof(ViewModels.Registration.EventRegistrationViewModel), Resource.Id.nav_age)]
	public class AgeFragment : FragmentEntriesBase<AgeViewModel>
	{
		private Calendar _cal;
		private EditText _birthDate;

		protected override int Layout => Resource.Layout.EventRegistration_Age;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, global::Android.OS.Bundle savedInstanceState)
		{
			var view = base.OnCreateView(inflater, container, savedInstanceState);

			SetupAgeCalendar(view);

			return view;
		}

		#region Age Calendar

		private void SetupAgeCalendar(View view)
		{
			_cal = Calendar.Instance;
			// Seeds the calendar at today plus 14 years. This only gives the dialog its initial
			// date, which DatePicker.DateTime then overrides.
			_cal.Add(CalendarField.Year, 14);

			_birthDate = FindEntry(view, Resource.Id.age_birthday);
			// Stops the field from taking focus on touch, so a tap goes to the click listener.
			_birthDate.FocusableInTouchMode = false;
			_birthDate.SetOnClickListener(new ClickListener(Context, _cal, ViewModel));
		}

		internal class ClickListener : Java.Lang.Object, View.IOnClickListener, DatePickerDialog.IOnDateSetListener
		{
			private const int ClickIntervalMs = 300;
			private readonly Context _context;
			private readonly Calendar _cal;
			private readonly AgeViewModel _age;
			private DateTime? _lastClickTimeStamp;

			public ClickListener(Context context, Calendar cal, AgeViewModel age)
			{
				_age = age;
				_cal = cal;
				_context = context;
			}

			public void OnClick(View v)
			{
				var lastClickTimeStamp = _lastClickTimeStamp;
				var now = DateTime.Now;
				// The timestamp is updated on every click, ignored ones too. Clicks at 0, 200 and
				// 400 ms open only one dialog, because each gap is 200 ms, which is under the 300
				// ms interval.
				_lastClickTimeStamp = now;
				if (lastClickTimeStamp == null || (now - lastClickTimeStamp.Value).TotalMilliseconds > ClickIntervalMs)
				{
					var dialog = new DatePickerDialog(_context, Resource.Style.DialogTheme, this, _cal.Get(CalendarField.Year), _cal.Get(CalendarField.Month), _cal.Get(CalendarField.DayOfMonth));
					var datePicker = dialog.DatePicker;
					var birthDate = _age.AgeGroup.BirthDate;
					datePicker.MinDate = ConvertToJavaMilliseconds(birthDate.MinDate);
					datePicker.MaxDate = ConvertToJavaMilliseconds(birthDate.MaxDate);
					datePicker.DateTime = birthDate.StartingDate;
					dialog.Show();
				}
			}

			private long ConvertToJavaMilliseconds(DateTime dateTime)
			{
				// Gives milliseconds since 1970-01-01, the unit that DatePicker.MinDate and
				// MaxDate use.
				return (long)(dateTime - GetUnixDate()).TotalMilliseconds;
			}

			public void OnDateSet(DatePicker view, int year, int month, int dayOfMonth)
			{
				_cal.Set(CalendarField.Year, year);
				// DatePicker passes a zero-based month, the same as Calendar uses, so it is stored
				// unchanged.
				_cal.Set(CalendarField.Month, month);
				_cal.Set(CalendarField.DayOfMonth, dayOfMonth);
				UpdateDate();
			}

			private void UpdateDate()
			{
				var year = _cal.Get(CalendarField.Year);
				// Calendar months run from 0 to 11, while DateTime needs 1 to 12. For example, 0
				// becomes 1 for January.
				var month = _cal.Get(CalendarField.Month) + 1;
				var day = _cal.Get(CalendarField.DayOfMonth);

				_age.AgeGroup.BirthDate.Entry = new DateTime(year, month, day);
			}

			public DateTime FromUnixTime(long unixTimeMillis)
			{
				return GetUnixDate().AddMilliseconds(unixTimeMillis);
			}
		}

		private static DateTime GetUnixDate()
		{
			return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		}
		#endregion
	}
}
