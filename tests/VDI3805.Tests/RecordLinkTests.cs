/*
 * Builds a small record tree by hand: a 010 header holding two 110 groups, each with a 160 of
 * index 1, and a 400 variant in group1 with 450, 460 and 400.01 children. A RecordLink from the
 * 700 owner is expected to find the 160 in its own 110 group, not in group2, and a SubRecordLink
 * to search only the children of its parent link's record.
 */
using VDI3805.Records;
using VDI3805.Records.RecordLinks;
using Xunit;

namespace VDI3805.Tests
{
    public class RecordLinkTests
    {
        static T Add<T>(Vdi3805Record parent, string line, string parentId) where T : Vdi3805Record
        {
            var record = RecordInformation.Create<T>(line, parentId);
            parent.AddSubRecord(record);
            return record;
        }

        [Fact]
        public void LinksBindWithinTheirSearchRootAndSubRecordLinksByTheirOwnSatzart()
        {
            var header = RecordInformation.Create<Vdi3805Record>("010", null);
            var group1 = Add<Vdi3805RecordIndexed>(header, "110;1", "010");
            var group2 = Add<Vdi3805RecordIndexed>(header, "110;2", "010");
            var own160 = Add<Vdi3805RecordIndexed>(group1, "160;1", "110");
            Add<Vdi3805RecordIndexed>(group2, "160;1", "110");
            var variant = Add<Vdi3805RecordIndexed>(group1, "400;1", "110");
            var typeC1 = Add<Vdi3805RecordIndexed>(variant, "450;1", "400");
            Add<Vdi3805RecordIndexed>(variant, "460;1", "400");
            Add<Vdi3805RecordIndexed>(variant, "400.01;1", "400");
            var owner = Add<Vdi3805RecordIndexed>(group1, "700;1", "110");

            var link160 = new RecordLink("160", owner, "110") { Index = 1 };
            Assert.Same(own160, link160.LinkedRecord);

            var link400 = new RecordLink("400", owner, "110") { Index = 1 };
            var link450 = new SubRecordLink("450", owner, () => link400) { Index = 1 };
            // Of the variant's 450, 460 and 400.01 children, only the 450 is offered.
            Assert.Equal(new[] { typeC1 }, link450.GetAvailableRecords());
            Assert.Same(typeC1, link450.LinkedRecord);
        }
    }
}
