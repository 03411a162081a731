using System;

namespace Tortabex.Protocol
{
    /// <summary>
    /// Builds the command queue for a controller core and hands the run to CommManagement.
    /// </summary>
    public class CalnotixDataManagement
    {
        public ICommProtocol CommProtocol { get; }
        public CommManagement CommManagement;
        public CalnotixDataStructure CalnotixDataStructure;
        public LiveData LiveData;
        private SequentialTaskExecutor executor = new SequentialTaskExecutor();

        public CalnotixDataManagement(SerialCommHandler handler)
        {
            CommProtocol = new CalnotixCommProtocol();
            CalnotixDataStructure = new CalnotixDataStructure();
            CommManagement = new CommManagement(handler);
            LiveData = new LiveData();
        }


        public void GetMap(int core)
        {
            // LiveData is shared. A second call replaces the queue right away, even if an earlier
            // run is still waiting to use it.
            LiveData.BulkCommandQueue = CommProtocol.GetMapPrepare(core);
            // Each request is queued on the executor so runs go one after another. Each run may
            // take up to five minutes.
            executor.AddToQueueForExecution(
            () => CommManagement.BulkCommandProcess(new TimeSpan(0, 5, 0), LiveData));
        }
        public void GetMap_Get(int core)
        {
            LiveData.BulkCommandQueue = CommProtocol.GetMapPrepare_Get(core);
            executor.AddToQueueForExecution(
            () => CommManagement.BulkCommandProcess(new TimeSpan(0, 5, 0), LiveData));


            
        }
        public void GetPattern(int core)
        {
            LiveData.BulkCommandQueue = CommProtocol.GetPatternPrepare(core);
           
            executor.AddToQueueForExecution(
            () => CommManagement.BulkCommandProcess(new TimeSpan(0, 5, 0), LiveData));
        }

    }
}
