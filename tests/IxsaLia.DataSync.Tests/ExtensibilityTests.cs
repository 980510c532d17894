using System;
using System.Linq;
using IxsaLia.DataSync.Extensibility.Extensions;
using Xunit;

namespace IxsaLia.DataSync.Tests
{
    public class ExtensibilityTests
    {
        [Fact]
        public void ChunksSplitsInOrderAndSkipsUnreadItems()
        {
            var chunks = Enumerable.Range(1, 5).Chunks(2).Select(c => c.ToList()).ToList();
            Assert.Equal(new[] { 1, 2 }, chunks[0]);
            Assert.Equal(new[] { 3, 4 }, chunks[1]);
            Assert.Equal(new[] { 5 }, chunks[2]);
            Assert.Throws<ArgumentException>(() => new[] { 1 }.Chunks(0).ToList());
        }
    }
}
