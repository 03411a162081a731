/*
 * Runs posted Action delegates one at a time, in posting order, on a background loop started by
 * the constructor. AddToQueueForExecution posts into a BufferBlock. The loop drains it, runs each
 * action, logs any exception and moves on, then sleeps 100 ms before polling again. IsTaskFree
 * reports whether any action is still waiting. Dispose cancels the token source and waits on the
 * start task.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;

namespace Tortabex.Protocol
{
    public class SequentialTaskExecutor : IDisposable
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the shared instance once, even when first
        /// accessed from several threads. The constructor is public, so separate executors with
        /// their own loops can also be created.
        /// </summary>
        private static readonly Lazy<SequentialTaskExecutor> _lazy
            = new Lazy<SequentialTaskExecutor>(() => new SequentialTaskExecutor());

        private ConcurrentQueue<System.Threading.Tasks.Task> _queue;
        private CancellationTokenSource _tokenSource;
        private CancellationToken _token;
        private int _currentInterval;

        private bool disposedValue;

        private System.Threading.Tasks.Task _executionTask;

        /// <summary>
        /// This unbounded buffer is shared between posting threads and the loop, and it is the only
        /// queue the loop reads.
        /// </summary>
        private BufferBlock<Action> bufferBlock = new BufferBlock<Action>();

        public SequentialTaskExecutor()
        {
            _queue = new ConcurrentQueue<System.Threading.Tasks.Task>();
            _tokenSource = new CancellationTokenSource();
            _token = _tokenSource.Token;
            // The loop starts as soon as the executor is built, so actions posted right after
            // construction are picked up without any further call.
            _executionTask = System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                return ExecuteTaskAsync();
            }
                    , _token,
                    System.Threading.Tasks.TaskCreationOptions.LongRunning,
                    System.Threading.Tasks.TaskScheduler.Default
                );
        }

        async System.Threading.Tasks.Task ExecuteTaskAsync()
        {
            while (true)
            {
                // TryReceive never blocks: it takes the oldest waiting action or returns false.
                // The inner loop therefore ends as soon as the buffer is empty, and actions posted
                // while it runs are taken in the same pass.
                while (bufferBlock.TryReceive(out var item))
                {
                    Debug.WriteLine(System.Threading.Tasks.Task.CurrentId.ToString() + " " + DateTime.Now.ToString() + " Task Run complted _currentInterval : "
                        + _currentInterval.ToString());
                    // An exception thrown here is logged and the loop goes on to the next action.
                    try
                    {
                        // The action runs synchronously on the loop, so a slow action delays every
                        // action behind it.
                        item();
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(System.Threading.Tasks.Task.CurrentId.ToString() + " " + DateTime.Now.ToString() + " Task failed : " + ex);
                    }
                    Debug.WriteLine(System.Threading.Tasks.Task.CurrentId.ToString() + " " + DateTime.Now.ToString() + " Task waiting complted _currentInterval : "
                        + _currentInterval.ToString());
                }

                // Because of this pause, an action posted to an empty buffer can wait up to about
                // 100 ms before it starts.
                await System.Threading.Tasks.Task.Delay(100);
            }
        }

        #region IDisposable Support

        protected virtual void Dispose(bool disposing)
        {
            // Exceptions from Cancel, Wait or the Dispose calls fall into the empty catch, so this
            // method never throws. The finally clears the references on every call, including
            // repeated calls.
            try
            {
                // disposedValue makes the teardown run only once; later calls skip it.
                if (!disposedValue)
                {
                    if (disposing)
                    {
                        while (_queue.Count != 0)
                        {
                            System.Threading.Tasks.Task item;
                            _queue.TryDequeue(out item);
                        }

                        _tokenSource.Cancel();
                        _executionTask.Wait();
                        _tokenSource.Dispose();
                        _executionTask.Dispose();
                    }

                    disposedValue = true;
                }
            }
            catch
            {
            }
            finally
            {
                _queue = null;
                _tokenSource = null;
                _executionTask = null;
            }
        }

        #endregion IDisposable Support

        public bool IsTaskFree
        {
            get
            {
                // TryReceive removes an action before running it, so this is already true while
                // the last action is still executing.
                return bufferBlock.Count == 0;
            }
        }

        public static SequentialTaskExecutor Instance
        {
            get { return _lazy.Value; }
        }

        public void AddToQueueForExecution(Action action)
        {
            // This returns at once; the action runs later on the loop, not inside this call.
            bufferBlock.Post(action);

            Debug.WriteLine("Task added " + bufferBlock.Count.ToString());
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }
    }
}
