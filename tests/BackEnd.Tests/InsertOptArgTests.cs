/*
 * Checks that each factory of the insert option union sets only its own Is flag, a fixed tag and
 * an Item holding the value passed in, and that ToString prints the case name and the value.
 */
using RethinkDb.Driver.FSharp;
using Xunit;

namespace BackEnd.Tests
{
    public class InsertOptArgTests
    {
        [Fact]
        public void EachKindReadsBackThroughIsTagAndItem()
        {
            // Here the tags run Durability 0, ReturnChanges 1, OnConflict 2 and IgnoreWriteHook 3,
            // and each block asserts that the other three flags are all false.
            var durability = InsertOptArg.NewDurability(Durability.Hard);
            Assert.True(durability.IsDurability);
            Assert.False(durability.IsReturnChanges || durability.IsOnConflict || durability.IsIgnoreWriteHook);
            Assert.Equal(0, durability.Tag);
            Assert.Same(Durability.Hard, ((InsertOptArg.Durability)durability).Item);

            var returnChanges = InsertOptArg.NewReturnChanges(ReturnChanges.Nothing);
            Assert.True(returnChanges.IsReturnChanges);
            Assert.False(returnChanges.IsDurability || returnChanges.IsOnConflict || returnChanges.IsIgnoreWriteHook);
            Assert.Equal(1, returnChanges.Tag);
            Assert.Same(ReturnChanges.Nothing, ((InsertOptArg.ReturnChanges)returnChanges).Item);

            var onConflict = InsertOptArg.NewOnConflict(Conflict.Update);
            Assert.True(onConflict.IsOnConflict);
            Assert.False(onConflict.IsDurability || onConflict.IsReturnChanges || onConflict.IsIgnoreWriteHook);
            Assert.Equal(2, onConflict.Tag);
            // Assert.Same holds because Conflict cases are shared instances, so Item must keep the
            // very reference that was passed in.
            Assert.Same(Conflict.Update, ((InsertOptArg.OnConflict)onConflict).Item);

            var ignoreWriteHook = InsertOptArg.NewIgnoreWriteHook(false);
            Assert.True(ignoreWriteHook.IsIgnoreWriteHook);
            Assert.False(ignoreWriteHook.IsDurability || ignoreWriteHook.IsReturnChanges || ignoreWriteHook.IsOnConflict);
            Assert.Equal(3, ignoreWriteHook.Tag);
            Assert.False(((InsertOptArg.IgnoreWriteHook)ignoreWriteHook).Item);
        }

        [Fact]
        public void PrintsKindAndValue()
        {
            // Two Conflict cases are printed, so the value part follows the argument and not the
            // kind. Booleans print in lower case.
            Assert.Equal("OnConflict Replace", InsertOptArg.NewOnConflict(Conflict.Replace).ToString());
            Assert.Equal("OnConflict Error", InsertOptArg.NewOnConflict(Conflict.Error).ToString());
            Assert.Equal("Durability Hard", InsertOptArg.NewDurability(Durability.Hard).ToString());
            Assert.Equal("IgnoreWriteHook false", InsertOptArg.NewIgnoreWriteHook(false).ToString());
        }
    }
}
