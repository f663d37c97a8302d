/*
 * Holds the list of Person records the grid shows and reports changes to it through
 * PropertyChanged. The constructor fills the list with eleven starting records. GetAdditionData
 * later appends eight more to the same list and then reassigns Data. Adding to a List<Person>
 * raises no notification of its own, so the Data setter is the only place a change is announced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace XamDataGridActiveItem
{
    public class ViewModel : INotifyPropertyChanged
    {
        #region private members

        /// <summary>
        /// Backing list for Data; only the setter writes it.
        /// </summary>
        private List<Person> _data;

        #endregion //private members
        #region public properties

        /// <summary>
        /// The placeholder for the Data that will be used elsewhere
        /// Notice that this is a collection of a custom object
        /// (see Person.cs)
        /// </summary>
        public List<Person> Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
                // Raised on every assignment, even when the same list reference is assigned again,
                // which GetAdditionData relies on.
                NotifyPropertyChanged("Data");
            }
        }

        #endregion //public Properties
        #region Constructor

        public ViewModel()
        {
            // Fills Data before any listener can subscribe, so the notification raised here
            // reaches no handler.
            GetData();
        }

        #endregion //Constructor
        #region private Methods

        /// <summary>
        /// Populate the Data collection with the first set of
        /// sample records
        /// </summary>
        private void GetData()
        {
            Data = new List<Person>();
            // Eleven records with ids 0 to 10; the first nine have AlreadyChecked true, the last
            // two false.
            Data.Add(new Person { Id = 0, Age = 10, LastName = "name1", Sex = 'M', AlreadyChecked = true });
            Data.Add(new Person { Id = 1, Age = 20, LastName = "name2", Sex = 'M', AlreadyChecked = true });
            Data.Add(new Person { Id = 2, Age = 30, LastName = "name3", Sex = 'M', AlreadyChecked = true });
            Data.Add(new Person { Id = 3, Age = 50, LastName = "name4", Sex = 'F', AlreadyChecked = true });
            Data.Add(new Person { Id = 4, Age = 35, LastName = "name5", Sex = 'M', AlreadyChecked = true });
            Data.Add(new Person { Id = 5, Age = 37, LastName = "name6", Sex = 'F', AlreadyChecked = true });
            Data.Add(new Person { Id = 6, Age = 14, LastName = "name7", Sex = 'M', AlreadyChecked = true });
            Data.Add(new Person { Id = 7, Age = 26, LastName = "name8", Sex = 'F', AlreadyChecked = true });
            Data.Add(new Person { Id = 8, Age = 32, LastName = "name9", Sex = 'F', AlreadyChecked = true });
            Data.Add(new Person { Id = 9, Age = 27, LastName = "name10", Sex = 'M', AlreadyChecked = false });
            Data.Add(new Person { Id = 10, Age = 52, LastName = "name11", Sex = 'M', AlreadyChecked = false });
        }
        #endregion //Private Methods
        #region Public Methods

        /// <summary>
        /// Add more records to that included in Data
        /// </summary>
        public void GetAdditionData()
        {
            // tempData refers to the same list as Data, not a copy, so each Add below changes Data
            // directly.
            var tempData = Data;

            // Eight unchecked records with ids 11 and 13 to 19; after this call Data holds 19
            // items.
            tempData.Add(new Person { Id = 11, Age = 20, LastName = "name13", Sex = 'M', AlreadyChecked = false });
            tempData.Add(new Person { Id = 13, Age = 50, LastName = "name14", Sex = 'F', AlreadyChecked = false });
            tempData.Add(new Person { Id = 14, Age = 35, LastName = "name15", Sex = 'M', AlreadyChecked = false });
            tempData.Add(new Person { Id = 15, Age = 37, LastName = "name16", Sex = 'F', AlreadyChecked = false });
            tempData.Add(new Person { Id = 16, Age = 14, LastName = "name17", Sex = 'M', AlreadyChecked = false });
            tempData.Add(new Person { Id = 17, Age = 26, LastName = "name18", Sex = 'F', AlreadyChecked = false });
            tempData.Add(new Person { Id = 18, Age = 32, LastName = "name19", Sex = 'F', AlreadyChecked = false });
            tempData.Add(new Person { Id = 19, Age = 27, LastName = "name20", Sex = 'M', AlreadyChecked = false });

            // Reassigning the same reference changes nothing stored but fires PropertyChanged for
            // Data.
            Data = tempData;
        }

        #endregion //Public Methods
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            // With no subscribers the event is null and nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion
    }
}
