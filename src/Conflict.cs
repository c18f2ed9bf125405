using System;

namespace RethinkDb.Driver.FSharp
{
    /// <summary>
    /// What an insert does when a document with the same key already exists: Error (tag 0) fails
    /// the insert, Replace (tag 1) puts the new document in its place, Update (tag 2) merges the
    /// new fields into it. The cases carry no value, so each is one shared instance.
    /// </summary>
    [Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public sealed class Conflict
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        internal static readonly Conflict _unique_Error = new Conflict(0);

        internal static readonly Conflict _unique_Replace = new Conflict(1);

        internal static readonly Conflict _unique_Update = new Conflict(2);

        [System.Diagnostics.DebuggerNonUserCode]
        internal Conflict(int _tag)
        {
            this._tag = _tag;
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        public static Conflict Error
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _unique_Error; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        public static Conflict Replace
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _unique_Replace; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
        public static Conflict Update
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _unique_Update; }
        }

        /// <summary>
        /// Read with Tags by F# "%A" formatting to print the case name.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Tag
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _tag; }
        }

        /// <summary>
        /// Names of the tags, read by F# "%A" formatting.
        /// </summary>
        public static class Tags
        {
            public const int Error = 0;
            public const int Replace = 1;
            public const int Update = 2;
        }
    }
}
