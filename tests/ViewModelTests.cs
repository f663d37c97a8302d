/*
 * Checks ViewModel's sample people and its GetAdditionData call through Data and PropertyChanged;
 * each test builds its own ViewModel.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace XamDataGridActiveItem.Tests
{
    /// <summary>
    /// The data jobs of the window, through ViewModel as MainWindow uses it.
    /// </summary>
    public class ViewModelTests
    {
        [Fact]
        public void NewViewModelHoldsTheElevenSamplePeople()
        {
            var viewModel = new ViewModel();

            Assert.Equal(Enumerable.Range(0, 11), viewModel.Data.Select(p => p.Id));
            // id < 9 expects ids 0 to 8 checked and ids 9 and 10 unchecked.
            Assert.Equal(Enumerable.Range(0, 11).Select(id => id < 9), viewModel.Data.Select(p => p.AlreadyChecked));
        }

        [Fact]
        public void GetAdditionDataAddsEightUncheckedPeopleToTheSameList()
        {
            var viewModel = new ViewModel();
            List<Person> boundList = viewModel.Data;
            var changed = new List<string>();
            viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            viewModel.GetAdditionData();

            Assert.Same(boundList, viewModel.Data);
            // The eight added people carry ids 11 and 13 through 19, so 12 is absent.
            Assert.Equal(Enumerable.Range(0, 12).Concat(Enumerable.Range(13, 7)), viewModel.Data.Select(p => p.Id));
            Assert.All(viewModel.Data.Skip(11), p => Assert.False(p.AlreadyChecked));
            // Exactly one notification, naming Data, is expected, though the list object stays the
            // same.
            Assert.Equal(new[] { "Data" }, changed);
        }
    }
}
