using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pritatro.Acp.Codeplug;
using Pritatro.Common.Communication.CommonUtil;
using Xunit;

namespace Tests
{
    public class AcpCodeplugTests
    {
        private static IshItem Item(params byte[] data)
        {
            return new IshItem(data.Length, data, SequenceManagerResult.Success);
        }

        [Fact]
        public void ItemCollectionBecomesOneImagePerPartitionAndBack()
        {
            IshItemCollection items = new IshItemCollection
            {
                { new IshHeader(208, 0x0102, 1), Item(0xAA, 0xBB, 0xCC) },
                { new IshHeader(208, 0x0102, 2), Item(0x01) },
                { new IshHeader(210, 0x0300, 0), Item() },
                { new IshHeader(212, 0x0007, 0x0809), Item(0x10, 0x20) }
            };
            CodeplugFormatConverter converter = new CodeplugFormatConverter();

            Dictionary<int, MemoryStream> images = converter.Convert(items);

            // Partitions 208, 210 and 212 are images 0, 1 and 2; each item is its big-endian type,
            // ID and length, then its data.
            Assert.Equal(new[] { 0, 1, 2 }, images.Keys.OrderBy(k => k));
            Assert.Equal(new byte[] { 0x01, 0x02, 0x00, 0x01, 0x00, 0x03, 0xAA, 0xBB, 0xCC, 0x01, 0x02, 0x00, 0x02, 0x00, 0x01, 0x01 }, images[0].ToArray());
            Assert.Equal(new byte[] { 0x00, 0x07, 0x08, 0x09, 0x00, 0x02, 0x10, 0x20 }, images[2].ToArray());

            foreach (MemoryStream image in images.Values)
            {
                image.Position = 0;
            }
            IshItemCollection back = converter.Convert(images);
            Assert.Equal(items.Keys.OrderBy(h => h), back.Keys.OrderBy(h => h));
            Assert.All(items, item => Assert.Equal(item.Value.Data, back[item.Key].Data));

            // An image that ends inside an item header is refused.
            Dictionary<int, MemoryStream> truncated = new Dictionary<int, MemoryStream> { { 1, new MemoryStream(new byte[] { 0x03, 0x00, 0x00 }) } };
            Assert.Throws<IOException>(() => converter.Convert(truncated));
        }
    }
}
