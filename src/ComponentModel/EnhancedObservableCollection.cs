using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace TorteDex.ComponentModel
{
    /// <summary>
    /// An observable collection that can also append a batch of items with a single notification.
    /// </summary>
    /// <typeparam name="T">The type of the items in the collection.</typeparam>
    public class EnhancedObservableCollection<T> : ObservableCollection<T>, IObservableCollection<T>
    {
        /// <summary>
        /// Appends the items in order and raises one CollectionChanged notification for the whole batch.
        /// </summary>
        /// <param name="items">The items to append. Duplicates are kept.</param>
        public void AddRange(IEnumerable<T> items)
        {
            CheckReentrancy();
            var newItems = new List<T>(items);
            var startingIndex = Count;
            foreach (var item in newItems)
            {
                Items.Add(item);
            }

            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, newItems, startingIndex));
        }
    }
}
