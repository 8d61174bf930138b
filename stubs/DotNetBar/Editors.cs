// Stand-in for DevComponents DotNetBar (namespaces DevComponents.Editors and DevComponents.Editors.DateTimeAdv):
// the input controls the project's files use. Cosmetic members are plain properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>
    /// Imitates the library's editors with standard WinForms controls. IntegerInput is a
    /// NumericUpDown that clamps its int Value to its bounds. IpAddressInput is a TextBox whose
    /// Value is parsed again from its text on each read. DateTimeInput is a DateTimePicker whose
    /// Format is passed on by enum name, and Custom is the only name defined here.
    /// </summary>
    public enum eDateTimePickerFormat { Custom }

    /// <summary>An item of a ComboBoxEx: shows Text, keeps Tag.</summary>
    public class ComboItem
    {
        public ComboItem()
        {
        }

        public ComboItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
        public object Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>Settings of a button inside an input control (cosmetic).</summary>
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>An up-down box for an int Value kept within MinValue and MaxValue.</summary>
    public class IntegerInput : NumericUpDown
    {
        public IntegerInput()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool ShowUpDown { get; set; }

        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public int MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = value; }
        }

        public int MaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = value; }
        }
    }

    /// <summary>A box for an IPv4 address: Value is the dotted address entered, or null when empty or not valid.</summary>
    public class IpAddressInput : TextBox, ISupportInitialize
    {
        public bool AutoOverwrite { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }

        public string Value
        {
            get
            {
                string[] parts = Text.Trim().Split('.');
                if (parts.Length != 4)
                {
                    return null;
                }
                byte[] bytes = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    if (!byte.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out bytes[i]))
                    {
                        return null;
                    }
                }
                return string.Join(".", bytes);
            }
            set { Text = value ?? ""; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Settings of the drop-down calendar (cosmetic).</summary>
    public class MonthCalendarItem
    {
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
    }

    /// <summary>A date and time picker; Format maps to the picker's format, CustomFormat is the picker's own.</summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private eDateTimePickerFormat _format;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public bool IsPopupCalendarOpen { get; set; }
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public eDotNetBarStyle Style { get; set; }

        public new eDateTimePickerFormat Format
        {
            get { return _format; }
            set
            {
                _format = value;
                base.Format = (DateTimePickerFormat)Enum.Parse(typeof(DateTimePickerFormat), value.ToString());
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
