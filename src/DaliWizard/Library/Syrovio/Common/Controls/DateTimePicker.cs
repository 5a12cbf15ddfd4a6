/*
 * Pairs an inner date-time picker, timePicker, with a text control, date, that shows the picked
 * value's date. The date text is rebuilt in OnInvalidated from dateFormat, using the current UI
 * culture's long or short pattern or customDateFormat; the format setters, handle creation and
 * value changes call Invalidate to trigger it. Format lets the inner picker take only Time or
 * Custom, while DateFormat takes Short, Long or Custom for the text. Value changes are passed on
 * to ValueChanged subscribers with the inner picker as sender.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;

namespace DaliWizard.Library.Syrovio.Common.Controls
{
    public partial class DateTimePicker : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Backing delegate for the public ValueChanged event.
        /// </summary>
        private event EventHandler valueChanged;
        /// <summary>
        /// Set to the culture's long pattern in the constructor; used only when dateFormat is
        /// Custom.
        /// </summary>
        private string customDateFormat = string.Empty;

        private DateTimePickerFormat dateFormat = DateTimePickerFormat.Long;

        #region Constructor

        public DateTimePicker()
        {
            InitializeComponent();
            System.Globalization.DateTimeFormatInfo dtfi = System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
            customDateFormat = dtfi.LongDatePattern;

            // dateFormat is still Long here, so only the first branch runs during construction.
            if (dateFormat == DateTimePickerFormat.Long)
            {
                date.Text = timePicker.Value.Date.ToString(dtfi.LongDatePattern);
            }
            else if (dateFormat == DateTimePickerFormat.Short)
            {
                date.Text = timePicker.Value.Date.ToString(dtfi.ShortDatePattern);
            }
            else if (dateFormat == DateTimePickerFormat.Custom)
            {
                date.Text = timePicker.Value.Date.ToString(customDateFormat);
            }
        }

        #endregion

        #region Events

        public event EventHandler ValueChanged
        {
            add { valueChanged += value; }
            remove { valueChanged -= value; }
        }

        #endregion

        #region Properties

        public DateTime Value
        {
            get { return timePicker.Value; }
        }

        public DateTimePickerFormat Format
        {
            get { return timePicker.Format; }
            set {
                // Other values, such as Long or Short, are ignored and the inner format stays as
                // it was.
                if (value == DateTimePickerFormat.Time || value == DateTimePickerFormat.Custom)
                {
                    timePicker.Format = value;
                }
            }
        }

        public string CustomFormat
        {
            get { return timePicker.CustomFormat; }
            set { timePicker.CustomFormat = value; }
        }

        public DateTimePickerFormat DateFormat
        {
            get { return dateFormat; }
            set {
                // Time is ignored here, since the text shows only the date part.
                if (value == DateTimePickerFormat.Short || value == DateTimePickerFormat.Long || value == DateTimePickerFormat.Custom)
                {
                    dateFormat = value;
                    // Triggers OnInvalidated, which rebuilds the date text in the new format.
                    this.Invalidate(false);
                }
            }
        }

        public string CustomDateFormat
        {
            get { return customDateFormat; }
            set {
                customDateFormat = value; 
                this.Invalidate(false);
            }
        }

        #endregion

        #region Methods

        public void updateTime(DateTime now)
        {
            // Setting the value raises timePicker_ValueChanged when it differs, which refreshes
            // the text and notifies subscribers.
            timePicker.Value = now;
        }

        #endregion

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);

            System.Globalization.DateTimeFormatInfo dtfi = System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat;

            if (dateFormat == DateTimePickerFormat.Long)
            {
                date.Text = timePicker.Value.Date.ToString(dtfi.LongDatePattern);
            }
            else if (dateFormat == DateTimePickerFormat.Short)
            {
                date.Text = timePicker.Value.Date.ToString(dtfi.ShortDatePattern);
            }
            else if (dateFormat == DateTimePickerFormat.Custom)
            {
                date.Text = timePicker.Value.Date.ToString(customDateFormat);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Formats set before the handle existed could not invalidate; rebuild the date text now.
            this.Invalidate(false);
        }

        private void timePicker_ValueChanged(object sender, EventArgs e)
        {
            this.Invalidate(false);
            if (valueChanged != null)
            {
                // The sender passed on is the inner picker, not this control.
                valueChanged.Invoke(sender, e);
            }
        }

        private void timePicker_Enter(object sender, EventArgs e)
        {
            // the MinDate has to be set when entering because of the up down arrows
            timePicker.MinDate = System.DateTime.Now;
        }
    }
}
