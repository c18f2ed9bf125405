/*
 * Checks the update option union from outside. Each factory should give one Is flag, a fixed tag
 * and the passed value as Item. Equal kind and value should give equal options with the same hash,
 * which a HashSet stores once. Sorting should go by kind tag, then by value, and ToString should
 * print the case name and the value.
 */
using System.Collections.Generic;
using RethinkDb.Driver.FSharp;
using Xunit;

namespace BackEnd.Tests
{
    public class UpdateOptArgTests
    {
        [Fact]
        public void EachKindReadsBackThroughIsTagAndItem()
        {
            // Tags here are Durability 0, ReturnChanges 1, NonAtomic 2 and IgnoreWriteHook 3,
            // which differs from the delete union, where IgnoreWriteHook is 2.
            var durability = UpdateOptArg.NewDurability(Durability.Soft);
            Assert.True(durability.IsDurability);
            Assert.False(durability.IsReturnChanges || durability.IsNonAtomic || durability.IsIgnoreWriteHook);
            Assert.Equal(0, durability.Tag);
            Assert.Same(Durability.Soft, ((UpdateOptArg.Durability)durability).Item);

            var returnChanges = UpdateOptArg.NewReturnChanges(ReturnChanges.Changed);
            Assert.True(returnChanges.IsReturnChanges);
            Assert.False(returnChanges.IsDurability || returnChanges.IsNonAtomic || returnChanges.IsIgnoreWriteHook);
            Assert.Equal(1, returnChanges.Tag);
            Assert.Same(ReturnChanges.Changed, ((UpdateOptArg.ReturnChanges)returnChanges).Item);

            var nonAtomic = UpdateOptArg.NewNonAtomic(true);
            Assert.True(nonAtomic.IsNonAtomic);
            Assert.False(nonAtomic.IsDurability || nonAtomic.IsReturnChanges || nonAtomic.IsIgnoreWriteHook);
            Assert.Equal(2, nonAtomic.Tag);
            Assert.True(((UpdateOptArg.NonAtomic)nonAtomic).Item);

            var ignoreWriteHook = UpdateOptArg.NewIgnoreWriteHook(true);
            Assert.True(ignoreWriteHook.IsIgnoreWriteHook);
            Assert.False(ignoreWriteHook.IsDurability || ignoreWriteHook.IsReturnChanges || ignoreWriteHook.IsNonAtomic);
            Assert.Equal(3, ignoreWriteHook.Tag);
            Assert.True(((UpdateOptArg.IgnoreWriteHook)ignoreWriteHook).Item);
        }

        [Fact]
        public void SameKindAndValueAreOneKey()
        {
            // These are two separate instances, so only value equality makes these asserts pass.
            // The one-entry HashSet is the same effect the example program prints as 2 of 3 added.
            var first = UpdateOptArg.NewDurability(Durability.Hard);
            var second = UpdateOptArg.NewDurability(Durability.Hard);
            Assert.True(first.Equals(second));
            Assert.True(first.Equals((object)second));
            Assert.True(first.Equals(second, System.Collections.StructuralComparisons.StructuralEqualityComparer));
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
            Assert.Single(new HashSet<UpdateOptArg> { first, second });

            Assert.False(first.Equals(UpdateOptArg.NewDurability(Durability.Soft)));
            // Both carry true, so only the kind tells them apart.
            Assert.False(UpdateOptArg.NewNonAtomic(true).Equals(UpdateOptArg.NewIgnoreWriteHook(true)));
            // Same kind, different boolean: unequal.
            Assert.False(UpdateOptArg.NewNonAtomic(false).Equals(UpdateOptArg.NewNonAtomic(true)));
        }

        [Fact]
        public void SortsByKindThenValue()
        {
            var options = new List<UpdateOptArg>
            {
                UpdateOptArg.NewIgnoreWriteHook(false),
                UpdateOptArg.NewNonAtomic(true),
                UpdateOptArg.NewReturnChanges(ReturnChanges.Always),
                UpdateOptArg.NewDurability(Durability.Soft),
                UpdateOptArg.NewNonAtomic(false),
                UpdateOptArg.NewReturnChanges(ReturnChanges.Changed),
                UpdateOptArg.NewDurability(Durability.Hard),
            };
            // The expected result puts kind tag first. Within each kind, Durability goes Hard
            // before Soft, ReturnChanges Changed before Always, and NonAtomic false before true.
            // The single IgnoreWriteHook ends the list.
            options.Sort();
            // Assert.Equal compares element by element with Equals, so the new instances in the
            // expected array match the sorted ones.
            Assert.Equal(new[]
            {
                UpdateOptArg.NewDurability(Durability.Hard),
                UpdateOptArg.NewDurability(Durability.Soft),
                UpdateOptArg.NewReturnChanges(ReturnChanges.Changed),
                UpdateOptArg.NewReturnChanges(ReturnChanges.Always),
                UpdateOptArg.NewNonAtomic(false),
                UpdateOptArg.NewNonAtomic(true),
                UpdateOptArg.NewIgnoreWriteHook(false),
            }, options);
        }

        [Fact]
        public void PrintsKindAndValue()
        {
            // Booleans print in lower case after the case name, as in "NonAtomic false".
            Assert.Equal("Durability Hard", UpdateOptArg.NewDurability(Durability.Hard).ToString());
            Assert.Equal("ReturnChanges Always", UpdateOptArg.NewReturnChanges(ReturnChanges.Always).ToString());
            Assert.Equal("NonAtomic false", UpdateOptArg.NewNonAtomic(false).ToString());
            Assert.Equal("IgnoreWriteHook true", UpdateOptArg.NewIgnoreWriteHook(true).ToString());
        }
    }
}
