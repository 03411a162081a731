using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tortabex.Protocol;
using Xunit;

namespace Tortabex.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void MapQueueReadsEachMapThenPatternThenHistory()
        {
            CalnotixCommProtocol protocol = new CalnotixCommProtocol();
            List<KeyValuePair<int, string>> map = protocol.GetMapPrepare(2).ToList();
            Assert.Equal(124, map.Count);
            int[] urutan = { 0x1602, 0x1603, 0x1601, 0x1605 };
            for (int blok = 0; blok < 4; blok++)
            {
                for (int row = 0; row < 21; row++)
                {
                    Assert.Equal(urutan[blok], map[blok * 21 + row].Key);
                    Assert.Equal("2;" + row, map[blok * 21 + row].Value);
                }
            }
            Assert.All(map.Skip(84).Take(20), c => Assert.Equal((int)CommandList.ReadCommand.READ_PATTERN, c.Key));
            Assert.Equal("2;19", map[103].Value);
            Assert.Equal("0", map[104].Value);
            Assert.Equal("19", map[123].Value);
            Assert.All(map.Skip(104), c => Assert.Equal((int)CommandList.ReadCommand.READ_HISTORY, c.Key));

            List<KeyValuePair<int, string>> get = protocol.GetMapPrepare_Get(1).ToList();
            Assert.Equal(104, get.Count);
            Assert.DoesNotContain(get, c => c.Key == (int)CommandList.ReadCommand.READ_PATTERN);

            List<KeyValuePair<int, string>> pattern = protocol.GetPatternPrepare(3).ToList();
            Assert.Equal(Enumerable.Range(1, 19).Select(r => "3;" + r), pattern.Select(c => c.Value));
        }

        [Fact]
        public void AFailedRunFreesTheLinkAndStopWithNoRunIsHarmless()
        {
            CommManagement comm = new CommManagement(new SerialCommHandler(new LinkPalsu(), false, false));
            comm.StopProcess();
            // A run over live data with no queue fails; the next run still gets the link.
            Assert.Throws<AggregateException>(() => comm.BulkCommandProcess(TimeSpan.FromSeconds(5), new LiveData()));
            LiveData live = new LiveData();
            Task<string[]> log = Task.Run(() => comm.BulkReceiveProcess((int)CommandList.ReadCommand.READ_LOGGER_ALL_PARAMS, "", "#", TimeSpan.FromSeconds(5), live, 0));
            Assert.True(log.Wait(5000));
            // Unanswered, the download gives nothing, and its status went to its own live data.
            Assert.Null(log.Result);
            Assert.Equal("Ready", live.InstanceStatus);
            comm.StopProcess();
        }
    }
}
