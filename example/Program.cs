using System;
using System.Collections.Generic;
using RethinkDb.Driver.FSharp;

// Makes a few options for delete, insert and update, prints them, and keeps two equal update
// options once in a set.
var deleteOptions = new[]
{
    DeleteOptArg.NewDurability(Durability.Soft),
    DeleteOptArg.NewIgnoreWriteHook(true),
};
var insertOptions = new[]
{
    InsertOptArg.NewOnConflict(Conflict.Replace),
    InsertOptArg.NewReturnChanges(ReturnChanges.Changed),
};
var updateOptions = new HashSet<UpdateOptArg>
{
    UpdateOptArg.NewNonAtomic(true),
    UpdateOptArg.NewDurability(Durability.Hard),
    UpdateOptArg.NewDurability(Durability.Hard),
};

Console.WriteLine("delete: " + string.Join(", ", deleteOptions));
Console.WriteLine("insert: " + string.Join(", ", insertOptions));
Console.WriteLine("update: " + string.Join(", ", updateOptions));
Console.WriteLine($"update options in the set: {updateOptions.Count} of 3 added");
