using System.Collections.Generic;
using System.Collections.Specialized;

namespace TorteDex.ComponentModel
{
    /// <summary>
    /// A read-only view of a collection that notifies listeners when its items change.
    /// Callers can enumerate, count and index the items, but not add to them.
    /// </summary>
    /// <typeparam name="T">The type of the items in the collection.</typeparam>
    public interface IObservableCollection<T> : IReadOnlyList<T>, INotifyCollectionChanged
    {
    }
}
