/*
 * Checks the delete option union through xUnit facts. Each factory should set only its own Is
 * flag, a fixed tag and an Item holding the value passed in. Two options of the same kind and
 * value should be equal under all three Equals overloads and share a hash. Sorting should go by
 * kind tag, then by value. ToString should print the kind name and the value.
 */
using System.Collections.Generic;
using RethinkDb.Driver.FSharp;
using Xunit;

namespace BackEnd.Tests
{
    public class DeleteOptArgTests
    {
        [Fact]
        public void EachKindReadsBackThroughIsTagAndItem()
        {
            // In this union Durability is tag 0, ReturnChanges 1 and IgnoreWriteHook 2. Item is
            // read by casting to the nested case type, and Assert.Same checks that the shared Soft
            // instance itself is kept.
            var durability = DeleteOptArg.NewDurability(Durability.Soft);
            Assert.True(durability.IsDurability);
            Assert.False(durability.IsReturnChanges || durability.IsIgnoreWriteHook);
            Assert.Equal(0, durability.Tag);
            Assert.Same(Durability.Soft, ((DeleteOptArg.Durability)durability).Item);

            var returnChanges = DeleteOptArg.NewReturnChanges(ReturnChanges.Always);
            Assert.True(returnChanges.IsReturnChanges);
            Assert.False(returnChanges.IsDurability || returnChanges.IsIgnoreWriteHook);
            Assert.Equal(1, returnChanges.Tag);
            Assert.Same(ReturnChanges.Always, ((DeleteOptArg.ReturnChanges)returnChanges).Item);

            var ignoreWriteHook = DeleteOptArg.NewIgnoreWriteHook(true);
            Assert.True(ignoreWriteHook.IsIgnoreWriteHook);
            Assert.False(ignoreWriteHook.IsDurability || ignoreWriteHook.IsReturnChanges);
            Assert.Equal(2, ignoreWriteHook.Tag);
            Assert.True(((DeleteOptArg.IgnoreWriteHook)ignoreWriteHook).Item);
        }

        [Fact]
        public void SameKindAndValueAreOneKey()
        {
            // These are two separately built options, so the asserts below pass only through value
            // equality, not reference equality. The HashSet keeps one of them because Equals and
            // GetHashCode agree.
            var first = DeleteOptArg.NewReturnChanges(ReturnChanges.Changed);
            var second = DeleteOptArg.NewReturnChanges(ReturnChanges.Changed);
            Assert.True(first.Equals(second));
            Assert.True(first.Equals((object)second));
            Assert.True(first.Equals(second, System.Collections.StructuralComparisons.StructuralEqualityComparer));
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
            Assert.Single(new HashSet<DeleteOptArg> { first, second });

            Assert.False(first.Equals(DeleteOptArg.NewReturnChanges(ReturnChanges.Always)));
            // Different kinds are unequal even though both values are tag 0 within their own
            // enums.
            Assert.False(DeleteOptArg.NewReturnChanges(ReturnChanges.Nothing).Equals(DeleteOptArg.NewDurability(Durability.Hard)));
            Assert.False(DeleteOptArg.NewIgnoreWriteHook(false).Equals(DeleteOptArg.NewIgnoreWriteHook(true)));
        }

        [Fact]
        public void SortsByKindThenValue()
        {
            var options = new List<DeleteOptArg>
            {
                DeleteOptArg.NewIgnoreWriteHook(true),
                DeleteOptArg.NewReturnChanges(ReturnChanges.Always),
                DeleteOptArg.NewDurability(Durability.Soft),
                DeleteOptArg.NewIgnoreWriteHook(false),
                DeleteOptArg.NewReturnChanges(ReturnChanges.Nothing),
                DeleteOptArg.NewDurability(Durability.Hard),
            };
            // List.Sort uses the default comparer, so the expected order is kind tag first (0, 1,
            // 2), then each value's own order: Hard before Soft, Nothing before Always, false
            // before true.
            options.Sort();
            Assert.Equal(new[]
            {
                DeleteOptArg.NewDurability(Durability.Hard),
                DeleteOptArg.NewDurability(Durability.Soft),
                DeleteOptArg.NewReturnChanges(ReturnChanges.Nothing),
                DeleteOptArg.NewReturnChanges(ReturnChanges.Always),
                DeleteOptArg.NewIgnoreWriteHook(false),
                DeleteOptArg.NewIgnoreWriteHook(true),
            }, options);
        }

        [Fact]
        public void PrintsKindAndValue()
        {
            // The expected form is the case name, one space, then the value, with booleans in
            // lower case.
            Assert.Equal("Durability Soft", DeleteOptArg.NewDurability(Durability.Soft).ToString());
            Assert.Equal("ReturnChanges Changed", DeleteOptArg.NewReturnChanges(ReturnChanges.Changed).ToString());
            Assert.Equal("IgnoreWriteHook true", DeleteOptArg.NewIgnoreWriteHook(true).ToString());
        }
    }
}
