// Stand-in for a commercial data grid library that no registry here serves. It holds only the
// members that the program calls: a grid that shows one record presenter for each item of its
// DataSource, and the records behind them. No columns, sorting, editing or selection visuals.
using System.Collections;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// A grid that shows one DataRecordPresenter for each item of its DataSource.
    /// </summary>
    public class XamDataGrid : ItemsControl
    {
        #region private members

        private IEnumerable _dataSource;

        #endregion //private members
        #region public properties

        /// <summary>
        /// The list whose items the grid shows; null shows none.
        /// </summary>
        public IEnumerable DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
                Items.Clear();
                if (value == null)
                    return;
                foreach (object item in value)
                {
                    // The record is in place before the presenter joins the tree, so that an
                    // implicit Style on the presenter finds it when it applies.
                    Items.Add(new DataRecordPresenter { Record = new DataRecord(item), Content = item });
                }
            }
        }

        #endregion //public properties
    }

    /// <summary>
    /// Shows one record of the grid.
    /// </summary>
    public class DataRecordPresenter : ContentControl
    {
        /// <summary>
        /// The record this presenter shows.
        /// </summary>
        public Record Record { get; set; }
    }

    /// <summary>
    /// A row of the grid.
    /// </summary>
    public class Record
    {
        /// <summary>
        /// Whether the row is selected.
        /// </summary>
        public bool IsSelected { get; set; }
    }

    /// <summary>
    /// A row that stands for one item of the grid's DataSource.
    /// </summary>
    public class DataRecord : Record
    {
        public DataRecord(object dataItem)
        {
            DataItem = dataItem;
        }

        /// <summary>
        /// The item of the list that this record stands for.
        /// </summary>
        public object DataItem { get; private set; }
    }
}
