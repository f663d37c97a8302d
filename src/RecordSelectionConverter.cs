/*
 * Multi-value converter that selects a grid record as a side effect: values[0] is read as a bool
 * and values[1] as the record's presenter, and the bound target is never updated because every
 * path returns Binding.DoNothing.
 */
using System;
using System.Windows.Data;
using Infragistics.Windows.DataPresenter;

namespace XamDataGridActiveItem
{
    public class RecordSelectionConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (((values[1] as DataRecordPresenter).Record is DataRecord) &&
                ((values[1] as DataRecordPresenter).Record as DataRecord).DataItem != null)
            {
                DataRecordPresenter dataRec = values[1] as DataRecordPresenter;
                // A false flag leaves the current selection untouched, so this converter only ever
                // selects records and never clears them.
                if ((bool)values[0])
                    dataRec.Record.IsSelected = true;
                return Binding.DoNothing;
            }
            return Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

}
