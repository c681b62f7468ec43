/*
 * Lets the user pick a single date from a month calendar; the form closes as soon as a day is
 * clicked. Before showing it, the caller may set pubInitialDate, pubShowWeekNumbers and
 * pubSelectedDates. Afterwards the caller reads pubSelectedDate, which holds the clicked day, or
 * the initial date after Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixKalender : System.Windows.Forms.Form
    {
        public bool pubShowWeekNumbers = false;
        public DateTime pubInitialDate { get; set; }
        public DateTime pubSelectedDate { get; set; }
        public System.Collections.Generic.List<System.DateTime> pubSelectedDates = new System.Collections.Generic.List<System.DateTime>();
        public FrmZendatixKalender()
        {
            InitializeComponent();
        }

        private void Cal01_DayClick(object sender, Pabo.Calendar.DayClickEventArgs e)
        {
            pubSelectedDate = Convert.ToDateTime(e.Date);
            Close();
        }

        private void FrmZendatixKalender_Shown(object sender, EventArgs e)
        {
            // For an unset DateTime (1 January of year 1, midnight) this format gives day 01,
            // minute 00 and year 0001, i.e. "01000001", so no date is preselected in that case.
            if (pubInitialDate.ToString("ddmmyyyy") != "01000001")
            {
                Cal01.SelectDate(pubInitialDate);
            }
            if (pubShowWeekNumbers) { Cal01.ShowWeeknumbers = true; }
            for (int i = 0; i < pubSelectedDates.Count; i++)
            {
                Cal01.SelectedDates.Add(pubSelectedDates[i]);
            }
        }

        private void knCancel_Click(object sender, EventArgs e)
        {
            pubSelectedDate = pubInitialDate;
            Close();
        }
    }
}
