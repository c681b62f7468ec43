// Stand-in for the Pabo.Calendar MonthCalendar control (outside code that cannot be had): it hands
// on to the WinForms MonthCalendar and holds only the members that FrmZendatixKalender uses.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Pabo.Calendar
{
    public class DayClickEventArgs : EventArgs
    {
        public DayClickEventArgs(DateTime date) { Date = date; }
        public DateTime Date { get; }
    }

    public delegate void DayClickEventHandler(object sender, DayClickEventArgs e);

    /// <summary>Font, colour and image settings of one part of the calendar.</summary>
    public class Onderdeel
    {
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public Font DateFont { get; set; }
        public Font TextFont { get; set; }
        public Image BackgroundImage { get; set; }
    }

    public class ActieveMaand
    {
        public int Month { get; set; }
        public int Year { get; set; }
    }

    /// <summary>Dates shown selected: they are shown bold in the calendar.</summary>
    public class GeselecteerdeDatums
    {
        private readonly System.Windows.Forms.MonthCalendar kalender;
        internal GeselecteerdeDatums(System.Windows.Forms.MonthCalendar kalender) { this.kalender = kalender; }
        public void Add(DateTime datum) { kalender.AddBoldedDate(datum); kalender.UpdateBoldedDates(); }
    }

    public class MonthCalendar : System.Windows.Forms.MonthCalendar
    {
        public MonthCalendar()
        {
            SelectedDates = new GeselecteerdeDatums(this);
        }

        public event DayClickEventHandler DayClick;
        public ActieveMaand ActiveMonth { get; } = new ActieveMaand();
        public CultureInfo Culture { get; set; }
        public Onderdeel Footer { get; } = new Onderdeel();
        public Onderdeel Header { get; } = new Onderdeel();
        public Onderdeel Month { get; } = new Onderdeel();
        public Onderdeel Weekdays { get; } = new Onderdeel();
        public Onderdeel Weeknumbers { get; } = new Onderdeel();
        public ImageList ImageList { get; set; }
        public GeselecteerdeDatums SelectedDates { get; }
        public bool ShowWeeknumbers { get { return ShowWeekNumbers; } set { ShowWeekNumbers = value; } }

        public void SelectDate(DateTime datum) { SetDate(datum); }

        protected override void OnDateSelected(DateRangeEventArgs drevent)
        {
            base.OnDateSelected(drevent);
            DayClick?.Invoke(this, new DayClickEventArgs(drevent.Start));
        }
    }
}
