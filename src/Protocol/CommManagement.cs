/*
 * Runs commands over the serial link one run at a time and blocks each caller until its run ends.
 * A run first takes the link through TakeLink, polling every 100 ms, and frees it by setting
 * SerialComBusy to false, which also sets the status of that run's LiveData. BulkCommandProcess
 * sends the head of liveData.BulkCommandQueue and waits until the reply handler dequeues it and
 * sets CommandOut back to 0, resending when nothing comes. BulkReceiveProcess turns on
 * bulk-receive mode, collects text passed to BulkReceiveData until the end marker shows up, and
 * returns it split into lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;

namespace Tortabex.Protocol
{
    public class CommManagement
    {
        /// <summary>
        /// TakeLink checks and sets this flag under linkLock; it is cleared through the
        /// SerialComBusy setter outside the lock.
        /// </summary>
        bool serialComBusy = false;
        readonly object linkLock = new object();
        /// <summary>
        /// The setter mirrors the flag into the InstanceStatus of the LiveData that last took the
        /// link, as "Busy" or "Ready".
        /// </summary>
        public bool SerialComBusy {
            get
            {
                return serialComBusy;
            }
            set
            {
                serialComBusy = value;
                if (value == true)
                {
                    activeLiveData.InstanceStatus = "Busy";
                }
                else
                {
                    activeLiveData.InstanceStatus = "Ready";
                }
            }
        }

        // Until a run sets its own, the status goes to this one.
        LiveData activeLiveData = new LiveData();
        /// <summary>
        /// Code of the command that is waiting for its reply, where 0 means none. The reply handler
        /// sets it to 0 when the reply is accepted, and this lets the send loop move on.
        /// </summary>
        int commandOut = 0;
        public int CommandOut { get => commandOut; set => commandOut = value; }

        /// <summary>
        /// Queue size at the start of a command run, used as the divisor for the progress
        /// percentage.
        /// </summary>
        int totalCoomandQueue;
        System.Threading.CancellationTokenSource processToken;

        Timer timerDelayBetweenSend;
        SerialCommHandler handlerComm;
        string bulkReceiveBuffer;
        /// <summary>
        /// BulkCommandProcess sets this back to 10 for each command.
        /// </summary>
        int RetryTimeoutCount = 2;

        /// <summary>
        /// Gives uppercase hex with no prefix, so 255 becomes "FF" and 10 becomes "A".
        /// </summary>
        private string ConvertHexToString(int hex) { 
        return hex.ToString("X") ?? "";
        }
        /// <summary>
        /// Cancels the token of the last run started. The send loops see this at their next
        /// ThrowIfCancellationRequested.
        /// </summary>
        public void StopProcess() {
            try
            {
                processToken?.Cancel();
            }
            catch (ObjectDisposedException)
            {
                // The last run is over and its token released: there is nothing to stop.
            }
        }

        /// <summary>
        /// Takes the link for a run when it is free: the check and the busy flag are set under one
        /// lock, so two runs started at once cannot both take it. The run's status goes to liveData.
        /// </summary>
        private bool TakeLink(LiveData liveData)
        {
            lock (linkLock)
            {
                if (serialComBusy)
                {
                    return false;
                }
                activeLiveData = liveData;
                SerialComBusy = true;
                return true;
            }
        }

        public CommManagement(SerialCommHandler handler) {
            handlerComm = handler;
            // A 1 ms interval with AutoReset off, so each Start fires the timer only once.
            timerDelayBetweenSend = new Timer(1);
            timerDelayBetweenSend.AutoReset = false;
        }

        /* Takes _1 Liveddata association
         *  
         * Live data consist of command queue to process
         */
        public void BulkCommandProcess(TimeSpan timeSpan, LiveData liveData) {
            // The token cancels itself after timeSpan. Only the send loop checks it; the wait for
            // the link does not.
            var tokenSource = new System.Threading.CancellationTokenSource(timeSpan);
            try
            {
                var t = Task.Run(async () =>
                {
                  
                    while (!TakeLink(liveData)) {
                        await Task.Delay(100);
                       
                        //Make sure other command is all done. 
                    }
                    try
                    {
                        totalCoomandQueue = liveData.BulkCommandQueue.Count;
                        // Stored so StopProcess can cancel the run in progress.
                        processToken = tokenSource;
                        while (liveData.BulkCommandQueue.Count > 0)
                        {
                            // The entry is peeked, not dequeued, so an unanswered command stays at
                            // the head. The reply handler removes it once its reply matches.
                            KeyValuePair<int, string> outputCommand = liveData.BulkCommandQueue.Peek();
                            commandOut = outputCommand.Key;
                            AddCommMessage(commandOut, outputCommand.Value??"",liveData);
                            RetryTimeoutCount = 10;
                            // Each pass of the wait loop delays at least 1 ms. The first wait
                            // lasts 200 passes, and each later wait lasts 2000.
                            int timeout = 200;
                            while (commandOut != 0)
                            {
                                await Task.Delay(1);
                                tokenSource.Token.ThrowIfCancellationRequested();
                                // When the buffer file is found, the run ends at 100% by emptying
                                // the queue and clearing commandOut.
                                if (liveData.BufferFileFound==true) {
                                    liveData.CommProcessPercent = 100;
                                    liveData.BulkCommandQueue.Clear();
                                    commandOut = 0;
                                }
                                timeout--;
                                // The retry counter starts at 10, so a command is sent 1 + 10 = 11
                                // times. When the wait after the tenth resend runs out, a
                                // TimeoutException is thrown.
                                if (timeout == 0) {
                                    if (RetryTimeoutCount == 0)
                                    {
                                        throw new TimeoutException();
                                    }
                                    else {
                                        timeout = 2000;
                                        RetryTimeoutCount--;
                                        AddCommMessage(commandOut, outputCommand.Value ?? "", liveData);
                                    }
                                   
                                }

                            }
                            // Integer math: with 4 commands in total and 1 left, 100 - 100/4 = 75.
                            // An empty queue never gets here, so the divisor is never 0.
                            liveData.CommProcessPercent = 100 - (liveData.BulkCommandQueue.Count * 100) / totalCoomandQueue;
                        }
                    }
                    catch (OperationCanceledException) {
                        Console.WriteLine("BulkCommandTimeout too long");
                        liveData.BufferFileFound = false;
                        liveData.BulkCommandQueue.Clear();
                        SerialComBusy = false;
                    }

                    catch (TimeoutException e)
                    {                    
                        liveData.BufferFileFound = false;
                        liveData.BulkCommandQueue.Clear();
                        SerialComBusy = false;
                        Console.WriteLine("BulkCommandTimeout retry timeout");
                    }
                    catch (Exception)
                    {
                        // Any other failure frees the link too; Wait rethrows it to the caller.
                        SerialComBusy = false;
                        throw;
                    }

                }, tokenSource.Token);
                // Blocks the caller until the run ends.
                t.Wait();
                // Reached after a normal end or a caught cancel or timeout. In the caught cases
                // the flag is already false.
                SerialComBusy = false;
            }
            finally
            {
                // After this, StopProcess may find processToken disposed, and it catches that
                // exception.
                if (tokenSource != null)
                    ((IDisposable)tokenSource).Dispose();
            }
        }

        BufferManager bufferManager;


     
        /// <summary>
        /// Sends one command and gathers reply text until endReply appears or the timeout expires.
        /// The send is repeated once if no data arrives. Returns the reply's lines before endReply,
        /// or null when it did not come whole.
        /// </summary>
        public string[] BulkReceiveProcess(int command, string param, string endReply, TimeSpan timeSpan, LiveData liveData, int delayTask = 100)
        {
            string[] lines = null;
            var tokenSource = new System.Threading.CancellationTokenSource(timeSpan);
            try
            {
                Task t = Task.Run(async () =>
                {
                    while (!TakeLink(liveData))
                    {
                        await Task.Delay(100);
                        //Make sure other command is all done. 
                    }
                    // An optional pause after taking the link and before switching the handler
                    // into bulk mode.
                    await Task.Delay(delayTask);
                    // While this is set, the receive handler passes raw text to BulkReceiveData
                    // instead of parsing line replies.
                    handlerComm.BulkReceive = true;
                    bulkReceiveBuffer = "";
                  
                    try
                    {
                        processToken = tokenSource;
                        object parameter = null;
                        await Task.Delay(100);
                        AddCommMessage(command, param,liveData);
                        int dataCount=bulkReceiveBuffer.Length;
                        bool retry = false; 
                        // Every 100 ms this checks whether the buffer grew. On the first stall the
                        // buffer is cleared and the command resent. On any later stall, retry
                        // never resets, so the token is cancelled, the next check throws, and
                        // lines stays null.
                        while (!bulkReceiveBuffer.Contains(endReply))
                        {
                            tokenSource.Token.ThrowIfCancellationRequested();
                            await Task.Delay(100);
                            if (dataCount == bulkReceiveBuffer.Length) {
                                if (retry == false)
                                {
                                    bulkReceiveBuffer = "";
                                    AddCommMessage(command, param,liveData);
                                    retry = true;
                                }
                                else {
                                    tokenSource.Cancel();
                                }
                            }
                            dataCount = bulkReceiveBuffer.Length;

                        }
                        Console.WriteLine("BulkReceive Complete");
                        // Only text before the first endReply is split; anything after it is
                        // dropped.
                        lines = ProcessBulkReceiveMessage(command, bulkReceiveBuffer.Substring(0, bulkReceiveBuffer.IndexOf(endReply)), parameter);
                        bulkReceiveBuffer = "";
                    }
                    catch (OperationCanceledException)
                    {
                        
                        Console.WriteLine("BulkReceiveTimeout");
                    }
                    catch (Exception e){
                        
                        tokenSource.Cancel();
                    }
                }, tokenSource.Token);
                t.Wait();
                // Bulk mode is turned off and the link freed after the task has finished.
                handlerComm.BulkReceive = false;
                SerialComBusy = false;
                return lines;
            }
            finally
            {
                if (tokenSource != null)
                    ((IDisposable)tokenSource).Dispose();
            }
        }

        private string[] ProcessBulkReceiveMessage(int command, string payload, object parameter) {
            string[] splitNewLine = null;
            if (payload != null)
            {
                // CR and LF are split on separately, so "a\r\nb" gives "a", "", "b". The empty
                // entries are then removed.
                splitNewLine = payload.Split(new char[] { '\r', '\n' });

                          splitNewLine = splitNewLine.Where(x => !string.IsNullOrEmpty(x)).ToArray();
            }
            return splitNewLine;
        }

        /// <summary>
        /// Text received in bulk-receive mode, added to the buffer BulkReceiveProcess waits on.
        /// </summary>
        public void BulkReceiveData(string text)
        {
            // Called from the receive event for each chunk while bulk mode is on.
            bulkReceiveBuffer += text;
        }

        private void AddCommMessage(int command, string param, LiveData liveData)
        {
            timerDelayBetweenSend.Start();
          

            // With param "1;3", command 0x2A is written as "2A;1;3\r\n". With an empty param it is
            // just "2A\r\n".
            if (param != string.Empty)
            {
                handlerComm.WriteCommand(ConvertHexToString(command) + ";" + param + "\r\n");
            }
            else
            {
                handlerComm.WriteCommand(ConvertHexToString(command) + "\r\n");
            }
        }
    }
}
