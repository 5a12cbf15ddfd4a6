/*
 * Supplies two drop-down property editors for a PropertyGrid. Each EditValue asks the provider for
 * the Windows Forms editor service, builds a dialog form, seeds it from the current value and from
 * an attribute on the edited property, shows it with DropDownControl and then reads the result
 * back. The wait-time editor works on int or double values, capped by WaitTimeAttribute.Maximum.
 * The week-day editor works on an int bit mask with one bit per day, decoded and re-encoded
 * through WeekDayAttribute's bool day properties. When the editor service is absent, both return
 * the value they received.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace PropertyGridEx {
        /// <summary>
        /// An optional WaitTimeAttribute on the edited property sets the dialog's upper limit;
        /// without it the dialog keeps its own MaxValue.
        /// </summary>
        public class UIWaitTimeEditor : UITypeEditor
        {
            [AttributeUsage(AttributeTargets.Property)]
            public class WaitTimeAttribute : Attribute
            {
                /// <summary>
                /// Stored as object so either an int or a double can be passed; EditValue reads
                /// only those two exact runtime types and ignores any other.
                /// </summary>
                private object _maximum;

                public object Maximum { get { return _maximum; } }

                public WaitTimeAttribute(object parMaximum)
                {
                    _maximum = parMaximum;
                }

            }

            public override UITypeEditorEditStyle GetEditStyle(
                ITypeDescriptorContext context
                )
            {
                // DropDown makes the grid show an arrow button that calls EditValue and hosts the
                // dialog under the property row.
                return UITypeEditorEditStyle.DropDown;
            }

            [RefreshProperties(RefreshProperties.All)]
            public override object EditValue(
                ITypeDescriptorContext context,
                IServiceProvider provider,
                object value
                )
            {
                // When no editor service is available the if block is skipped and value is
                // returned unchanged.
                IWindowsFormsEditorService
                    wfes = provider.GetService(
                               typeof(IWindowsFormsEditorService)
                               ) as IWindowsFormsEditorService;
                if (wfes != null)
                {
                    frmWaitTime dlg = new frmWaitTime();

                        WaitTimeAttribute detail =
                       (WaitTimeAttribute)context.PropertyDescriptor.Attributes[typeof(WaitTimeAttribute)];
                        if (detail != null)
                        {
                            // Math.Round with zero digits rounds midpoints to even, so a maximum
                            // of 7.5 becomes 8 and 6.5 becomes 6.
                            if ((detail.Maximum != null) && (detail.Maximum.GetType() == typeof(double)))
                            {
                                dlg.MaxValue = (int)Math.Round((double)detail.Maximum, 0);
                            }
                            if ((detail.Maximum != null) && (detail.Maximum.GetType() == typeof(int)))
                            {
                                int i = (int)detail.Maximum;
                                dlg.MaxValue = i;
                            }
                        }

                    dlg._wfes = wfes;
                    // These tests compare exact runtime types; a value that is neither int nor
                    // double leaves WaitValue at the dialog's default and is itself returned
                    // unchanged after the drop-down closes.
                    if (value.GetType() == typeof(double))
                    {
                        dlg.WaitValue = (int)Math.Round((double)value);
                    }
                    if (value.GetType() == typeof(int))
                    {
                        int i = (int)value;
                        dlg.WaitValue = i;
                    }
                    // DropDownControl blocks until the drop-down closes, so WaitValue read below
                    // holds whatever the dialog left there.
                    wfes.DropDownControl(dlg);
                    // The result is taken from the dialog whether or not it was confirmed, unlike
                    // the week-day editor, which checks DialogResult.
                    if (value.GetType() == typeof(double))
                    {
                        value = dlg.WaitValue;
                    }
                    if (value.GetType() == typeof(int))
                    {
                        value = dlg.WaitValue;
                    }
                }
                return value;
            }
        }
        
    /// <summary>
    /// Edits an int in which each of the seven days is one bit, shown in the dialog as separate day
    /// settings.
    /// </summary>
    public class UIWeekDayEditor : UITypeEditor
        {
            /// <summary>
            /// Powers of two, so each day owns one bit; Monday plus Friday is 1 | 16 = 17, and a
            /// full week is 127.
            /// </summary>
            const int WEEKDAYS_NONE = 0;

            const int WEEKDAYS_MONDAY = 1;
            const int WEEKDAYS_TUESDAY = 2;
            const int WEEKDAYS_WEDNESDAY = 4;
            const int WEEKDAYS_THURSDAY = 8;
            const int WEEKDAYS_FRIDAY = 16;
            const int WEEKDAYS_SATURDAY = 32;
            const int WEEKDAYS_SUNDAY = 64;

            [AttributeUsage(AttributeTargets.Property)]
            public class WeekDayAttribute : Attribute
            {
                /// <summary>
                /// The raw mask that every day property reads and writes; it defaults to 0, meaning
                /// no days.
                /// </summary>
                int weekDays;

                public int WeekDays {
                    get { return weekDays; }
                    set { weekDays = value; } }

                /// <summary>
                /// Its values match the WEEKDAYS_ constants one for one.
                /// </summary>
                public enum weekDaysBit
                {
                    None = 0,
                    Monday = 1,
                    Tuesday = 2,
                    Wednesday = 4,
                    Thursday = 8,
                    Friday = 16,
                    Saturday = 32,
                    Sunday = 64
                }


                /// <summary>
                /// Sets the bit with OR or clears it with AND of the inverted mask, leaving other
                /// bits alone; clearing Friday from 17 gives 17 &amp; ~16 = 1.
                /// </summary>
                private int SetBit(int parField, int parMask, bool parValue)
                {
                    int retVal = 0;
                    if (parValue)
                    {
                        retVal = parField | parMask;
                    }
                    else
                    {
                        retVal = parField & (~parMask);
                    }
                    return retVal;
                }

                /// <summary>
                /// Any nonzero overlap counts as set, so with a single-bit mask this tests exactly
                /// that day.
                /// </summary>
                private bool isSet(int parField, int parMask)
                {
                    return ((parField & parMask) != 0);
                }

                public bool Monday
                {
                    get { return isSet(weekDays, WEEKDAYS_MONDAY); }
                    set {weekDays = SetBit(weekDays, WEEKDAYS_MONDAY, value); }
                }

                public bool Tuesday
                {
                    get { return isSet(weekDays, WEEKDAYS_TUESDAY); }
                    set { weekDays = SetBit(weekDays, WEEKDAYS_TUESDAY, value); }
                }

                public bool Wednesday
                {
                    get { return isSet(weekDays, WEEKDAYS_WEDNESDAY); }
                    set { weekDays = SetBit(weekDays, WEEKDAYS_WEDNESDAY, value); }
                }

                public bool Thursday
                {
                    get { return isSet(weekDays, WEEKDAYS_THURSDAY); }
                    set { weekDays = SetBit(weekDays, WEEKDAYS_THURSDAY, value); }
                }

                public bool Friday
                {
                    get { return isSet(weekDays, WEEKDAYS_FRIDAY); }
                    set { weekDays = SetBit(weekDays, WEEKDAYS_FRIDAY, value); }
                }

                public bool Saturday
                {
                    get { return isSet(weekDays, WEEKDAYS_SATURDAY); }
                    set { weekDays = SetBit(weekDays, WEEKDAYS_SATURDAY, value); }
                }

                public bool Sunday
                {
                    get { return isSet(weekDays, WEEKDAYS_SUNDAY); }
                    set { weekDays = SetBit(weekDays, WEEKDAYS_SUNDAY, value); }
                }

                /// <summary>
                /// Stores the mask as given, with no range check; bits above 64 are kept and
                /// survive later day edits, because SetBit touches only its own bit.
                /// </summary>
                public bool Set(int parWeekDays)
                {
                    bool retVal = false;

                    try
                    {
                        weekDays = parWeekDays;
                        retVal = true;
                    }
                    catch
                    {
                    }
                    return retVal;
                }

            }

            public override UITypeEditorEditStyle GetEditStyle(
                ITypeDescriptorContext context
                )
            {
                // Requests the same drop-down arrow as the wait-time editor.
                return UITypeEditorEditStyle.DropDown;
            }

            [RefreshProperties(RefreshProperties.All)]
            public override object EditValue(
                ITypeDescriptorContext context,
                IServiceProvider provider,
                object value
                )
            {
                IWindowsFormsEditorService
                    wfes = provider.GetService(
                               typeof(IWindowsFormsEditorService)
                               ) as IWindowsFormsEditorService;
                if (wfes != null)
                {
                    frmWeekDay dlg = new frmWeekDay();

                    // The selection is seeded from the current value when it is an int, otherwise
                    // from the attribute on the property, and is edited on a private copy.
                    WeekDayAttribute shared =
                        (WeekDayAttribute)context.PropertyDescriptor.Attributes[typeof(WeekDayAttribute)];
                    // A new instance starts at 0, so when the value is not an int (a null value
                    // included) and the property has no attribute, every day starts unchecked.
                    WeekDayAttribute detail = new WeekDayAttribute();
                    if (value is int)
                        detail.Set((int)value);
                    else if (shared != null)
                        detail.Set(shared.WeekDays);
                    if (detail != null)
                    {
                        dlg.Monday = detail.Monday;
                        dlg.Tuesday = detail.Tuesday;
                        dlg.Wednesday = detail.Wednesday;
                        dlg.Thursday = detail.Thursday;
                        dlg.Friday = detail.Friday;
                        dlg.Saturday = detail.Saturday;
                        dlg.Sunday = detail.Sunday;

                    }


                    // The dialog receives the editor service before being shown; DropDownControl
                    // blocks until the drop-down closes.
                    dlg._wfes = wfes;
                    wfes.DropDownControl(dlg);
                    // Only an OK result replaces value; any other result returns the original
                    // unchanged.
                    if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // detail is a private copy, so it is never null here.
                        detail.Monday = dlg.Monday;
                        detail.Tuesday = dlg.Tuesday;
                        detail.Wednesday = dlg.Wednesday;
                        detail.Thursday = dlg.Thursday;
                        detail.Friday = dlg.Friday;
                        detail.Saturday = dlg.Saturday;
                        detail.Sunday = dlg.Sunday;
                        // Bits outside the seven days that came in with an int value pass through:
                        // a value of 129 with Monday cleared returns 128.
                        value = detail.WeekDays;
                    }
                }
                return value;
            }
        }
    }
