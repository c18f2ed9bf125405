/*
 * Pins down the comparison and equality rules that sorting and hashed keys rely on, for the delete
 * and update option unions. It covers how null and other types are handled, and shows that
 * comparing across kinds returns the plain difference of the kind tags. It also checks that the
 * overloads taking a comparer give the same answers and hashes as the plain ones.
 */
using System;
using System.Collections;
using RethinkDb.Driver.FSharp;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The rules that keys and sorting rest on, for the two unions that have them.
    /// </summary>
    public class OrderAndEqualityRulesTests
    {
        /// <summary>
        /// The standard structural comparers, passed to the IStructuralComparable and
        /// IStructuralEquatable overloads.
        /// </summary>
        private static readonly IComparer Comparer = StructuralComparisons.StructuralComparer;

        private static readonly IEqualityComparer EqualityComparer = StructuralComparisons.StructuralEqualityComparer;

        [Fact]
        public void NullSortsFirstAndKindsGoByTagWhateverTheirValues()
        {
            var deleteSoft = DeleteOptArg.NewDurability(Durability.Soft);
            // Through both the typed and the object overload, an option compares greater than null
            // and returns 1.
            Assert.Equal(1, deleteSoft.CompareTo((DeleteOptArg)null));
            Assert.Equal(1, deleteSoft.CompareTo((object)null));
            // Across kinds the result is the tag difference itself, not just its sign.
            // IgnoreWriteHook (2) minus Durability (0) gives 2, and Durability (0) minus
            // ReturnChanges (1) gives -1, whatever the values inside.
            Assert.Equal(2, DeleteOptArg.NewIgnoreWriteHook(false).CompareTo(deleteSoft));
            Assert.Equal(-1, deleteSoft.CompareTo(DeleteOptArg.NewReturnChanges(ReturnChanges.Nothing)));

            var updateSoft = UpdateOptArg.NewDurability(Durability.Soft);
            Assert.Equal(1, updateSoft.CompareTo((UpdateOptArg)null));
            Assert.Equal(1, updateSoft.CompareTo((object)null));
            Assert.Equal(2, UpdateOptArg.NewNonAtomic(false).CompareTo(updateSoft));
            // In the update union IgnoreWriteHook is tag 3, so Durability (0) minus 3 gives -3.
            Assert.Equal(-3, updateSoft.CompareTo(UpdateOptArg.NewIgnoreWriteHook(false)));

            // A non-null object of another type is cast rather than checked, so the call throws
            // instead of returning a result.
            Assert.Throws<InvalidCastException>(() => deleteSoft.CompareTo((object)updateSoft));
            Assert.Throws<InvalidCastException>(() => updateSoft.CompareTo((object)"Durability Soft"));
        }

        [Fact]
        public void ComparerOverloadsAgreeWithThePlainOnes()
        {
            var deleteHard = DeleteOptArg.NewDurability(Durability.Hard);
            Assert.Equal(1, deleteHard.CompareTo(null, Comparer));
            Assert.Equal(-2, deleteHard.CompareTo(DeleteOptArg.NewIgnoreWriteHook(true), Comparer));
            Assert.True(deleteHard.CompareTo(DeleteOptArg.NewDurability(Durability.Soft), Comparer) < 0);
            Assert.True(DeleteOptArg.NewIgnoreWriteHook(true).CompareTo(DeleteOptArg.NewIgnoreWriteHook(false), Comparer) > 0);
            Assert.False(deleteHard.Equals(null, EqualityComparer));
            Assert.False(deleteHard.Equals(DeleteOptArg.NewDurability(Durability.Soft), EqualityComparer));
            Assert.Equal(deleteHard.GetHashCode(), deleteHard.GetHashCode(EqualityComparer));

            var updateAlways = UpdateOptArg.NewReturnChanges(ReturnChanges.Always);
            Assert.Equal(1, updateAlways.CompareTo(null, Comparer));
            // ReturnChanges (1) minus Durability (0) gives 1 here too, the same as the plain
            // overload.
            Assert.Equal(1, updateAlways.CompareTo(UpdateOptArg.NewDurability(Durability.Soft), Comparer));
            Assert.True(updateAlways.CompareTo(UpdateOptArg.NewReturnChanges(ReturnChanges.Nothing), Comparer) > 0);
            Assert.True(UpdateOptArg.NewNonAtomic(false).CompareTo(UpdateOptArg.NewNonAtomic(true), Comparer) < 0);
            Assert.False(updateAlways.Equals(null, EqualityComparer));
            Assert.False(updateAlways.Equals(UpdateOptArg.NewReturnChanges(ReturnChanges.Changed), EqualityComparer));
            Assert.Equal(updateAlways.GetHashCode(), updateAlways.GetHashCode(EqualityComparer));
            // Both options carry true, so different hashes show that the kind tag takes part in
            // the hash.
            Assert.NotEqual(UpdateOptArg.NewNonAtomic(true).GetHashCode(EqualityComparer), UpdateOptArg.NewIgnoreWriteHook(true).GetHashCode(EqualityComparer));
        }

        [Fact]
        public void EqualsWithAnotherTypeIsFalse()
        {
            // An option from the other union with the same case name and value is still unequal.
            // So is a string matching its printed form.
            Assert.False(DeleteOptArg.NewIgnoreWriteHook(true).Equals((object)UpdateOptArg.NewIgnoreWriteHook(true)));
            Assert.False(DeleteOptArg.NewIgnoreWriteHook(true).Equals("IgnoreWriteHook true", EqualityComparer));
            Assert.False(UpdateOptArg.NewIgnoreWriteHook(true).Equals((object)DeleteOptArg.NewIgnoreWriteHook(true)));
            Assert.False(UpdateOptArg.NewIgnoreWriteHook(true).Equals("IgnoreWriteHook true", EqualityComparer));
            Assert.False(UpdateOptArg.NewDurability(Durability.Hard).Equals((object)null));
        }
    }
}
