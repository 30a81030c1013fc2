// Stand-in for the Stimulsoft report engine: a date picker on a report's dialog.
using System;
using System.Windows.Forms;

namespace Stimulsoft.Report.Dialogs
{
    public class StiDateTimePickerControl : StiReportControl
    {
        private DateTime valor = DateTime.Today;

        public DateTimePickerFormat Format { get; set; }
        public DateTime MinDate { get; set; } = DateTimePicker.MinimumDateTime;
        public DateTime MaxDate { get; set; } = DateTimePicker.MaximumDateTime;

        public DateTime Value
        {
            get
            {
                DateTimePicker data = Controle as DateTimePicker;
                return data != null ? data.Value : valor;
            }
            set
            {
                valor = value;
                DateTimePicker data = Controle as DateTimePicker;
                if (data != null) data.Value = value;
            }
        }

        protected override Control NovoControle()
        {
            DateTimePicker data = new DateTimePicker();
            data.Format = Format;
            data.MinDate = MinDate;
            data.MaxDate = MaxDate;
            data.Value = valor;
            return data;
        }

        internal override void Soltar()
        {
            valor = Value;
            base.Soltar();
        }
    }
}
