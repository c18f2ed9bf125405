using System;

namespace RethinkDb.Driver.FSharp
{
    /// <summary>
    /// Which documents the database sends back after a write: Nothing (tag 0), none; Changed
    /// (tag 1), those that changed; Always (tag 2), every one that the write touched. The cases
    /// carry no value, so each is one shared instance. Equality, ordering and hashing look at the
    /// tag alone.
    /// </summary>
    [Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public sealed class ReturnChanges : System.IEquatable<ReturnChanges>, System.Collections.IStructuralEquatable, System.Collections.IStructuralComparable
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        internal static readonly ReturnChanges _unique_Nothing = new ReturnChanges(0);

        internal static readonly ReturnChanges _unique_Changed = new ReturnChanges(1);

        internal static readonly ReturnChanges _unique_Always = new ReturnChanges(2);

        [System.Diagnostics.DebuggerNonUserCode]
        internal ReturnChanges(int _tag)
        {
            this._tag = _tag;
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        public static ReturnChanges Nothing
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _unique_Nothing; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        public static ReturnChanges Changed
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _unique_Changed; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
        public static ReturnChanges Always
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _unique_Always; }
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
        /// Null sorts before any instance; otherwise Nothing &lt; Changed &lt; Always. A non-null
        /// argument that is not a ReturnChanges throws InvalidCastException. comp is not needed, as
        /// the cases carry no value.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            ReturnChanges objTyped = (ReturnChanges)obj;
            return objTyped == null ? 1 : this._tag - objTyped._tag;
        }

        /// <summary>
        /// Null or another type gives false.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            return this.Equals(obj as ReturnChanges);
        }

        public bool Equals(ReturnChanges obj)
        {
            return obj != null && this._tag == obj._tag;
        }

        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            return this._tag;
        }

        /// <summary>
        /// Names of the tags, read by F# "%A" formatting.
        /// </summary>
        public static class Tags
        {
            public const int Nothing = 0;
            public const int Changed = 1;
            public const int Always = 2;
        }
    }
}
