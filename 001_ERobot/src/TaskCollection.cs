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
            item.Parent = Parent;
            base.InsertItem(index, item);
            if (TaskInserted != null)
                TaskInserted(new InsertTaskEventArgs(item));
        }

        protected override void RemoveItem(int index)
        {
            Task item = this[index];
            base.RemoveItem(index);
            if (TaskDeleted != null)
                TaskDeleted(new DeleteTaskEventArgs(item));
        }
    }

    public class InsertTaskEventArgs : EventArgs
    {
        public InsertTaskEventArgs(Task task)
        {
            Task = task;
        }
        public Task Task { get; private set; }
    }

    public class DeleteTaskEventArgs : EventArgs
    {
        public DeleteTaskEventArgs(Task task)
        {
            Task = task;
        }
        public Task Task { get; private set; }
    }
}
