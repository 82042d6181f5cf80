/*
 * Checks the record classes on records built by RecordInformation.Create from semicolon-separated
 * lines whose first field is the Satzart. The tests cover reading fields and writing them back,
 * solving an empty expression, and how a sorted parent orders, numbers, moves and removes
 * sub-records. They also check which PropertyChanged notifications those changes raise for the
 * tree.
 */
using System.Linq;
using VDI3805.Records;
using VDI3805.Tools;
using VDI3805Blatt17;
using Xunit;

namespace VDI3805.Tests
{
    public class RecordTests
    {
        [Fact]
        public void EnumDisplayValueComesFromTheSheetResources()
        {
            Assert.Equal("Entnahmearmatur, eigensicher", EnumHelper.GetDisplayValue(ArmaturenType.EntnahmearmaturEigensicher));
        }

        [Fact]
        public void LineIsReadIntoFieldsAndWrittenBackWithoutTrailingEmptyFields()
        {
            var record = RecordInformation.Create<Vdi3805RecordSorted>("700;3;7;Text;12.5;;;", "110");

            Assert.Equal("700", record.Satzart);
            Assert.Equal(3, record.Index);
            Assert.Equal(7, record.Sortiernummer);

            record.Sortiernummer = 9;
            // The changed Sortiernummer 9 replaces the 7, and of the three trailing empty fields
            // only one trailing semicolon is left.
            Assert.Equal("700;3;9;Text;12.5;", record.GetDataString());
        }

        [Fact]
        public void EmptyExpressionSolvesToNull()
        {
            var record = RecordInformation.Create<Vdi3805RecordSorted>("700;3;7", "110");
            Assert.Null(record.SolveExpression(string.Empty));
        }

        [Fact]
        public void SubRecordsAreSortedByTypeAndNumberedPerType()
        {
            var parent = RecordInformation.Create<Vdi3805RecordSorted>("700;1", "110");
            var b = RecordInformation.Create<Vdi3805RecordIndexed>("710.02", "700");
            var a1 = RecordInformation.Create<Vdi3805RecordIndexed>("710.01", "700");
            var a2 = RecordInformation.Create<Vdi3805RecordIndexed>("710.01", "700");
            parent.InsertSubRecord(b);
            parent.InsertSubRecord(a1);
            parent.InsertSubRecord(a2);

            // Although they are inserted as b, a1, a2, the sub-records are grouped with 710.01
            // before 710.02, and Index counts from 1 within each Satzart: a1 is 1, a2 is 2 and b
            // is 1.
            Assert.Equal(new[] { a1, a2, b }, parent.SubRecords);
            Assert.Equal(new int?[] { 1, 2, 1 }, parent.SubRecords.OfType<Vdi3805RecordIndexed>().Select(r => r.Index));

            // A 710.01 record is expected to refuse a 710.02 sub-record by throwing
            // RecordStructureException.
            Assert.Throws<RecordStructureException>(() => a1.InsertSubRecord(RecordInformation.Create<Vdi3805RecordIndexed>("710.02", "700")));

            // Moving b up or a2 down is expected to change nothing: b stays behind the 710.01
            // group, and a2 is already the last record of that group.
            parent.MoveUp(b);
            parent.MoveDown(a2);
            Assert.Equal(new[] { a1, a2, b }, parent.SubRecords);

            parent.MoveUp(a2);
            // Swapping a2 ahead of a1 renumbers both, so a1's path, made of Satzart:Index pairs
            // from the parent down and joined by '/', now ends in index 2.
            Assert.Equal(new[] { a2, a1, b }, parent.SubRecords);
            Assert.Equal("700:1/710.01:2", a1.GetRecordPath());

            parent.RemoveSubRecord(a2);
            // Removing a2 renumbers a1 back to 1 and clears a2's parent.
            Assert.Equal(1, a1.Index);
            Assert.Null(a2.ParentRecord);
        }

        [Fact]
        public void SubRecordChangesAreAnnouncedForTheTree()
        {
            var parent = RecordInformation.Create<Vdi3805RecordSorted>("700;1", "110");
            var a1 = RecordInformation.Create<Vdi3805RecordIndexed>("710.01", "700");
            var a2 = RecordInformation.Create<Vdi3805RecordIndexed>("710.01", "700");
            var announced = 0;
            parent.PropertyChanged += (s, e) => { if (e.PropertyName == "VisibleSubRecords") announced++; };

            parent.InsertSubRecord(a1);
            parent.InsertSubRecord(a2);
            Assert.Equal(2, announced);
            parent.MoveUp(a2);
            // Each insert announces VisibleSubRecords once and a move announces it twice, so the
            // count goes to 2 after the two inserts and 4 after the move; the remove then adds one
            // more.
            Assert.Equal(4, announced);
            parent.RemoveSubRecord(a1);
            Assert.Equal(5, announced);
        }
    }
}
