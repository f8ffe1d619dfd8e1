/*
 * Holds a composite step's sub-steps and gives every inserted step the collection's Parent. It
 * raises TaskInserted after an insertion and TaskDeleted after a removal. The event arguments
 * carry no data, so handlers only learn that something changed.
 */
using System;
using System.Collections.ObjectModel;

namespace E_Robot
{
    /// <summary>
    /// The sub-steps of a composite step. An inserted step gets Parent as its parent.
    /// </summary>
    [Serializable]
    public class TaskCollection : Collection<Task>
    {
        public CompositeTask Parent { get; set; }

        public event Action<InsertTaskEventArgs> TaskInserted;
        public event Action<DeleteTaskEventArgs> TaskDeleted;

        protected override void InsertItem(int index, Task item)
        {
            // Add and Insert both come through here, and the parent is set before the step is
            // stored. A null Parent leaves the step with a null parent.
            item.Parent = Parent;
            base.InsertItem(index, item);
            if (TaskInserted != null)
                TaskInserted(new InsertTaskEventArgs());
        }

        protected override void RemoveItem(int index)
        {
            // The removed step keeps its old Parent value.
            base.RemoveItem(index);
            if (TaskDeleted != null)
                TaskDeleted(new DeleteTaskEventArgs());
        }
    }

    public class InsertTaskEventArgs : EventArgs
    {
    }

    public class DeleteTaskEventArgs : EventArgs
    {
    }
}
